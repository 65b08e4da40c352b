/*
 * Looks up display text by key and falls back to the key itself, so Read("UCB_05") gives 保存 while
 * an unknown key "X" returns "X".
 */
namespace evverel
{
    using System.Collections.Generic;

    /// <summary>
    /// 界面文字：按键取文字，没有该键时返回键本身
    /// </summary>
    public static class TextManager
    {
        private static readonly Dictionary<string, string> m_texts = new Dictionary<string, string>
        {
            { "UCB_05", "保存" },
        };

        public static string Read(string key)
        {
            string text;
            return m_texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
