/*
 * Starts MainForm's production line against a loopback TcpListener that plays the scanner. The
 * test checks that each scanned code is judged, counted, shown on the counter label and logged to
 * the message list. It also checks that an unreachable scanner or IO port stops the line from
 * starting. Dispose stops the line before disposing the form, so a failing test does not leave it
 * running.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DSkin.Controls;
using DSkin.DirectUI;
using HandyProcess;
using ProtocolType = HandyProcess.ProtocolType;
using Xunit;

namespace ICRHandle.Tests
{
    public class LineTests : IDisposable
    {
        private readonly TestEnvironment env = new TestEnvironment();
        private readonly MainForm main;

        public LineTests()
        {
            main = Ui.Shown(new MainForm());
        }

        public void Dispose()
        {
            main.StopLine();
            main.Dispose();
            env.Dispose();
        }

        private BindingCounter Counter => Ui.Get<BindingProcess>(main, "bindingProcess").Counter;

        /// <summary>
        /// Takes each list item's single text box and drops its first nine characters before
        /// comparing.
        /// </summary>
        private string[] Messages() => Ui.Get<DSkinListBox>(main, "dListBoxMessages").Items.Cast<DuiBaseControl>()
            .Select(i => i.Controls.OfType<DuiTextBox>().Single().Text.Substring(9)).ToArray();

        [Fact]
        public void TheLineChecksEachScannedCodeAndCountsIt()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint and
            // given to the scanner settings.
            var scanner = new TcpListener(IPAddress.Loopback, 0);
            scanner.Start();
            Program.Parameter.PmSBC = new ProtocolModel { Type = ProtocolType.TCPIP, IPAdress = "127.0.0.1", IPPort = ((IPEndPoint)scanner.LocalEndpoint).Port };

            // StartLine must connect before AcceptTcpClient returns the line's connection.
            Assert.True(main.StartLine());
            using (var device = scanner.AcceptTcpClient())
            {
                void Send(string codes, int total)
                {
                    var bytes = Encoding.ASCII.GetBytes(codes);
                    device.GetStream().Write(bytes, 0, bytes.Length);
                    // Pumps until every code written so far has been judged. A further pump, whose
                    // condition is never true and which is bounded by 300, lets the label and
                    // message updates land.
                    Ui.Pump(() => Counter.PassQuantity + Counter.FailQuantity == total);
                    Ui.Pump(() => false, 300);
                }
                // Four codes, 2 pass and 2 fail. The first is a URL whose 20-character tail is
                // judged and logged. SHORT fails with length 5 of 20. The second long code passes.
                // Repeating the first is flagged as a duplicate.
                Send("http://t.cn/a/ABCDEFGHIJ0123456789\r\nSHORT\r\nABCDEFGHIJ9876543210\r\nABCDEFGHIJ0123456789\r\n", 4);
                Assert.Equal(new[] { 4, 2, 2 }, new[] { Counter.TotalQuantity, Counter.PassQuantity, Counter.FailQuantity });
                Assert.Contains("总数:4  合格:2  失败:2", Ui.Get<DSkinLabel>(main, "dLabelCounter").Text);

                Program.Parameter.Lv1CheckEnable = false;
                // With Lv1CheckEnable off, the same repeated code now passes, raising PassQuantity
                // to 3.
                Send("ABCDEFGHIJ0123456789\r\n", 5);
                Assert.Equal(3, Counter.PassQuantity);
            }
            main.StopLine();
            scanner.Stop();
            // Skip(1) drops the first message, which the form shows before the line starts.
            Assert.Equal(new[] { "生产线已启动", "[1] ABCDEFGHIJ0123456789 合格", "[2] SHORT 长度错误(5/20)", "[3] ABCDEFGHIJ9876543210 合格", "[4] ABCDEFGHIJ0123456789 重码", "[5] ABCDEFGHIJ0123456789 合格", "生产线已停止" },
                Messages().Skip(1).ToArray());
        }

        [Fact]
        public void UnreachableScannerOrPortRefusesToStart()
        {
            // FreePort gives a port nothing listens on, so the scanner connection fails. The
            // second attempt fails on COM99 for the IO device. Each attempt logs its own
            // start-failure message, two in all.
            Program.Parameter.PmSBC = new ProtocolModel { Type = ProtocolType.TCPIP, IPAdress = "127.0.0.1", IPPort = PlatformFixture.FreePort() };
            Assert.False(main.StartLine());
            Program.Parameter.PmSBC = new ProtocolModel { Type = ProtocolType.None };
            Program.Parameter.PmPLC = new ProtocolModel { Type = ProtocolType.RS232, ComPort = 99, Baudrate = 9600 };
            Assert.False(main.StartLine());
            var messages = Messages();
            Assert.Contains("相机连接失败,请检查参数设置和硬件连接!", messages);
            Assert.Contains(messages, m => m.StartsWith("IO设备连接失败,请检查参数设置和硬件连接!"));
            Assert.Equal(2, messages.Count(m => m == "生产线启动失败"));
        }
    }
}
