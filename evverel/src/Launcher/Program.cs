/*
 * Runs the client's startup sequence as a single instance, guarded by a named mutex, and walks the
 * steps in a fixed order. It validates local config, resolves the web host and waits for the
 * server to answer a maintenance check. It then applies pending local files and scripts, syncs
 * configuration files against a remote manifest, and shows either the updater form or the login
 * form. Flags left in StaticDatas by those forms decide whether, on the way out, a fresh updater
 * is downloaded and checked by MD5 or the updater is launched. Most steps catch and log their own
 * exceptions so a failing step does not stop the later ones.
 */
namespace evverel.Launcher
{
    using galdalor;
    using galdalor.Client.BLL.Util;
    using galdalor.Client.Communication;
    using evverel;
    using evverel.Util;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Security.Cryptography;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using StringProtection;
    using RuntimeProtection;
    using DBOperatorLib;

    internal static class Program
    {
        /// <summary>
        /// STAThread is required for the WinForms message loops run below;
        /// HandleProcessCorruptedStateExceptions lets the outer catch on .NET Framework also
        /// receive corrupted-state exceptions such as access violations, so they get logged instead
        /// of ending the process silently.
        /// </summary>
        [STAThread, HandleProcessCorruptedStateExceptions, MethodImpl(MethodImplOptions.NoInlining)]
        private static void Main()
        {
            try
            {
                bool flag;
                // initiallyOwned is true, so flag comes back true only when this process created
                // the mutex; a second launch gets false and falls through to the message box at
                // the end. The using keeps the mutex alive for the whole run of Main.
                using (new Mutex(true, StringDecoder.Decode(657500) + Application.ProductName, out flag))
                {
                    string text2;
                    if (flag)
                    {
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        ProtectionRuntime.Initialize();
                        string s = ConfigurationManager.AppSettings.Get(StringDecoder.Decode(657518));
                        // isTestVersions is true only when the config value equals the decoded
                        // constant exactly; a missing key gives null and therefore false.
                        StaticDatas.isTestVersions = StringDecoder.Decode(657534).Equals(s);
                        StaticDatas.EvveRelLog = LogManager.GetLogger(StringDecoder.Decode(657540));
                        StaticDatas.EvveRelLog.Info("");
                        StaticDatas.EvveRelLog.InfoFormat(StringDecoder.Decode(657558), StaticDatas.VersionId, s);
                        // The filter sees the messages of every form pumped by this thread's
                        // Application.Run calls, so it must be added before the first form runs.
                        Application.AddMessageFilter(new GlobalMouseHandler());
                        SplashLoading.ShowLoading();
                        try
                        {
                            ClientConfigValidate validate2 = new ClientConfigValidate();
                            bool flag2 = true;
                            string error = string.Empty;
                            // On failure the user config is cleared and startup goes on; an
                            // exception here is only logged, so a broken validator never blocks
                            // launch.
                            flag2 = validate2.Validate(ref error);
                            if (!flag2)
                            {
                                StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(657676), error);
                                validate2.ClearUserConfig();
                            }
                        }
                        catch (Exception exception)
                        {
                            StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(657748), exception);
                        }
                        NetworkDiagnostic diagnostic = new NetworkDiagnostic();
                        // Item1 is the host and Item2 the port; an empty port leaves
                        // StaticDatas.WebPort at whatever value it already held.
                        Tuple<string, string> webHost = diagnostic.GetWebHost();
                        string text1 = webHost.Item1;
                        if (!string.IsNullOrEmpty(text1))
                        {
                            StaticDatas.WebHost = text1;
                        }
                        else
                        {
                            StaticDatas.EvveRelLog.Error(StringDecoder.Decode(657836));
                            // Only StaticDatas.WebHost gets the fallback; text1 keeps the empty
                            // value, and the log line and the manifest URL choice below read
                            // text1.
                            StaticDatas.WebHost = StringDecoder.Decode(657890);
                        }
                        if (!string.IsNullOrEmpty(webHost.Item2))
                        {
                            StaticDatas.WebPort = webHost.Item2;
                        }
                        StaticDatas.EvveRelLog.InfoFormat(StringDecoder.Decode(657916), text1, StaticDatas.WebPort);
                        // Starting at 404 forces at least one request. Any non-200 answer asks the
                        // user to retry or cancel, so the loop ends only on a 200 or a cancel.
                        int statusCode = 404;
                        while (statusCode != 200)
                        {
                            text2 = UpdaterFrm.GetServerMaintainAnnoucement(out statusCode);
                            if (statusCode == 200)
                            {
                                if (string.IsNullOrEmpty(text2))
                                {
                                    break;
                                }
                                // A non-empty announcement means maintenance: the tips form is
                                // shown and Main returns without reaching login or update
                                // handling.
                                Application.Run(new ServerMaintainTipsFrm(text2));
                                return;
                            }
                            if (DialogResult.Cancel == MessageBox.Show(StringDecoder.Decode(658006) + Environment.NewLine + StringDecoder.Decode(658032), StringDecoder.Decode(658076), MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation))
                            {
                                return;
                            }
                        }
                        // path is the file in the working folder and str2 its counterpart under
                        // AppData; the updater download near the end writes to str2, and the move
                        // below puts it in place on the next launch.
                        string path = Environment.CurrentDirectory + StringDecoder.Decode(658084);
                        string str2 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringDecoder.Decode(658112);
                        // Everything from the file move to the folder pruning shares this try, so
                        // an exception in the script step also skips the pruning; the move has its
                        // own inner try so a failed move does not stop the scripts.
                        try
                        {
                            try
                            {
                                if (File.Exists(str2))
                                {
                                    // The old file is deleted first because FileInfo.MoveTo throws
                                    // when the target already exists.
                                    new FileInfo(path).Delete();
                                    new FileInfo(str2).MoveTo(path);
                                }
                            }
                            catch (Exception exception2)
                            {
                                StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(658174), exception2);
                            }
                            string str4 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringDecoder.Decode(658244);
                            DirectoryInfo info = new DirectoryInfo(str4);
                            if (info.Exists)
                            {
                                FileInfo[] files = info.GetFiles(StringDecoder.Decode(658288));
                                if (files.Length > 0)
                                {
                                    // One DBBase is shared by all matching script files and
                                    // disposed after the loop.
                                    using (DBBase base2 = new DBBase())
                                    {
                                        foreach (FileInfo info2 in files)
                                        {
                                            bool flag3 = false;
                                            try
                                            {
                                                flag3 = base2.ExcuteSqlFile(info2.FullName);
                                            }
                                            catch (Exception exception3)
                                            {
                                                StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(658302), info2.Name, flag3, exception3);
                                            }
                                            try
                                            {
                                                // The file is deleted whether or not its script ran,
                                                // so a failing script is logged once and not retried
                                                // on the next launch.
                                                info2.Delete();
                                            }
                                            catch (Exception exception4)
                                            {
                                                StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(658388), info2.Name, exception4);
                                            }
                                            StaticDatas.EvveRelLog.DebugFormat(StringDecoder.Decode(658492), info2.Name, flag3);
                                        }
                                    }
                                }
                            }
                            string str5 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringDecoder.Decode(658564);
                            // Keeps the last three subfolders in the order GetDirectories returned
                            // them. Example: 5 folders give i = 0 and 1, deleting the first two;
                            // exactly 3 passes the check but the loop runs zero times.
                            if (Directory.Exists(str5) && (Directory.GetDirectories(str5).Length > 2))
                            {
                                string[] directories = Directory.GetDirectories(str5);
                                for (int i = 0; i < (directories.Length - 3); i++)
                                {
                                    Directory.Delete(directories[i], true);
                                }
                            }
                        }
                        catch (Exception exception10)
                        {
                            StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(658594), exception10);
                        }
                        string remoteRootPath = null;
                        try
                        {
                            XmlReaderSettings readerSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore };
                            // remoteRootPath starts as a decoded default and is replaced only when
                            // text1 is non-empty and differs from one decoded value, or equals
                            // another; each replacement formats in text1 and the current web port.
                            remoteRootPath = StringDecoder.Decode(658640);
                            if ((text1 != StringDecoder.Decode(658702)) && !string.IsNullOrEmpty(text1))
                            {
                                remoteRootPath = string.Format(StringDecoder.Decode(658730), text1, StaticDatas.WebPort);
                            }
                            else if (text1 == StringDecoder.Decode(658784))
                            {
                                remoteRootPath = string.Format(StringDecoder.Decode(658812), text1, StaticDatas.WebPort);
                            }
                            XmlDocument document = new XmlDocument();
                            // DtdProcessing.Ignore skips any DTD in the downloaded manifest
                            // instead of throwing on it.
                            using (XmlReader reader = XmlReader.Create(remoteRootPath + StringDecoder.Decode(658882), readerSettings))
                            {
                                document.Load(reader);
                            }
                            XmlNode node = document.SelectSingleNode(StringDecoder.Decode(658910));
                            string str8 = StringDecoder.Decode(658930);
                            string str9 = string.Empty;
                            // A local manifest in the editable config root wins over one beside
                            // the executable; when neither exists, str9 stays empty and the whole
                            // sync is skipped.
                            if (File.Exists(Path.Combine(StaticDatas.EditableConfigFileRootPath, StringDecoder.Decode(658958), str8)))
                            {
                                str9 = Path.Combine(StaticDatas.EditableConfigFileRootPath, StringDecoder.Decode(658982), str8);
                            }
                            else if (File.Exists(Path.Combine(Application.StartupPath, StringDecoder.Decode(659006), str8)))
                            {
                                str9 = Path.Combine(Application.StartupPath, StringDecoder.Decode(659030), str8);
                            }
                            if (!string.IsNullOrWhiteSpace(str9))
                            {
                                XmlDocument document2 = new XmlDocument();
                                try
                                {
                                    // A local manifest that fails to load is ignored, leaving
                                    // document2 empty so node2 is null and the local version falls
                                    // back to the decoded default.
                                    using (XmlReader localReader = XmlReader.Create(str9, readerSettings))
                                    {
                                        document2.Load(localReader);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                XmlNode node2 = document2.SelectSingleNode(StringDecoder.Decode(659054));
                                string str10 = node.Attributes[StringDecoder.Decode(659074)].Value;
                                string str11 = (node2 == null) ? StringDecoder.Decode(659110) : node2.Attributes[StringDecoder.Decode(659092)].Value;
                                // Both version attributes must parse as long, otherwise the outer
                                // catch logs and skips the sync; files are fetched only when the
                                // remote number is strictly greater, so an equal version changes
                                // nothing.
                                if (long.Parse(str10) > long.Parse(str11))
                                {
                                    string str12 = Path.Combine(StaticDatas.EditableConfigFileRootPath, StringDecoder.Decode(659116));
                                    if (!Directory.Exists(str12))
                                    {
                                        Directory.CreateDirectory(str12);
                                    }
                                    List<string> list = new List<string>();
                                    // A file is queued when the local manifest has no entry of the
                                    // same name, when the entry's second attribute differs from
                                    // the remote one, or when the file is missing from str12. The
                                    // missing-file check always looks in str12, even when the
                                    // local manifest was read from the startup folder.
                                    foreach (XmlNode node3 in node.SelectNodes(StringDecoder.Decode(659140)))
                                    {
                                        string item = node3.Attributes[StringDecoder.Decode(659152)].Value;
                                        string str14 = node3.Attributes[StringDecoder.Decode(659164)].Value;
                                        XmlNode node4 = null;
                                        if (node2 != null)
                                        {
                                            foreach (XmlNode node5 in node2.SelectNodes(StringDecoder.Decode(659182)))
                                            {
                                                // The first local entry with a matching name is
                                                // used; later duplicates are never compared.
                                                if (node5.Attributes[StringDecoder.Decode(659194)].Value == item)
                                                {
                                                    node4 = node5;
                                                    break;
                                                }
                                            }
                                        }
                                        if (((node4 == null) || (node4.Attributes[StringDecoder.Decode(659206)].Value != str14)) || !File.Exists(Path.Combine(str12, item)))
                                        {
                                            list.Add(item);
                                        }
                                    }
                                    if (list.Count > 0)
                                    {
                                        // One client instance, built with the value 20000, serves
                                        // every download in this batch.
                                        TimeOutWebClient client = new TimeOutWebClient(20000);
                                        // The trailing separator makes the prefix test exact for
                                        // folder names. Example: root C:\a\cfg\ rejects
                                        // C:\a\cfg2\x, which a test without the separator would
                                        // accept.
                                        string str16 = Path.GetFullPath(str12).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                                        foreach (string str15 in list)
                                        {
                                            string str19 = Path.GetFullPath(Path.Combine(str12, str15));
                                            // Names whose combined full path resolves outside
                                            // str12, for instance through .. segments, are skipped
                                            // instead of downloaded.
                                            if (!str19.StartsWith(str16, StringComparison.OrdinalIgnoreCase))
                                            {
                                                continue;
                                            }
                                            // A failed download throws out of the loop to the
                                            // catch below, which also skips the manifest save, so
                                            // the next launch sees the old version and tries the
                                            // whole batch again.
                                            client.DownloadFile(remoteRootPath + str15, str19);
                                        }
                                    }
                                    // The remote manifest becomes the local one only after every
                                    // queued file was fetched, which is what makes the version
                                    // comparison work on later launches.
                                    document.Save(Path.Combine(str12, str8));
                                }
                            }
                        }
                        catch (Exception exception5)
                        {
                            StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(659224), exception5);
                        }
                        UpdaterFrm updateFrm = new UpdaterFrm(2);
                        if (updateFrm.IsThereNewVersion())
                        {
                            // Activate and BringToFront run on Shown because the form only has a
                            // window handle by then, so the updater appears in front rather than
                            // behind other windows.
                            updateFrm.Shown += (sender, args) =>
                            {
                                updateFrm.Activate();
                                updateFrm.BringToFront();
                            };
                            Application.Run(updateFrm);
                        }
                        else
                        {
                            try
                            {
                                // If the message service does not start, Main returns at once,
                                // skipping Stop and all of the update handling below.
                                if (!MessageService.GetInstant().Start())
                                {
                                    StaticDatas.EvveRelLog.Info(StringDecoder.Decode(659298));
                                    return;
                                }
                                string text4 = diagnostic.GetMainHost();
                                if (!string.IsNullOrEmpty(text4))
                                {
                                    StaticDatas.MainHost = text4;
                                }
                                else
                                {
                                    StaticDatas.EvveRelLog.Error(StringDecoder.Decode(659334));
                                }
                                // Application.Run blocks until the login form and any form its
                                // session opens have closed; a restart request then returns early,
                                // again without calling Stop or checking the update flags.
                                Application.Run(new LoginFormNew());
                                if (StaticDatas.IsToRestart)
                                {
                                    return;
                                }
                            }
                            catch (Exception exception6)
                            {
                                StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(659374), exception6);
                            }
                            // Reached after a normal close of the login form or after an exception
                            // in this block, so the service is stopped in both cases.
                            MessageService.GetInstant().Stop();
                        }
                        StaticDatas.EvveRelLog.DebugFormat(StringDecoder.Decode(659404), StaticDatas.IsToUpdateUpdater, StaticDatas.IsToUpdate);
                        // Both flags are set in StaticDatas while the forms above ran; the updater
                        // refresh is checked first, so IsToUpdate is ignored whenever
                        // IsToUpdateUpdater is true.
                        if (StaticDatas.IsToUpdateUpdater)
                        {
                            SplashLoading.ShowLoading(null, StringDecoder.Decode(659560) + Environment.NewLine + StringDecoder.Decode(659594));
                            string str17 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + StringDecoder.Decode(659630);
                            if (!Directory.Exists(str17))
                            {
                                Directory.CreateDirectory(str17);
                            }
                            try
                            {
                                TimeOutWebClient client2 = new TimeOutWebClient(120000);
                                // The download goes to str2, the same AppData path that the start
                                // of Main moves into place on the next launch.
                                client2.DownloadFile(StaticDatas.UpdaterRemoteUrl, str2);
                                client2.Dispose();
                            }
                            catch (WebException)
                            {
                                // A network failure only shows a message; execution goes on, and
                                // the missing-file check below decides whether to stop.
                                MessageBox.Show(StringDecoder.Decode(659662), StringDecoder.Decode(659698), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            catch (Exception exception7)
                            {
                                StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(659706), exception7);
                            }
                            StaticDatas.EvveRelLog.Info(StringDecoder.Decode(659754));
                            string str18 = string.Empty;
                            if (!File.Exists(str2))
                            {
                                StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(659804), str2);
                                return;
                            }
                            using (FileStream stream = new FileStream(str2, FileMode.Open, FileAccess.Read))
                            {
                                // BitConverter.ToString yields uppercase hex pairs with
                                // separators; the decoded separator is stripped before an ordinal,
                                // case-sensitive comparison with StaticDatas.UpdaterMd5.
                                str18 = BitConverter.ToString(MD5.Create().ComputeHash(stream)).Replace(StringDecoder.Decode(659838), "");
                            }
                            // On a mismatch nothing is started and Main simply ends, leaving the
                            // downloaded file at str2 for the next launch.
                            if (str18.Equals(StaticDatas.UpdaterMd5))
                            {
                                StaticDatas.EvveRelLog.Info(StringDecoder.Decode(659844));
                                // The external process gets the downloaded file and the target
                                // path as its formatted arguments, so it can put the new file in
                                // place after this process exits.
                                Process.Start(Application.StartupPath + StringDecoder.Decode(659894), string.Format(StringDecoder.Decode(659932), str2, path));
                                Application.Exit();
                            }
                        }
                        else if (StaticDatas.IsToUpdate)
                        {
                            try
                            {
                                StaticDatas.EvveRelLog.DebugFormat(StringDecoder.Decode(659958), path);
                                // The updater at path is started with a decoded argument; if the
                                // start throws, the error is logged and Main ends without exiting
                                // explicitly.
                                Process.Start(path, StringDecoder.Decode(660032));
                                Application.Exit();
                            }
                            catch (Exception exception8)
                            {
                                StaticDatas.EvveRelLog.ErrorFormat(StringDecoder.Decode(660038), path, exception8);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(StringDecoder.Decode(660130));
                    }
                }
            }
            catch (Exception exception9)
            {
                // Loggers are looked up by name here because the failure may have happened before
                // StaticDatas.EvveRelLog was assigned.
                LogManager.GetLogger(StringDecoder.Decode(660154)).Info("");
                LogManager.GetLogger(StringDecoder.Decode(660172)).ErrorFormat(StringDecoder.Decode(660190), exception9);
            }
        }
    }
}
