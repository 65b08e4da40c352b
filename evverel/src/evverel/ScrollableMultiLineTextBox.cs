/*
 * A TextBox preset to multi-line with a vertical scroll bar, for longer free text.
 */
namespace evverel
{
    using System.Windows.Forms;

    /// <summary>
    /// 多行文本框，内容超出时显示竖直滚动条
    /// </summary>
    public class ScrollableMultiLineTextBox : TextBox
    {
        public ScrollableMultiLineTextBox()
        {
            this.Multiline = true;
            this.ScrollBars = ScrollBars.Vertical;
        }
    }
}
