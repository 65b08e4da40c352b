using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 关闭按钮（图片框）：无图片时画一个叉，鼠标悬停时叉变红。
    /// </summary>
    public class XCloseBtn : PictureBox
    {
        private bool m_IsMouseOn;

        public XCloseBtn()
        {
            base.Size = new Size(16, 16);
            base.Cursor = Cursors.Hand;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.m_IsMouseOn = true;
            base.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.m_IsMouseOn = false;
            base.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (base.Image == null)
            {
                int d = Math.Min(base.Width, base.Height) - 5;
                using (Pen pen = new Pen(this.m_IsMouseOn ? Color.Red : Color.Gray, 2f))
                {
                    pe.Graphics.DrawLine(pen, 2, 2, 2 + d, 2 + d);
                    pe.Graphics.DrawLine(pen, 2 + d, 2, 2, 2 + d);
                }
            }
        }
    }
}
