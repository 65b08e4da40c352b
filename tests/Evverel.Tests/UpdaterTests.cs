/*
 * Exercises the updater assembly through reflection: StartIcon's private per-folder scan, with its
 * private icon-path field filled in, and the assembly's entry point run on a downloaded file and a
 * target. Shortcuts are made in fresh temporary folders with the Windows Script Host COM object
 * and read back through it to see which one got an IconLocation.
 */
using System;
using System.IO;
using System.Reflection;
using IWshRuntimeLibrary;
using Xunit;

namespace Evverel.Tests
{
    public class UpdaterTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static IWshShortcut Shortcut(string path, string target, string arguments)
        {
            IWshShortcut shortcut = (IWshShortcut)new WshShell().CreateShortcut(path);
            shortcut.TargetPath = target;
            shortcut.Arguments = arguments;
            shortcut.Save();
            return shortcut;
        }

        [Fact]
        public void OnlyTheUpdatersShutdownShortcutGetsTheIcon()
        {
            // ModifyStartIcon scans the desktop and start-menu folders (under Mono it stops at loading
            // the main module, which is the runtime); its per-folder scan is the same code.
            string folder = NewFolder();
            // The shortcuts sit in a subfolder, so the scan started on folder has to go into
            // subdirectories to reach them.
            string program = Directory.CreateDirectory(Path.Combine(folder, "PROGRAM")).FullName;
            string shutdown = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "shutdown.exe");
            // Only this shortcut both targets shutdown.exe and names theupdater.exe in its
            // arguments; each of the other two differs in one of these.
            Shortcut(Path.Combine(program, "uninstall.lnk"), shutdown, "-s theupdater.exe");
            Shortcut(Path.Combine(program, "other.lnk"), shutdown, "-s other.exe");
            Shortcut(Path.Combine(program, "client.lnk"), "evverel.exe", "theupdater.exe");
            typeof(updater.StartIcon).GetField("m_uninstallerIconPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "icon.ico");
            typeof(updater.StartIcon).GetMethod("ParentDirectory", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { folder });
            // The icon is read from a freshly opened shortcut, which reflects what the scan saved
            // to disk.
            Func<string, string> icon = name => ((IWshShortcut)new WshShell().CreateShortcut(Path.Combine(program, name))).IconLocation;
            Assert.Equal("icon.ico", icon("uninstall.lnk"));
            Assert.Equal(string.Empty, icon("other.lnk"));
            Assert.Equal(string.Empty, icon("client.lnk"));
        }

        [Fact]
        public void UpdaterReplacesTheTargetWithTheDownload()
        {
            string folder = NewFolder();
            string downloaded = Path.Combine(folder, "new.exe");
            string target = Path.Combine(folder, "old.exe");
            File.WriteAllText(downloaded, "new");
            File.WriteAllText(target, "old");
            try
            {
                typeof(updater.StartIcon).Assembly.EntryPoint.Invoke(null, new object[] { new[] { downloaded, target } });
            }
            catch (TargetInvocationException)
            {
                // the client it starts last is not beside the test runner
            }
            // Copy and delete come before the client start, so their effect shows even though the
            // call threw.
            Assert.Equal("new", File.ReadAllText(target));
            Assert.False(File.Exists(downloaded));
        }
    }
}
