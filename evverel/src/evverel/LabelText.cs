/*
 * Holds label keys as static properties. Each property returns its own name as its text, so
 * callers receive the key string itself. When such a key is passed to Language.StringByID and
 * LanguageManager has no entry for it, it comes back unchanged.
 */
namespace evverel
{
    /// <summary>
    /// 对账单的标签文字资源。文字资源不在本仓库中：各项取其资源名（与编号的隐藏文字一样，界面显示键）
    /// </summary>
    public static class LabelText
    {
        /// <summary>
        /// Each getter returns a literal equal to its property name; changing one without the other
        /// makes the property name and the returned key differ.
        /// </summary>
        public static string dOB { get { return "dOB"; } }
        public static string dOF { get { return "dOF"; } }
        public static string dOG { get { return "dOG"; } }
        public static string dOJ { get { return "dOJ"; } }
        public static string dOM { get { return "dOM"; } }
        public static string dON { get { return "dON"; } }
        public static string dOO { get { return "dOO"; } }
        public static string dOP { get { return "dOP"; } }
        public static string dOR { get { return "dOR"; } }
        public static string dOS { get { return "dOS"; } }
        public static string dOT { get { return "dOT"; } }
        public static string dOU { get { return "dOU"; } }
        public static string dOW { get { return "dOW"; } }
        public static string dOe { get { return "dOe"; } }
        public static string dOf { get { return "dOf"; } }
        public static string dOo { get { return "dOo"; } }
        public static string dOs { get { return "dOs"; } }
        public static string dOv { get { return "dOv"; } }
        public static string dPc { get { return "dPc"; } }
        public static string dPd { get { return "dPd"; } }
        public static string dPe { get { return "dPe"; } }
        public static string dPf { get { return "dPf"; } }
    }
}
