/*
 * Changes the icon of selected .lnk shortcuts on the user and all-users desktops and in Start Menu
 * subfolders. ModifyStartIcon first stores the requested icon path in a static field. It then
 * passes each top-level Start Menu subfolder to ParentDirectory, which looks one level deeper for
 * a PROGRAM or TXT folder and hands its files to ModifyShortcutInformation. Desktop files go to
 * ModifyShortcutInformation directly. A shortcut is changed only if its target is outside the
 * current working directory, its arguments contain "theupdater.exe" and its target is shutdown.exe
 * in a system folder.
 */
namespace updater
{
    using IWshRuntimeLibrary;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class StartIcon
    {
        private static string m_ConfigFilesPath = string.Empty;
        private static string m_ProductExeName = string.Empty;
        /// <summary>
        /// Icon location written into matching shortcuts. ModifyStartIcon must set it before
        /// scanning, and while it is empty no shortcut is saved.
        /// </summary>
        private static string m_uninstallerIconPath = string.Empty;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool ModifyShortcutInformation(string filePath)
        {
            try
            {
                // Other files fall through and still return true, so desktop folders can pass
                // every file without filtering first.
                if (filePath.EndsWith(".lnk"))
                {
                    WshShell program = new WshShell();
                    IWshShortcut shortcut = (IWshShortcut)program.CreateShortcut(filePath);

                    // Both sides are lowercased so the prefix test ignores case. For example, with
                    // current directory C:\App, a target of c:\app\run.exe is skipped.
                    string currentDirectory = Environment.CurrentDirectory;

                    currentDirectory = currentDirectory.ToLower();

                    if (!shortcut.TargetPath.ToLower().Trim().StartsWith(currentDirectory))
                    {
                        // Unlike the path checks, this match is case-sensitive.
                        if (shortcut.Arguments.Contains("theupdater.exe"))
                        {
                            // Both the 32-bit and the native system folder are built so that
                            // either shutdown.exe location matches.
                            string uninstallPath1 = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), "shutdown.exe").ToLower();
                            string uninstallPath2 = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "shutdown.exe").ToLower();

                            if (shortcut.TargetPath.ToLower() == uninstallPath1 || shortcut.TargetPath.ToLower() == uninstallPath2)
                            {
                                if (!string.IsNullOrEmpty(m_uninstallerIconPath))
                                {
                                    shortcut.IconLocation = m_uninstallerIconPath;
                                    // The shortcut is written back only here, so non-matching
                                    // shortcuts are never saved.
                                    shortcut.Save();
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // A failure on one shortcut shows a message but does not stop the scan, because
                // callers ignore the false result.
                MessageBox.Show(ex.Message);

                return false;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ParentDirectory(string path)
        {
            try
            {
                System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(path);

                if (directory != null)
                {
                    foreach (System.IO.DirectoryInfo item in directory.GetDirectories())
                    {
                        // The name match is exact and case-sensitive. Only files directly inside
                        // the folder are processed, and the break means at most one of PROGRAM or
                        // TXT is handled per parent.
                        if (item.Name == "PROGRAM" || item.Name == "TXT")
                        {
                            foreach (System.IO.FileInfo fileItem in item.GetFiles())
                            {
                                ModifyShortcutInformation(fileItem.FullName);
                            }

                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ModifyStartIcon(string icoUninstallPath)
        {
            // One try wraps every scan, so an exception here, such as a folder that cannot be
            // listed, skips all of the remaining locations.
            try
            {
                m_uninstallerIconPath = icoUninstallPath;
                string productExeName = Process.GetCurrentProcess().MainModule.FileName;
                Assembly.LoadFrom(productExeName);
                System.IO.DirectoryInfo desktopDir = new System.IO.DirectoryInfo(
                        Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
                );

                System.IO.DirectoryInfo commonDesktopDir =
                    new System.IO.DirectoryInfo(
                            Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory)
                    );

                System.IO.DirectoryInfo startMenuDir =
                    new System.IO.DirectoryInfo(
                        Environment.GetFolderPath(Environment.SpecialFolder.StartMenu)
                    );

                System.IO.DirectoryInfo commonStartMenuDir =
                    new System.IO.DirectoryInfo(
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu)
                    );


                // Only children of Start Menu are passed, so shortcuts are reached at paths like
                // Start Menu\Programs\PROGRAM\x.lnk.
                foreach (System.IO.DirectoryInfo directoryItem in startMenuDir.GetDirectories())
                {
                    ParentDirectory(directoryItem.FullName);
                }

                foreach (System.IO.DirectoryInfo directoryItem2 in commonStartMenuDir.GetDirectories())
                {
                    ParentDirectory(directoryItem2.FullName);
                }

                // Every desktop file is passed and the callee ignores those that are not .lnk.
                foreach (System.IO.FileInfo desktopFileItem in desktopDir.GetFiles())
                {
                    ModifyShortcutInformation(desktopFileItem.FullName);
                }

                foreach (System.IO.FileInfo commonDesktopFileItem in commonDesktopDir.GetFiles())
                {
                    ModifyShortcutInformation(commonDesktopFileItem.FullName);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
