/*
 * Static helpers that read and write the user's persisted settings: the main form's start
 * location, the form size type, the remember-password choice and the last login session id. Each
 * setter writes to Properties.Settings.Default and calls Save at once, so every change is
 * persisted immediately. The session id is kept both in StaticDatas.LoginUserSessionId for the
 * running process and, passed through TripleDES.EncryptWithKey, in settings for later runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    public class ConfigManager
    {
        /// <summary>
        /// 设置窗体起始位置
        /// </summary>
        /// <param name="frm">窗体</param>
        public static void SetStartLocation(Form frm)
        {
            // Manual is required, otherwise the Location assigned at the end would be overridden
            // by the default start position when the form is shown.
            frm.StartPosition = FormStartPosition.Manual;
            Point location = evverel.Properties.Settings.Default.MainFormLocation;
            Rectangle screenOffset = System.Windows.Forms.Screen.FromHandle(frm.Handle).WorkingArea;
            // A stored point with both coordinates at or below zero, or one where the whole form
            // would not fit inside its screen's working area, falls back to centring.
            if ((location.X <= 0 && location.Y <= 0) || !screenOffset.Contains(new Rectangle(location, frm.Size)))
            {
                // Example: a 1024x768 working area and a 343x225 form give (340, 271), the halves
                // truncated by the int cast.
                location = new Point((int)(0.5 * (screenOffset.Width - frm.Width)), (int)(0.5 * (screenOffset.Height - frm.Height)));   //只居中显示
            }
            frm.Location = location;
        }

        /// <summary>
        /// 保存窗体起始位置
        /// </summary>
        /// <param name="p"></param>
        public static void SaveStartLocation(Point p)
        {
            evverel.Properties.Settings.Default.MainFormLocation = p;
            evverel.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 获取窗体大小类型(1.800*600  2.1024*768)
        /// </summary>
        /// <returns></returns>
        public static short GetFormSizeType()
        {
            short formSizeType = evverel.Properties.Settings.Default.FormSizeType;
            if (formSizeType == 0) //自动识别
            {
                int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
                // Example: a 1024x768 screen with a 40-pixel taskbar has a 728-pixel working area,
                // so it gets type 1.
                formSizeType = (short)(screenHeight < 768 ? 1 : 2);
            }
            return formSizeType;
        }

        /// <summary>
        /// 设置窗体大小类型(1.800*600  2.1024*768)
        /// </summary>
        /// <returns></returns>
        public static bool SetFormSizeType(short formSizeType)
        {
            // Values other than 1 or 2 are ignored and nothing is saved.
            if (formSizeType == 1 || formSizeType == 2)
            {
                evverel.Properties.Settings.Default.FormSizeType = formSizeType;
                evverel.Properties.Settings.Default.Save();
            }
            return false;
        }

        /// <summary>
        /// 设置是否记住密码
        /// </summary>
        /// <param name="rememberVal">1.记住密码  2.记住用户名  3.不记住</param>
        public static void SetRememberPwd(short rememberVal)
        {
            evverel.Properties.Settings.Default.RememberPassword = rememberVal;
            evverel.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 返回当前登录员工的类型
        /// </summary>
        /// <returns></returns>
        public static string GetLastLoginsessionId()
        {
            // The in-memory id takes precedence; the persisted value is read only when it is null
            // or empty.
            if (string.IsNullOrEmpty(StaticDatas.LoginUserSessionId))
            {
                string Id = evverel.Properties.Settings.Default.LastLoginSessionId;
                if (!string.IsNullOrEmpty(Id))
                {
                    return TripleDES.DecryptWithKey(Id);
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return StaticDatas.LoginUserSessionId;
            }
        }

        /// <summary>
        /// 设置当前登录员工的员工类型
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static bool SetLastLoginsessionId(string Id)
        {
            StaticDatas.LoginUserSessionId = Id;
            // Only a non-empty id is encrypted; an empty id is saved unchanged and later reads
            // back as empty.
            if (!string.IsNullOrEmpty(Id))
            {
                Id = TripleDES.EncryptWithKey(Id);
            }
            evverel.Properties.Settings.Default.LastLoginSessionId = Id;
            evverel.Properties.Settings.Default.Save();
            return true;
        }
    }
}
