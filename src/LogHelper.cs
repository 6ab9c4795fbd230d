using System;
using System.IO;

namespace CommonTools
{
    /// <summary>
    /// 日志帮助类
    /// </summary>
    public static class LogHelper
    {
        private static readonly object locker = new object();

        /// <summary>
        /// 日志写入程序目录下 ToolLogs 文件夹中按日期命名的txt文件
        /// </summary>
        public static void WriteLog(string message)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ToolLogs");
            lock (locker)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + message + Environment.NewLine);
            }
        }

        /// <summary>
        /// 删除文件夹 path 中文件名包含 names 之一的txt日志文件
        /// </summary>
        public static void DeleteTxtLogs(string path, string[] names)
        {
            // The folder may be written with Windows separators; enumeration does not map them.
            string folder = path.Replace('\\', Path.DirectorySeparatorChar);
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder, "*.txt"))
            {
                string fileName = Path.GetFileName(file);
                if (Array.Exists(names, name => fileName.Contains(name)))
                {
                    File.Delete(file);
                }
            }
        }
    }
}
