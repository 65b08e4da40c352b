namespace evverel
{
    /// <summary>
    /// 公司网址
    /// </summary>
    public static class EnumBase
    {
        public enum ComanyURL
        {
            /// <summary>公司主页（填公司域名）</summary>
            WebAccess_Real_Home
        }

        /// <summary>
        /// 网址的格式
        /// </summary>
        public static string GetDatabaseEnum(this ComanyURL url)
        {
            return "http://{0}/";
        }
    }
}
