using System;
using System.IO;
using System.Windows.Forms;
using ICRHandle;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ICRHandle.Tests
{
    /// <summary>
    /// Gives each test a fresh database, default settings, a log folder and scripted answers to
    /// message boxes, as the program sets them up at its start.
    /// </summary>
    public class TestEnvironment : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "icr-" + Guid.NewGuid().ToString("N"));
        public readonly System.Collections.Generic.List<string> Shown = new System.Collections.Generic.List<string>();
        public DialogResult Reply = DialogResult.OK;

        public TestEnvironment()
        {
            Directory.CreateDirectory(Folder);
            Program.Settings = new SystemSettings();
            Program.Parameter = new ParametersConfig();
            Program.DBManager = new DBManager(Path.Combine(Folder, "test.db"));
            RecordManager.LogFolder = Path.Combine(Folder, "Logs");
            OrderManager.OrderInfo = new WorkOrderModel();
            MessageBoxTips.Answer = (text, caption, buttons, icon) => { Shown.Add(text); return Reply; };
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
