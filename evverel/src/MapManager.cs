/*
 * Starts an external map program from the application's startup folder and later ends it by
 * killing running processes with two given names. The launch picks one of two executables by
 * StaticDatas.IsLhPermission and passes staff, station or web-host values from StaticDatas as
 * formatted command-line arguments, so those values must be set first. Both methods catch any
 * exception and log it to StaticDatas.EvveRelLog rather than throwing.
 */
namespace evverel
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using tsOq4ruI5gNAZ7X2uf;
    using thoVh1iq5iGZf0wHPq;

    public class MapManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowEvverelMapForm()
        {
            try
            {
                // With permission set, staff name, id, password, input station and company go to
                // one executable; otherwise web host, port, id, password and company go to the
                // other.
                if (StaticDatas.IsLhPermission)
                {
                    string fileName = Path.Combine(Application.StartupPath, aOxcETOthettnQ82ha.qJeFDQoJ309(0xe217c));
                    // Process.Start returns once the program is launched, so this call does not
                    // wait for the map program.
                    Process.Start(fileName, string.Format(aOxcETOthettnQ82ha.qJeFDQoJ309(0xe21a6), StaticDatas.StaffName, StaticDatas.StaffId, StaticDatas.StaffPassword, StaticDatas.InputStationId, StaticDatas.CompanyName));
                }
                else
                {
                    string webFileName = Path.Combine(Application.StartupPath, aOxcETOthettnQ82ha.qJeFDQoJ309(0xe21e4));
                    Process.Start(webFileName, string.Format(aOxcETOthettnQ82ha.qJeFDQoJ309(0xe2204), StaticDatas.WebHost, StaticDatas.WebPort, StaticDatas.StaffId, StaticDatas.StaffPassword, StaticDatas.CompanyName));
                }
            }
            catch (Exception exception)
            {
                StaticDatas.EvveRelLog.ErrorFormat(aOxcETOthettnQ82ha.qJeFDQoJ309(0xe2242), exception);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CloseEvverelMapForm()
        {
            // One try covers both loops, so an exception while killing the first set skips the
            // second name.
            try
            {
                Process[] processesByName = Process.GetProcessesByName(aOxcETOthettnQ82ha.qJeFDQoJ309(0xe2296));
                Process[] firstProcesses = processesByName;
                for (int i = 0; i < firstProcesses.Length; i++)
                {
                    Process process = firstProcesses[i];
                    // Skipping processes that already exited avoids most Kill failures.
                    if (!process.HasExited)
                    {
                        process.Kill();
                    }
                }
                processesByName = Process.GetProcessesByName(aOxcETOthettnQ82ha.qJeFDQoJ309(0xe22ae));
                Process[] secondProcesses = processesByName;
                for (int i = 0; i < secondProcesses.Length; i++)
                {
                    Process otherProcess = secondProcesses[i];
                    if (!otherProcess.HasExited)
                    {
                        otherProcess.Kill();
                    }
                }
            }
            catch (Exception exception)
            {
                StaticDatas.EvveRelLog.ErrorFormat(aOxcETOthettnQ82ha.qJeFDQoJ309(0xe22d0), exception);
            }
        }

        /// <summary>
        /// Both public methods are static, so callers do not need an instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapManager()
        {
            lmPG6ptYP6EXqSo2A0.QOypPBDzMduuK();
        }
    }
}
