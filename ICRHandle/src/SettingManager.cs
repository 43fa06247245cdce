using System;
using System.IO;

namespace ICRHandle
{
    /// <summary>
    /// 设置管理: backups of the database.
    /// </summary>
    public static class SettingManager
    {
        /// <summary>
        /// Copies the database file to Backup beside it, named after the order and the time.
        /// </summary>
        public static void Backup(string orderNum)
        {
            string source = Program.DBManager.FileName;
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(source)), "Backup");
            Directory.CreateDirectory(folder);
            string target = Path.Combine(folder, $"{orderNum}_{DateTime.Now:yyyyMMddHHmmss}{Path.GetExtension(source)}");
            File.Copy(source, target, true);
        }
    }
}
