/*
 * A Label that acts as one option in a group. A click marks it selected and clears the selection
 * of every sibling ClickChangedLabel under the same parent, so after Select(true) it is the only
 * selected one among them. Select stores the state, swaps the fore and back colours (skipping
 * Empty ones), optionally switches bold, and then invalidates. OnPaint then draws the border and
 * side lines in any state, and draws the underline and triangle only while the label is selected,
 * in the current ForeColor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 点击切换样式的标签（同一父控件内的同类标签互斥选中）：选中与未选中各有文字色、背景色，
    /// 可加粗、画下划线、左右竖线和下方小三角。
    /// </summary>
    public class ClickChangedLabel : Label
    {
        /// <summary>
        /// Changed only through Select, which updates the colours in the same call. Sibling labels
        /// read it directly to decide whether to clear it.
        /// </summary>
        private bool m_IsSelected;

        public ClickChangedLabel()
        {
            // By default a click selects the label. Set this to false to let the label raise Click
            // without changing its selection.
            this.IsPerformClick = true;
        }

        #region 属性
        /// <summary>是否选中</summary>
        public bool IsSelected
        {
            get { return this.m_IsSelected; }
        }

        /// <summary>选中时文字颜色</summary>
        public Color ForeColorClicked { get; set; }
        /// <summary>未选中时文字颜色</summary>
        public Color ForeColorUnClick { get; set; }
        /// <summary>选中时背景色</summary>
        public Color BackgroundColorClicked { get; set; }
        /// <summary>未选中时背景色</summary>
        public Color BackgroundColorUnClick { get; set; }
        /// <summary>边框颜色（Empty 不画）</summary>
        public Color BorderColor { get; set; }
        /// <summary>左侧竖线颜色（Empty 不画）</summary>
        public Color LeftLineColor { get; set; }
        /// <summary>右侧竖线颜色（Empty 不画）</summary>
        public Color RightLineColor { get; set; }
        /// <summary>点击时切换为选中</summary>
        public bool IsPerformClick { get; set; }
        /// <summary>选中时文字加粗</summary>
        public bool IsSelectBoldChange { get; set; }
        /// <summary>选中时底部画线</summary>
        public bool IsSelectDispalyLine { get; set; }
        /// <summary>选中时底部画小三角</summary>
        public bool IsShowTriangle { get; set; }
        #endregion

        /// <summary>
        /// 模拟点击
        /// </summary>
        public void PerformClick()
        {
            // Goes through the overridden OnClick, so IsPerformClick decides whether the label is
            // selected before Click is raised.
            this.OnClick(EventArgs.Empty);
        }

        /// <summary>
        /// 选中本项并触发 Click（参数为 null）
        /// </summary>
        public void OnItemClicked()
        {
            // Selects whatever IsPerformClick says, then raises Click from the base, bypassing the
            // IsPerformClick check.
            this.Select(true);
            base.OnClick(null);
        }

        protected override void OnClick(EventArgs e)
        {
            // When false, Click still fires but the selection is left as it was.
            if (this.IsPerformClick)
            {
                this.Select(true);
            }
            base.OnClick(e);
        }

        /// <summary>
        /// 设置选中状态；选中时同一父控件内的其他同类标签取消选中
        /// </summary>
        private void Select(bool selected)
        {
            // Only selecting clears siblings; deselecting touches nothing else. Without a parent
            // there are no siblings to clear.
            if (selected && base.Parent != null)
            {
                foreach (Control c in base.Parent.Controls)
                {
                    ClickChangedLabel other = c as ClickChangedLabel;
                    // Skips itself and siblings that are already unselected. The recursive
                    // Select(false) therefore recolours each sibling once and never re-enters this
                    // loop.
                    if (other != null && other != this && other.m_IsSelected)
                    {
                        other.Select(false);
                    }
                }
            }
            this.m_IsSelected = selected;
            // An Empty colour means "no change". For example, with ForeColorClicked Empty, a
            // selected label keeps whatever ForeColor it already had.
            Color fore = selected ? this.ForeColorClicked : this.ForeColorUnClick;
            Color back = selected ? this.BackgroundColorClicked : this.BackgroundColorUnClick;
            if (!fore.IsEmpty)
            {
                base.ForeColor = fore;
            }
            if (!back.IsEmpty)
            {
                base.BackColor = back;
            }
            if (this.IsSelectBoldChange)
            {
                // Built from the current Font with only Bold or Regular, so any other style such
                // as Italic is dropped.
                base.Font = new Font(base.Font, selected ? FontStyle.Bold : FontStyle.Regular);
            }
            base.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Label draws the text and background first; the lines and marks are drawn on top.
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = base.ClientRectangle;
            if (!this.BorderColor.IsEmpty)
            {
                ControlPaint.DrawBorder(g, r, this.BorderColor, ButtonBorderStyle.Solid);
            }
            if (!this.LeftLineColor.IsEmpty)
            {
                using (Pen pen = new Pen(this.LeftLineColor))
                {
                    g.DrawLine(pen, 0, 0, 0, r.Height);
                }
            }
            if (!this.RightLineColor.IsEmpty)
            {
                using (Pen pen = new Pen(this.RightLineColor))
                {
                    // Width - 1 is the last pixel column inside the client area; x = Width would
                    // fall outside it and not show.
                    g.DrawLine(pen, r.Width - 1, 0, r.Width - 1, r.Height);
                }
            }
            if (!this.m_IsSelected)
            {
                return;
            }
            // The marks use the ForeColor that Select just applied, so they match the selected
            // text colour.
            using (SolidBrush brush = new SolidBrush(base.ForeColor))
            {
                if (this.IsSelectDispalyLine)
                {
                    // A 2-pixel bar across the full width at the bottom edge.
                    g.FillRectangle(brush, 0, r.Height - 2, r.Width, 2);
                }
                if (this.IsShowTriangle)
                {
                    // A point-up triangle 10 pixels wide and 5 high, sitting on the bottom edge.
                    // On a 60x30 label its points are (25,30), (35,30) and (30,25).
                    int cx = r.Width / 2;
                    g.FillPolygon(brush, new Point[] { new Point(cx - 5, r.Height), new Point(cx + 5, r.Height), new Point(cx, r.Height - 5) });
                }
            }
        }
    }
}
