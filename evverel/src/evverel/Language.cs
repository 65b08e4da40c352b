/*
 * Looks up a UI text by id through LanguageManager, which returns the id itself when no text is
 * registered for it.
 */
namespace evverel
{
    /// <summary>
    /// 界面文字：按文字编号（R 的常量）取文字，没有该编号的文字时返回编号本身
    /// </summary>
    public static class Language
    {
        public static string StringByID(string id)
        {
            return LanguageManager.GetLanguageString(id);
        }
    }
}
