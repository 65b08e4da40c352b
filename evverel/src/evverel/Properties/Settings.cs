/*
 * Typed per-user settings built on ApplicationSettingsBase and shared through Default; values are
 * written to the user configuration when Save is called.
 */
namespace evverel.Properties
{
    using System.Configuration;
    using System.Drawing;

    /// <summary>
    /// 客户端的用户设置（窗体位置、窗体大小类型、记住密码、上次登录的会话）
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes from several threads are
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The default text "0, 0" is converted to Point (0, 0) on first use.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point MainFormLocation
        {
            get { return (Point)this["MainFormLocation"]; }
            set { this["MainFormLocation"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public short FormSizeType
        {
            // The indexer holds values as object, so each getter unboxes to its declared type.
            get { return (short)this["FormSizeType"]; }
            set { this["FormSizeType"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1")]
        public short RememberPassword
        {
            get { return (short)this["RememberPassword"]; }
            set { this["RememberPassword"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string LastLoginSessionId
        {
            get { return (string)this["LastLoginSessionId"]; }
            set { this["LastLoginSessionId"] = value; }
        }
    }
}
