using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 方形选项卡：点击后选中（同一父控件内互斥），选中时填充 SelectColor（所在 ManageHeaderTabControl 的颜色）。
    /// </summary>
    public class SquareManageTabButton : Label
    {
        private bool m_IsClicked;

        public SquareManageTabButton()
        {
            base.TextAlign = ContentAlignment.MiddleCenter;
            base.Cursor = Cursors.Hand;
        }

        /// <summary>是否选中</summary>
        public bool IsClicked
        {
            get { return this.m_IsClicked; }
        }

        /// <summary>
        /// 选中本选项卡（只切换样式，不触发 Click）
        /// </summary>
        public void PerformClick()
        {
            if (base.Parent != null)
            {
                foreach (Control c in base.Parent.Controls)
                {
                    SquareManageTabButton other = c as SquareManageTabButton;
                    if (other != null && other != this && other.m_IsClicked)
                    {
                        other.m_IsClicked = false;
                        other.Invalidate();
                    }
                }
            }
            this.m_IsClicked = true;
            base.Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            this.PerformClick();
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ManageHeaderTabControl owner = base.Parent as ManageHeaderTabControl;
            Color select = (owner == null || owner.SelectColor.IsEmpty) ? Color.FromArgb(0, 151, 146) : owner.SelectColor;
            Color border = (owner == null || owner.BorderColor.IsEmpty) ? Color.FromArgb(215, 215, 215) : owner.BorderColor;
            Graphics g = e.Graphics;
            g.Clear(this.m_IsClicked ? select : base.BackColor);
            ControlPaint.DrawBorder(g, base.ClientRectangle, this.m_IsClicked ? select : border, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(g, base.Text, base.Font, base.ClientRectangle, this.m_IsClicked ? Color.White : base.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
