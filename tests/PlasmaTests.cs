/*
 * Calls the plasma interface of a local platform server and checks the token check, the download
 * of reject reasons and waiting batches, and three kinds of upload. Each upload is followed by a
 * download or by a look at the server's recorded uploads, showing what it changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvmeTor.Docking;
using Xunit;

namespace ICRHandle.Tests
{
    public class PlasmaTests : IDisposable
    {
        private readonly PlatformFixture platform = new PlatformFixture();
        public void Dispose() => platform.Dispose();

        [Fact]
        public void PlasmaCallsNeedTheTokenAndSortedBatchesLeaveTheWaitingList()
        {
            string url = platform.Url, message;
            // A bad token returns null and the server's refusal text.
            Assert.Null(InterfaceService.DownloadUnqualified(url, "no-token", out message));
            Assert.Equal("token无效", message);
            string token = Interface.Login(url, "admin", "123456", 1).access_token;

            var reasons = InterfaceService.DownloadUnqualified(url, token, out message);
            Assert.Equal(new[] { "溶血", "脂血" }, reasons.Select(r => r.name));
            Assert.Equal(new[] { "XJ001", "XJ002" }, InterfaceService.DownloadWaitSelectPlasmaData(url, token, out message).Select(p => p.batchNo));

            var sorted = new[] { new InterfaceService.ResultPlasmaData { batchNo = "XJ001", plasmaCount = 2, plasmaNos = new List<InterfaceService.ResultPlasmaDetails> { new InterfaceService.ResultPlasmaDetails { plasmaNo = "N001" } } } };
            // Uploading sorted data for XJ001 removes it from the waiting list, and the
            // nonproductive upload for XJ002 empties it.
            Assert.True(InterfaceService.UploadSelectedPlasmaData(url, token, sorted, out message));
            Assert.Equal(new[] { "XJ002" }, InterfaceService.DownloadWaitSelectPlasmaData(url, token, out message).Select(p => p.batchNo));
            Assert.True(InterfaceService.UploadSelectedPlasmaData(url, token, new[] { new InterfaceService.NonproductivePlasmaData { batchNo = "XJ002", plasmaNos = new List<InterfaceService.NonproductivePlasmaDetails>() } }, out message));
            Assert.Empty(InterfaceService.DownloadWaitSelectPlasmaData(url, token, out message));

            Assert.True(InterfaceService.UploadSelectedPlasmaData(url, token, new[] { new InterfaceService.AbnormalPlasmaDetails { plasmaNo = "N002", plasmaRejectTypeId = "2" } }, out message));
            // Reject type 9 is refused as incomplete, and only N002 is recorded under
            // plasmaRejectSelect.
            Assert.False(InterfaceService.UploadSelectedPlasmaData(url, token, new[] { new InterfaceService.AbnormalPlasmaDetails { plasmaNo = "N003", plasmaRejectTypeId = "9" } }, out message));
            Assert.Equal("上传数据不完整", message);
            Assert.Equal(new[] { "N002" }, platform.Server.PlasmaUploads["plasmaRejectSelect"].Select(d => (string)d["plasmaNo"]));
        }
    }
}
