/*
 * Checks start-up: a refused licence prompt closes the splash without creating a main window, and
 * the main window shows its button row and appends messages to its list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using Xunit;

namespace ICRHandle.Tests
{
    public class StartTests : IDisposable
    {
        private readonly TestEnvironment env = new TestEnvironment();
        public void Dispose() => env.Dispose();

        [Fact]
        public void RefusedLicenceClosesTheSplashWithoutAMainWindow()
        {
            Program.MainForm = null;
            // Answers the licence prompt with No.
            env.Reply = DialogResult.No;
            var splash = Ui.Shown(new LoadForm());
            // Pumps UI messages for up to 15 s until the splash is hidden or disposed.
            Ui.Pump(() => splash.IsDisposed || !splash.Visible, 15000);
            Assert.Equal(new[] { "软件未授权,请问是否打开授权注册窗体？" }, env.Shown);
            Assert.Null(Program.MainForm);
            Assert.True(splash.IsDisposed);
        }

        [Fact]
        public void MainWindowOpensWithItsButtonsAndShowsMessages()
        {
            using (var main = Ui.Shown(new MainForm()))
            {
                var buttons = Ui.Get<FlowLayoutPanel>(main, "dPanelButtons").Controls.OfType<DSkinButton>().ToList();
                // Twelve buttons, expected in this order and all visible.
                Assert.Equal(new[] { "同步任务", "选择任务", "选择工单", "批次日期", "产品查询", "新增产品", "修改班组", "异常处理", "导入码包", "上传关联", "启动", "停止" }, buttons.Select(b => b.Text));
                Assert.All(buttons, b => Assert.True(b.Visible));
                var list = Ui.Get<DSkinListBox>(main, "dListBoxMessages");
                int before = list.Items.Count;
                main.Messages.AddSubItems("扫码完成");
                Assert.Equal(before + 1, list.Items.Count);
                // Each message item is a DirectUI control holding one text box with the message
                // text.
                Assert.Equal("扫码完成", ((DuiBaseControl)list.Items[before]).Controls.OfType<DuiTextBox>().Single().Text);
            }
        }
    }
}
