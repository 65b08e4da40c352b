using System.Drawing;

namespace evverel
{
    /// <summary>
    /// 界面统一使用的字体
    /// </summary>
    public static class FontManager
    {
        /// <summary>
        /// 系统字体名
        /// </summary>
        public const string SysFontFamily = "微软雅黑";

        /// <summary>
        /// 五位小数的数字格式
        /// </summary>
        public const string Farmat5 = "0.#####";

        /// <summary>
        /// 常用字体（12 像素）
        /// </summary>
        public static readonly Font CommonFont = new Font(SysFontFamily, 12f, GraphicsUnit.Pixel);

        /// <summary>
        /// 指定像素大小的系统字体
        /// </summary>
        public static Font GetDefineFont(float size)
        {
            return new Font(SysFontFamily, size, GraphicsUnit.Pixel);
        }
    }
}
