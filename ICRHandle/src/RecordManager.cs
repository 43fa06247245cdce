using System;
using System.IO;
using HandyModule;

namespace ICRHandle
{
    /// <summary>
    /// 日志记录: one log file a day in Logs beside the program.
    /// </summary>
    public static class RecordManager
    {
        private static readonly object sync = new object();

        public static string LogFolder { get; set; } = Helpers.GetAbsolutePath("Logs");

        public static void LogInformation(string message) => Write("INFO", message);

        public static void LogWarning(string message) => Write("WARN", message);

        private static void Write(string level, string message)
        {
            lock (sync)
            {
                Directory.CreateDirectory(LogFolder);
                File.AppendAllText(Path.Combine(LogFolder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    $"{DateTime.Now:HH:mm:ss.fff} [{level}] {message}{Environment.NewLine}");
            }
        }
    }
}
