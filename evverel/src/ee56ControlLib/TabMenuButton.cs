using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 菜单选项卡：点击后选中（同一父控件内互斥）并显示关联面板 ContactPanel、隐藏其他选项卡的面板；
    /// 边框由外到内依次取 BorderColorArray 的颜色，NoticyCount 有值时右上角显示数目。
    /// </summary>
    public class TabMenuButton : Label
    {
        private bool m_IsSelected;

        #region 属性
        /// <summary>由外到内的边框颜色</summary>
        public Color[] BorderColorArray { get; set; }
        /// <summary>关联面板</summary>
        public Control ContactPanel { get; set; }
        /// <summary>点击时切换为选中样式</summary>
        public bool IsClickChangeStyle { get; set; }
        /// <summary>提醒数目（null 不显示）</summary>
        public int? NoticyCount { get; set; }
        public Color SelectColor { get; set; }
        public Color UnSelectColor { get; set; }
        public Font SelectFont { get; set; }
        public Font UnselectFont { get; set; }
        #endregion

        protected override void OnClick(EventArgs e)
        {
            if (this.IsClickChangeStyle)
            {
                if (base.Parent != null)
                {
                    foreach (Control c in base.Parent.Controls)
                    {
                        TabMenuButton other = c as TabMenuButton;
                        if (other != null && other != this)
                        {
                            other.SetSelected(false);
                        }
                    }
                }
                this.SetSelected(true);
            }
            base.OnClick(e);
        }

        private void SetSelected(bool selected)
        {
            this.m_IsSelected = selected;
            Color fore = selected ? this.SelectColor : this.UnSelectColor;
            Font font = selected ? this.SelectFont : this.UnselectFont;
            if (!fore.IsEmpty)
            {
                base.ForeColor = fore;
            }
            if (font != null)
            {
                base.Font = font;
            }
            if (this.ContactPanel != null)
            {
                this.ContactPanel.Visible = selected;
            }
            base.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (this.BorderColorArray != null)
            {
                // 选中的选项卡下边与面板相连，不画下边
                for (int i = 0; i < this.BorderColorArray.Length; i++)
                {
                    using (Pen pen = new Pen(this.BorderColorArray[i]))
                    {
                        int bottom = this.m_IsSelected ? base.Height : base.Height - 1 - i;
                        g.DrawLines(pen, new Point[] { new Point(i, bottom), new Point(i, i), new Point(base.Width - 1 - i, i), new Point(base.Width - 1 - i, bottom) });
                        if (!this.m_IsSelected)
                        {
                            g.DrawLine(pen, i, bottom, base.Width - 1 - i, bottom);
                        }
                    }
                }
            }
            if (this.NoticyCount.HasValue && this.NoticyCount.Value > 0)
            {
                string text = this.NoticyCount.Value > 99 ? "99+" : this.NoticyCount.Value.ToString();
                using (Font font = new Font(base.Font.FontFamily, 7f))
                {
                    Size size = TextRenderer.MeasureText(text, font);
                    Rectangle badge = new Rectangle(base.Width - size.Width - 3, 1, size.Width, size.Height);
                    g.FillEllipse(Brushes.Red, badge);
                    TextRenderer.DrawText(g, text, font, badge, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }
}
