namespace evverel
{
    using System.Configuration;

    /// <summary>
    /// 读取 app.config 的 appSettings
    /// </summary>
    public static class AppHelper
    {
        /// <summary>
        /// 整数设置；没有或不是整数时为 0
        /// </summary>
        public static int GetConfigIntValue(string key)
        {
            int value;
            return int.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : 0;
        }
    }
}
