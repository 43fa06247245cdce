using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using HandyModule;
using ICRHandle.Properties;

namespace ICRHandle
{
    /// <summary>
    /// 程序入口: loads the settings and parameters, opens the database and shows the splash, which
    /// checks the licence and opens the main window.
    /// </summary>
    public static class Program
    {
        public static SystemSettings Settings { get; set; } = new SystemSettings();

        public static ParametersConfig Parameter { get; set; } = new ParametersConfig();

        public static DBManager DBManager { get; set; }

        public static MainForm MainForm { get; set; }

        public static Icon Icon => Resources.Icon;

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += OnThreadException;

            Settings = SystemSettings.Load();
            Parameter = ParametersConfig.Load();
            DBManager = new DBManager(Helpers.GetAbsolutePath(Settings.DatabasePath));

            Application.Run(new LoadForm());
        }

        /// <summary>
        /// An error in a window's handler is logged and shown, and the program goes on.
        /// </summary>
        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            RecordManager.LogWarning(e.Exception.ToString());
            MessageBoxTips.Show(e.Exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
