/*
 * A strip of tab buttons laid out left to right, whose order is held only in the buttons' Left
 * positions. CurrentControls sorts the child SquareManageTabButtons by Left. AddSquareTab places a
 * new button after the rightmost one, and RemoveSquareTab re-packs the rest from the left edge.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 方形选项卡条：AddSquareTab 依次向右添加选项卡，RemoveSquareTab 移除后其余左移。
    /// </summary>
    public class ManageHeaderTabControl : UserControl
    {
        /// <summary>
        /// Gap in pixels before the first tab and between tabs.
        /// </summary>
        private const int TabSpacing = 6;

        public ManageHeaderTabControl()
        {
            base.Size = new Size(400, 34);
        }

        /// <summary>选项卡边框颜色</summary>
        public Color BorderColor { get; set; }
        /// <summary>选中的选项卡颜色（Empty 用默认色）</summary>
        public Color SelectColor { get; set; }

        /// <summary>
        /// 当前的选项卡（从左到右）
        /// </summary>
        public List<Control> CurrentControls
        {
            get
            {
                List<Control> list = new List<Control>();
                foreach (Control c in base.Controls)
                {
                    if (c is SquareManageTabButton)
                    {
                        list.Add(c);
                    }
                }
                // Sorting by Left, not by Controls order, defines the tab order.
                list.Sort((a, b) => a.Left.CompareTo(b.Left));
                return list;
            }
        }

        /// <summary>
        /// 添加一个选项卡
        /// </summary>
        public SquareManageTabButton AddSquareTab(string text)
        {
            SquareManageTabButton tab = new SquareManageTabButton();
            tab.Text = text;
            tab.Font = base.Font;
            // Width is the text width plus 16 pixels. Height leaves 4 pixels above and below,
            // giving 26 in the default 34-pixel strip.
            tab.Size = new Size(TextRenderer.MeasureText(text, base.Font).Width + 16, base.Height - 8);
            List<Control> tabs = this.CurrentControls;
            // The first tab starts at x = 6; if the last tab ends at 90, the next one starts at
            // 96.
            tab.Location = new Point(tabs.Count == 0 ? TabSpacing : tabs[tabs.Count - 1].Right + TabSpacing, 4);
            base.Controls.Add(tab);
            return tab;
        }

        /// <summary>
        /// 移除一个选项卡，其右边的选项卡左移补位
        /// </summary>
        public void RemoveSquareTab(SquareManageTabButton tab)
        {
            // A null tab, or one not in this strip, is ignored.
            if (tab == null || !base.Controls.Contains(tab))
            {
                return;
            }
            base.Controls.Remove(tab);
            int x = TabSpacing;
            // Re-lays every remaining tab, closing the gap left by the removed one. For example,
            // with two 54-pixel tabs at 6 and 66, removing the first moves the second to 6.
            foreach (Control c in this.CurrentControls)
            {
                c.Left = x;
                x = c.Right + TabSpacing;
            }
        }
    }
}
