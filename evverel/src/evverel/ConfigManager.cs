/*
 * Reads and writes a handful of per-user values through the shared Settings.Default instance: the
 * main form's saved position, a form size type, a remember-password flag and the last login
 * session id. Each setter assigns the value and calls Save at once, so every change persists on
 * its own. SetStartLocation and GetFormSizeType do not trust stored values blindly and fall back
 * to values derived from the current screen.
 */
namespace evverel
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using galdalor.Client.Enviroment.Properties;

    public class ConfigManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetStartLocation(Form frm)
        {
            Settings defaultSettings = Settings.Default;
            // Manual placement is needed so the Location assigned below is honoured instead of a
            // system-chosen position.
            frm.StartPosition = FormStartPosition.Manual;
            Point startPoint = defaultSettings.MainFormLocation;
            Rectangle rectangle1 = Screen.FromHandle(frm.Handle).WorkingArea;

            // The stored default of 0,0 counts as unset, and so does a position where the whole
            // form would not fit inside the working area. Either case centres the form; e.g. a
            // 1920x1040 area and an 800x600 form give (560, 220).
            if ((startPoint.X <= 0 && startPoint.Y <= 0) || !rectangle1.Contains(new Rectangle(startPoint, frm.Size)))
            {
                startPoint = new Point((int)(0.5 * (rectangle1.Width - frm.Width)), (int)(0.5 * (rectangle1.Height - frm.Height)));
            }

            frm.Location = startPoint;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveStartLocation(Point p)
        {
            Settings defaultSettings = Settings.Default;
            defaultSettings.MainFormLocation = p;
            defaultSettings.Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static short GetFormSizeType()
        {
            Settings defaultSettings = Settings.Default;

            short formSizeType = defaultSettings.FormSizeType;
            if (formSizeType == 0)
            {
                // Zero means no choice was saved yet, so a working area shorter than 768 pixels
                // picks 1 and anything taller picks 2; e.g. a height of 720 gives 1.
                formSizeType = Screen.PrimaryScreen.WorkingArea.Height < 768 ? (short)1 : (short)2;
            }

            return formSizeType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetFormSizeType(short formSizeType)
        {
            // Any value other than 1 or 2 is ignored and the stored type is left unchanged.
            if (formSizeType == 1 || formSizeType == 2)
            {
                Settings defaultSettings = Settings.Default;
                defaultSettings.FormSizeType = formSizeType;
                defaultSettings.Save();
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetRememberPwd(short rememberVal)
        {
            Settings defaultSettings = Settings.Default;
            defaultSettings.RememberPassword = rememberVal;
            defaultSettings.Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static short GetRememberPwd()
        {
            Settings defaultSettings = Settings.Default;

            return defaultSettings.RememberPassword;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLastLoginsessionId()
        {
            return Settings.Default.LastLoginSessionId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SetLastLoginsessionId(string Id)
        {
            Settings defaultSettings = Settings.Default;
            defaultSettings.LastLoginSessionId = Id;
            defaultSettings.Save();

            return true;
        }

    }
}
