/*
 * Passes a language code to LanguageManager.GetLanguageString and returns its result unchanged,
 * giving forms one static entry point.
 */
namespace evverel
{
    /// <summary>
    /// 界面公用方法
    /// </summary>
    public static class StaticMethod
    {
        /// <summary>
        /// 按编码取界面文字（LanguageManager）；没有该编码时返回编码本身
        /// </summary>
        public static string GetLanguageInfoByCode(string code)
        {
            return LanguageManager.GetLanguageString(code);
        }
    }
}
