/*
 * Exercises the upload of packing links to a platform stub from end to end: each test seeds a work
 * order and its box rows into a fresh database, starts an upload, and checks what the stub
 * received, which rows stay unsent and what was logged. Field initializers run before the
 * constructor, so the environment resets the static program state first, then the stub starts and
 * its address is set. Only then is the main window shown. A test ends once a tips dialog opens,
 * the sign that the upload has finished.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICRHandle.Entities;
using Xunit;

namespace ICRHandle.Tests
{
    public class UploadTests : IDisposable
    {
        private readonly TestEnvironment env = new TestEnvironment();
        private readonly PlatformFixture platform = new PlatformFixture();
        private readonly MainForm main;

        public UploadTests()
        {
            // Must follow both field initializers, since the environment replaces Program.Settings
            // with a new instance.
            Program.Settings.NewInterfaceUrl = platform.Url;
            main = Ui.Shown(new MainForm());
        }

        public void Dispose()
        {
            // Disposal runs in reverse order of creation, so the environment's folder is deleted
            // last.
            main.Dispose();
            platform.Dispose();
            env.Dispose();
        }

        /// <summary>
        /// A three-part PackingRatio makes a three-level order, and a two-part one makes a
        /// two-level order, as the tests below rely on.
        /// </summary>
        private static void Order(string orderSN, string ratio, string batch = "B01") =>
            Program.DBManager.Insert(new GD_WorkOrder { OrderSN = orderSN, OrderNo = "NO-" + orderSN, BatchNo = batch, ProductCode = "P01", ProductName = "Milk", PackingRatio = ratio });

        /// <summary>cases cases of boxes boxes each, every box with two bottles.</summary>
        private static void Links(string orderSN, int cases, int boxes)
        {
            // Links("SN3", 6, 100) gives 600 box rows keyed like SN3-C00-B000 under cases
            // SN3-C00..C05, and 1200 bottle rows ending in -1 and -2.
            var lv2lv3 = new List<SC_Lv2Lv3Table>();
            var lv1lv2 = new List<SC_Lv1Lv2Table>();
            for (int c = 0; c < cases; c++)
                for (int b = 0; b < boxes; b++)
                {
                    string box = $"{orderSN}-C{c:D2}-B{b:D3}";
                    lv2lv3.Add(new SC_Lv2Lv3Table { OrderSN = orderSN, Lv3Code = $"{orderSN}-C{c:D2}", Lv2Code = box, CodeDate = new DateTime(2026, 3, 5, 8, 0, 0) });
                    lv1lv2.Add(new SC_Lv1Lv2Table { Lv2Code = box, Lv1Code = box + "-1" });
                    lv1lv2.Add(new SC_Lv1Lv2Table { Lv2Code = box, Lv1Code = box + "-2" });
                }
            Program.DBManager.Insert(lv2lv3);
            Program.DBManager.Insert(lv1lv2);
        }

        private static void Upload(string orderSN)
        {
            OrderManager.OrderInfo.OrderSN = orderSN;
            Program.MainForm = null;
            InterfaceManager.UploadWorkTask(orderSN);
            // Waits up to 20 seconds for the tips dialog, then closes every open one so the next
            // upload starts clean.
            Ui.Pump(() => Application.OpenForms.OfType<DisplayTipsForm>().Any(), 20000);
            foreach (var tips in Application.OpenForms.OfType<DisplayTipsForm>().ToList())
                tips.Close();
        }

        /// <summary>
        /// Counts box rows still marked as not uploaded; after a successful upload this is zero.
        /// </summary>
        private static int Waiting(string orderSN) => Program.DBManager.Select<SC_Lv2Lv3Table>(a => a.OrderSN == orderSN && a.UpLoadState == false).Count;

        /// <summary>
        /// Reads only the first file in the log folder, so all messages of one test are expected in
        /// a single file.
        /// </summary>
        private string Log() => File.ReadAllText(Directory.GetFiles(Path.Combine(env.Folder, "Logs"))[0]);

        [Fact]
        public void UploadFromTheMainWindowBacksUpAndSendsEachLinkOnce()
        {
            Order("SN3", "6:72:288");
            Links("SN3", 6, 100);
            OrderManager.OrderInfo.OrderSN = "TASK-SN3";
            // An order number with no seeded work order only raises the single prompt, and nothing
            // is sent.
            main.UploadLinks();
            Assert.Equal(new[] { "请先选择工单！" }, env.Shown);
            OrderManager.OrderInfo.OrderSN = "SN3";
            main.UploadLinks();
            Ui.Pump(() => Application.OpenForms.OfType<DisplayTipsForm>().Any(), 20000);

            var sent = platform.Server.LinkUploads.SelectMany(u => u).ToList();
            Assert.Equal(600, sent.Count);
            // One item per box: 600 distinct upBar values, with bar holding that box's first
            // bottle.
            Assert.Equal(600, sent.Select(i => (string)i["upBar"]).Distinct().Count());
            Assert.Equal("SN3-C00-B000-1", (string)sent[0]["bar"]);
            Assert.Equal(new[] { "B01", "P01", "Milk", "NO-SN3", "2026-03-05 08:00:00" }, new[] { "batch", "productCode", "productName", "workNo", "linkDate" }.Select(f => (string)sent[0][f]));
            Assert.Equal(0, Waiting("SN3"));
            Assert.Single(Directory.GetFiles(Path.Combine(env.Folder, "Backup"), "SN3_*.db"));

            Upload("SN3");
            // A second upload sends nothing more, because the first one marked every row as
            // uploaded.
            Assert.Equal(600, platform.Server.LinkUploads.Sum(u => u.Count));
        }

        [Fact]
        public void BatchesCloseAtCaseBoundariesPast500AndTwoLevelOrdersSendBoxAndCase()
        {
            Order("SN2", "40:120");
            Links("SN2", 7, 90);
            Upload("SN2");
            // Cases of 90 boxes: five cases make 450, which is not past 500, so the batch closes
            // after the sixth case at 540. The last case goes alone as 90.
            Assert.Equal(new[] { 540, 90 }, platform.Server.LinkUploads.Select(u => u.Count));
            var first = platform.Server.LinkUploads[0][0];
            Assert.Equal(new[] { "SN2-C00-B000", "", "SN2-C00" }, new[] { (string)first["bar"], (string)first["upBar"], (string)first["sbar"] });
            Assert.Equal(0, Waiting("SN2"));
        }

        [Fact]
        public void RejectedOrFailedPostsLeaveTheRowsAndAreLogged()
        {
            // An empty batch number is reported as a missing field, and the six rows (2 × 3) stay
            // waiting.
            Order("SN4", "40:120", batch: "");
            Links("SN4", 2, 3);
            Upload("SN4");
            Assert.Equal(6, Waiting("SN4"));
            Assert.Contains("任务单号为:SN4的关联数据上传失败，关联数据缺少字段", Log());

            Order("SN5", "6:72:288");
            Links("SN5", 2, 3);
            // Stopping the stub makes the post itself fail, and the rows again stay waiting.
            platform.Server.Dispose();
            Upload("SN5");
            Assert.Equal(6, Waiting("SN5"));
            Assert.Contains("任务单号为:SN5的关联数据上传失败", Log());
        }

        [Fact]
        public void UploadRepliesOtherThan200OrEmptyAreFailures()
        {
            var data = new DockingPlatform.UpLoadData { list = new List<DockingPlatform.UpLoadItem>() };
            // Only status_code 200 counts as success. Any other code returns its message, and an
            // empty reply returns the fixed failure text.
            Assert.True(DockingPlatform.UpLoadBindingData(PlatformFixture.Replying("{\"status_code\":200,\"message\":\"ok\",\"data\":1}"), data, out object o, out string info));
            Assert.False(DockingPlatform.UpLoadBindingData(PlatformFixture.Replying("{\"status_code\":500,\"message\":\"busy\"}"), data, out o, out info));
            Assert.Equal("busy", info);
            Assert.False(DockingPlatform.UpLoadBindingData(PlatformFixture.Replying(""), data, out o, out info));
            Assert.Equal("上传生产数据失败！", info);
        }

        [Fact]
        public void OnlineCheckPingsTheInterfaceHost()
        {
            Program.Settings.InterfaceUrl = "http://127.0.0.1/api";
            Assert.True(InterfaceManager.CheckOnLine());
            // An address without a scheme fails the check, while the full URL to the same host
            // succeeds.
            Program.Settings.InterfaceUrl = "127.0.0.1";
            Assert.False(InterfaceManager.CheckOnLine());
        }
    }
}
