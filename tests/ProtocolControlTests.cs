/*
 * Checks the protocol control in optional mode: ticking one protocol box clears the other and
 * saves, and retyping the port saves the new number.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using HandyProcess;
using Xunit;

namespace ICRHandle.Tests
{
    public class ProtocolControlTests
    {
        [Fact]
        public void OptionalModeSwitchesProtocolAndSavesWhileThePortIsRetyped()
        {
            using (var form = new Form())
            {
                var control = new ProtocolControl { OptionalMode = true };
                form.Controls.Add(control);
                Ui.Shown(form);
                control.LoadData(new ProtocolModel { Type = ProtocolType.TCPIP, ComPort = 1, Baudrate = 9600, IPAdress = "127.0.0.1", IPPort = 8050 });
                var saved = new List<ProtocolModel>();
                // Subscribed after LoadData, so saved holds only events from the changes below.
                control.SaveDataEvent += m => saved.Add(m);
                var rs232 = Ui.Get<CheckBox>(control, "cbDevice_RS232_Protocol");
                var tcp = Ui.Get<CheckBox>(control, "cbDevice_TCPIP_Protocol");

                rs232.CheckState = CheckState.Checked;
                Assert.Equal(new[] { true, false }, new[] { rs232.Checked, tcp.Checked });
                Assert.Equal(ProtocolType.RS232, saved[saved.Count - 1].Type);

                tcp.CheckState = CheckState.Checked;
                Assert.Equal(new[] { false, true }, new[] { rs232.Checked, tcp.Checked });
                var port = Ui.Get<TextBox>(control, "tbDeviceIpPort");
                // The port is cleared before retyping, and the last save still carries 9100 and
                // TCPIP.
                port.Text = "";
                port.Text = "9100";
                Assert.Equal(9100, saved[saved.Count - 1].IPPort);
                Assert.Equal(ProtocolType.TCPIP, saved[saved.Count - 1].Type);
            }
        }
    }
}
