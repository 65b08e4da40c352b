using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 车辆列表中的车牌按钮：点击后选中（同一父控件内互斥），选中时换背景、边框和文字颜色；
    /// IsSupportClick 为 false 时不响应点击。
    /// </summary>
    public class TabCarNameButton : Label
    {
        private bool m_IsSelected;

        public TabCarNameButton()
        {
            this.IsSupportClick = true;
        }

        #region 属性
        /// <summary>可点击选中</summary>
        public bool IsSupportClick { get; set; }
        public Color SelectedForeColor { get; set; }
        public Color UnSelectForeColor { get; set; }
        public Color SelectedBorderColor { get; set; }
        public Color SelectedBackgroundColor { get; set; }
        #endregion

        /// <summary>
        /// 选中本按钮（只切换样式，不触发 Click）
        /// </summary>
        public void PerformClick()
        {
            if (!this.IsSupportClick)
            {
                return;
            }
            if (base.Parent != null)
            {
                foreach (Control c in base.Parent.Controls)
                {
                    TabCarNameButton other = c as TabCarNameButton;
                    if (other != null && other != this && other.m_IsSelected)
                    {
                        other.m_IsSelected = false;
                        other.Invalidate();
                    }
                }
            }
            this.m_IsSelected = true;
            base.Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            if (!this.IsSupportClick)
            {
                return;
            }
            this.PerformClick();
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (this.m_IsSelected && !this.SelectedBackgroundColor.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(this.SelectedBackgroundColor))
                {
                    g.FillRectangle(brush, base.ClientRectangle);
                }
            }
            if (this.m_IsSelected && !this.SelectedBorderColor.IsEmpty)
            {
                ControlPaint.DrawBorder(g, base.ClientRectangle, this.SelectedBorderColor, ButtonBorderStyle.Solid);
            }
            Color fore = this.m_IsSelected ? this.SelectedForeColor : this.UnSelectForeColor;
            TextRenderer.DrawText(g, base.Text, base.Font, new Rectangle(4, 0, base.Width - 4, base.Height), fore.IsEmpty ? base.ForeColor : fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
