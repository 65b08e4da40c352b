using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 管理界面的选项卡：点击后选中（同一父控件内互斥），选中项文字加深并在底部画线。
    /// </summary>
    public class ManageTabButton : Label
    {
        private bool m_IsSelected;
        private Color m_UnSelectedForeColor = Color.Empty;

        /// <summary>
        /// 模拟点击
        /// </summary>
        public void PerformClick()
        {
            this.OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            if (base.Parent != null)
            {
                foreach (Control c in base.Parent.Controls)
                {
                    ManageTabButton other = c as ManageTabButton;
                    if (other != null && other != this && other.m_IsSelected)
                    {
                        other.m_IsSelected = false;
                        other.ForeColor = other.m_UnSelectedForeColor;
                        other.Invalidate();
                    }
                }
            }
            if (!this.m_IsSelected)
            {
                this.m_UnSelectedForeColor = base.ForeColor;
                this.m_IsSelected = true;
                base.ForeColor = Color.FromArgb(51, 51, 51);
            }
            base.Invalidate();
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.m_IsSelected)
            {
                using (SolidBrush brush = new SolidBrush(base.ForeColor))
                {
                    e.Graphics.FillRectangle(brush, 0, base.Height - 2, base.Width, 2);
                }
            }
        }
    }
}
