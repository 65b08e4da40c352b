/*
 * Gives one control the shared font, the common font colour and a white background; only that
 * control's own properties are set.
 */
namespace evverel
{
    using System.Windows.Forms;

    /// <summary>
    /// 主框架外观：控件取主框架的字体和颜色
    /// </summary>
    public static class evverelMainFrame
    {
        /// <summary>
        /// 控件使用主框架的字体、前景色和背景色
        /// </summary>
        public static void BindMainFrameColor(Control control)
        {
            control.Font = FontManager.CommonFont;
            control.ForeColor = ColorManager.Common_FontColor;
            control.BackColor = System.Drawing.Color.White;
        }
    }
}
