/*
 * A Label that draws lines of text segment by segment in rotating colours. Each StringText entry
 * is split on SplitChar, and each segment takes the next colour from ChangeColors. The colour
 * index keeps counting across lines rather than restarting per line. Characters are drawn one at a
 * time so a wrap can fall inside a segment. When StringText is null, painting falls back to the
 * normal Label.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 多色标签：StringText 每行按 SplitChar 分段，各段依次取 ChangeColors 中的颜色绘制。
    /// </summary>
    public class ColorLabel : Label
    {
        /// <summary>
        /// The setter invalidates when a new array is assigned; edits inside the same array do not
        /// trigger a repaint.
        /// </summary>
        private string[] m_StringText;

        public ColorLabel()
        {
            // Pixels added between rows, on top of the measured line height.
            this.RowSpacing = 5;
        }

        #region 属性
        /// <summary>各段依次使用的颜色</summary>
        public List<Color> ChangeColors { get; set; }

        /// <summary>要显示的各行文字（null 时按普通标签显示 Text）</summary>
        public string[] StringText
        {
            get { return this.m_StringText; }
            set { this.m_StringText = value; base.Invalidate(); }
        }

        /// <summary>分段字符</summary>
        public char SplitChar { get; set; }
        /// <summary>行间距</summary>
        public int RowSpacing { get; set; }
        /// <summary>超出宽度时自动换行</summary>
        public bool IsAutoAddLine { get; set; }
        /// <summary>空段也切换颜色</summary>
        public bool IsChangeOfEmpty { get; set; }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.m_StringText == null)
            {
                base.OnPaint(e);
                return;
            }
            Graphics g = e.Graphics;
            TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
            // The height of one wide glyph is used as the line height for every row, so all rows
            // are evenly spaced.
            int lineHeight = TextRenderer.MeasureText(g, "国", base.Font, Size.Empty, flags).Height;
            int x = base.Padding.Left, y = base.Padding.Top, colorIndex = 0;
            foreach (string line in this.m_StringText)
            {
                // A SplitChar of '\0' means no splitting, and a null line counts as empty. For
                // example, "a,,b" split on ',' gives "a", "" and "b".
                string[] parts = this.SplitChar == '\0' ? new string[] { line ?? string.Empty } : (line ?? string.Empty).Split(this.SplitChar);
                foreach (string part in parts)
                {
                    // Empty segments draw nothing, but with IsChangeOfEmpty they still use up a
                    // colour. With colours red and blue, "a,,b" draws a red and b red; without the
                    // flag, a red and b blue.
                    if (part.Length == 0 && !this.IsChangeOfEmpty)
                    {
                        continue;
                    }
                    // With no colours given, every segment uses ForeColor. The modulo cycles the
                    // list: with three colours, the fifth segment gets index 4 % 3 = 1.
                    Color color = (this.ChangeColors == null || this.ChangeColors.Count == 0) ? base.ForeColor : this.ChangeColors[colorIndex % this.ChangeColors.Count];
                    colorIndex++;
                    foreach (char ch in part)
                    {
                        string s = ch.ToString();
                        // Measured one character at a time so a wrap can fall between any two
                        // characters.
                        int w = TextRenderer.MeasureText(g, s, base.Font, Size.Empty, flags).Width;
                        // Wraps only when the next character would cross the right padding and the
                        // row already holds something. The x > Padding.Left check avoids leaving
                        // an empty row when one character is wider than the available space.
                        if (this.IsAutoAddLine && x + w > base.Width - base.Padding.Right && x > base.Padding.Left)
                        {
                            x = base.Padding.Left;
                            y += lineHeight + this.RowSpacing;
                        }
                        TextRenderer.DrawText(g, s, base.Font, new Point(x, y), color, flags);
                        x += w;
                    }
                }
                // Every StringText entry starts a new row, whether or not it wrapped.
                x = base.Padding.Left;
                y += lineHeight + this.RowSpacing;
            }
        }
    }
}
