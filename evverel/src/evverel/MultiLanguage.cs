/*
 * Maps fixed keys to Chinese words from a built-in table, created once when the type initialises.
 */
namespace evverel
{
    using System.Collections.Generic;

    /// <summary>
    /// 多语言用语：按键取文字，没有该键时返回键本身
    /// </summary>
    public static class MultiLanguage
    {
        private static readonly Dictionary<string, string> m_words = new Dictionary<string, string>
        {
            { "LaBeiJiOrHuaDongCurrentOrderNotAllowExit", "该单已投保，不能退出修改" },
            { "InsureStar", "投保" },
            { "ConfirmInsuranceInformationBeforePrint", "打印前请确认保险信息" },
            { "InsuranceInformationAlreadyConfirmed", "保险信息已确认" },
            { "Yes", "是" },
            { "No", "否" },
        };

        public static string GetLanguageValue(string key)
        {
            string word;
            // An unknown key returns the key itself, for example "Maybe" gives "Maybe". A null key
            // makes TryGetValue throw ArgumentNullException.
            return m_words.TryGetValue(key, out word) ? word : key;
        }
    }
}
