/*
 * Splash window shown before the main window. Its label colour, text and background image come
 * from Program.Settings, and on Load a BackgroundWorker fills the progress bar over about 2.5
 * seconds. When the worker ends, the authorization is checked: on failure the user may open the
 * registration form and the splash closes, otherwise MainForm is created, given its background,
 * shown, and this window hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ICRHandle.Properties;
using HandyModule;
using HandyModule.Identity;
using HandyProcess;

namespace ICRHandle
{
    /// <summary>
    /// 启动之前的学习窗体
    /// </summary>
    public partial class LoadForm : BaseForm
    {
        public LoadForm()
        {
            InitializeComponent();

            dLabel.ForeColor = Program.Settings.LoadFormTextColor;
            // An empty setting keeps the designer's label text.
            if (Program.Settings.LoadFormTextContent.Length != 0)
                dLabel.Text = Program.Settings.LoadFormTextContent;

            var text = Helpers.GetAbsolutePath(Program.Settings.LoadFormImagePath);
            // Loaded only when a path is configured and the resolved file exists; otherwise the
            // designer's background colour stays.
            if (Program.Settings.LoadFormImagePath.Length != 0 && File.Exists(text))
            {
                BackgroundImage = new Bitmap(text);
            }
        }

        private void StartingForm_Load(object sender, EventArgs e)
        {
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Fifty steps of 50 ms; progress is i * 100 / 50, so the bar shows 0, 2, 4 up to 98 and
        /// never reaches 100 from this loop.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            var steps = 50;

            for (var i = 0; i < steps; i++)
            {
                if (!worker.CancellationPending)
                {
                    System.Threading.Thread.Sleep(50);
                    worker.ReportProgress(i * 100 / steps, i);

                    if (backgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            dProgressBar.Value = e.ProgressPercentage;
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            backgroundWorker.CancelAsync();

            //校验授权
            string errorInfo;
            var state1 = Authorize.Initialization(out errorInfo);

            if (!state1)
            {
                DebugHelper.WriteLine("软件未授权,{0}", errorInfo);

                if (MessageBoxTips.Show("软件未授权,请问是否打开授权注册窗体？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Authorize.ShowRegisterForm();
                }

                // Closes whether or not registration was opened, so MainForm is never created on
                // this path.
                Close();
                return;
            }

            Program.MainForm = new MainForm();
            if (Program.Settings.UseBackgroundImage)
            {
                Program.MainForm.BackgroundImage = Resources.MainForm_BackgroundImage;
            }
            else
            {
                // Alpha is forced to 255, so any alpha in the stored colour has no effect.
                Program.MainForm.BackColor = Color.FromArgb(255, Program.Settings.BackgroundColor);
                Program.MainForm.BackgroundImage = null;
            }

            Program.MainForm.Show();
            this.Hide();
        }
    }
}
