/*
 * Runs ScannerClient against a local TCP peer that writes CRLF-terminated codes in pieces, one of
 * which is split across sends. The test checks that the connection opens quickly and that one
 * event is raised per complete code.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ICRHandle;
using Xunit;

namespace ICRHandle.Tests
{
    public class ScannerClientTests
    {
        [Fact]
        public void TcpScannerRaisesOneEventPerCodeAcrossSplitSends()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var codes = new List<string>();
            var scanner = new ScannerClient { ExecuteTimeout = 3000 };
            // The handler locks the list, and the wait loop below reads its Count while it fills.
            scanner.OnReceivedEvent += (s, code) => { lock (codes) codes.Add(code); };

            var watch = System.Diagnostics.Stopwatch.StartNew();
            Assert.True(scanner.OpenConnect("127.0.0.1", port));
            Assert.True(watch.ElapsedMilliseconds < 2000);
            using (var peer = listener.AcceptTcpClient())
            {
                var stream = peer.GetStream();
                // CODE3 is split over three writes, with its CR and LF in different ones.
                foreach (var part in new[] { "CODE1\r\nCODE2\r\nCO", "DE3\r", "\nCODE4\r\n" })
                {
                    var bytes = Encoding.ASCII.GetBytes(part);
                    stream.Write(bytes, 0, bytes.Length);
                    Thread.Sleep(100);
                    // The job is started after the first write if it is not running yet.
                    if (!scanner.Running)
                        Assert.True(scanner.StartJob());
                }
                // Waits at most 50 × 50 ms, 2.5 s, for the four codes.
                for (int i = 0; i < 50 && codes.Count < 4; i++)
                    Thread.Sleep(50);
            }
            scanner.StopJob();
            scanner.CloseConnect();
            listener.Stop();

            Assert.Equal(new[] { "CODE1", "CODE2", "CODE3", "CODE4" }, codes);
        }
    }
}
