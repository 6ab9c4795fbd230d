using System;
using System.IO;

namespace CommonTools
{
    /// <summary>
    /// 升级程序 UpdateAuto.exe 的自我更新
    /// </summary>
    public class MainUpdate
    {
        private const string UpdaterName = "UpdateAuto.exe";

        /// <summary>
        /// UpdateAuto.exe 运行时无法替换自己：Update 文件夹中下载了新的 UpdateAuto.exe 时，
        /// 用它覆盖程序目录中的 UpdateAuto.exe 并删除下载的文件
        /// </summary>
        public void Init()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string download = Path.Combine(Path.Combine(folder, "Update"), UpdaterName);
            if (!File.Exists(download))
            {
                return;
            }
            File.Copy(download, Path.Combine(folder, UpdaterName), true);
            File.Delete(download);
        }
    }
}
