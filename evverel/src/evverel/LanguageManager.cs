/*
 * Maps UI text keys to fixed Chinese texts in a static dictionary; GetLanguageString returns the
 * mapped text or, for an unknown key, the key unchanged.
 */
namespace evverel
{
    using System.Collections.Generic;

    /// <summary>
    /// 界面文字：按键取文字，没有该键时返回键本身
    /// </summary>
    public static class LanguageManager
    {
        private static readonly Dictionary<string, string> m_texts = new Dictionary<string, string>
        {
            { "PackageAllBtn", "全部" },
            { "PackageDestinationBtn", "到站" },
            { "ColumnValueFormatError", "输入格式不正确" },
            { "InputMaxLength", "整数部分最多" },
            { "Digit", "位" },
            { "ReconSignMentFee", "转货费" },
            { "CollectionFee", "代收货款手续费" },
            { "AgentFee", "代理费" },
            { "OutsourceFee", "外发费" },
        };

        public static string GetLanguageString(string key)
        {
            string text;
            // Example: "Digit" gives "位", while "dOB" has no entry and comes back as "dOB". The
            // lookup is case-sensitive, and a null key makes TryGetValue throw.
            return m_texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
