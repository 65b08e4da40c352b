/*
 * Maps message keys to display text from a fixed in-memory table. A missing key comes back as the
 * key itself, so the UI shows the key instead of failing.
 */
namespace evverel
{
    using System.Collections.Generic;

    /// <summary>
    /// 提示用语：按键取文字，没有该键时返回键本身
    /// </summary>
    public static class UIWordHelper
    {
        /// <summary>
        /// 通用的输入错误提示的键
        /// </summary>
        public const string CommonInputErrWordKey = "CommonInputErr";

        private static readonly Dictionary<string, string> m_words = new Dictionary<string, string>
        {
            { CommonInputErrWordKey, "输入有误，请检查" },
            { "InitializeSetSaveFrom_DispatchNotUsed", "调度功能未开通" },
            { "ExperenceIsNotOut", "体验网点不能使用此功能" },
            { "FreightNoteDetail_DriverLeaveLine", "司机已离线" },
            { "ModifyDispatchFinishedForm_ProceedWithoutInsurance", "未购买保险，是否继续？" },
            { "ModifyDispatchFinishedForm_Ok", "继续" },
            { "ModifyDispatchFinishedForm_NoBack", "返回" },
        };

        public static string SearchUIWord(string key)
        {
            string word;
            // The lookup is case-sensitive with the default comparer: "ExperenceIsNotOut" returns
            // its text, while an unknown "Foo" returns "Foo".
            return m_words.TryGetValue(key, out word) ? word : key;
        }
    }
}
