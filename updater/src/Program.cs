/*
 * Copies the download over the target, deletes the download, has StartIcon update shortcut icons
 * for the target, then starts evverel.exe from the updater's startup folder.
 */
namespace updater
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// 更新程序：用下载的新文件替换目标文件，设置快捷方式图标，再启动客户端
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// args[0] 下载的新文件，args[1] 要替换的文件
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // With fewer than two arguments or no download it exits doing nothing.
            if (args.Length < 2 || !File.Exists(args[0]))
            {
                return;
            }
            File.Copy(args[0], args[1], true);
            File.Delete(args[0]);
            StartIcon.ModifyStartIcon(args[1]);
            Process.Start(Path.Combine(Application.StartupPath, "evverel.exe"));
        }
    }
}
