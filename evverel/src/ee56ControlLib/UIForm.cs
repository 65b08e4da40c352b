using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 无边框窗体基类：可按住鼠标拖动窗体（CanMove），按 BorderColor 画 1 像素边框。
    /// </summary>
    public class UIForm : Form
    {
        private Point? m_DragStart;
        private Color m_BorderColor;

        public UIForm()
        {
            base.FormBorderStyle = FormBorderStyle.None;
            base.StartPosition = FormStartPosition.CenterParent;
            base.ShowInTaskbar = false;
            base.BackColor = Color.White;
            this.CanMove = true;
        }

        /// <summary>可拖动窗体</summary>
        public bool CanMove { get; set; }

        /// <summary>窗体边框颜色（Empty 不画）</summary>
        public Color BorderColor
        {
            get { return this.m_BorderColor; }
            set { this.m_BorderColor = value; base.Invalidate(); }
        }

        /// <summary>
        /// 让某个子控件（如标题栏）也能拖动窗体
        /// </summary>
        protected void ContactBaseFormDrop(Control handle)
        {
            handle.MouseDown += delegate(object sender, MouseEventArgs e) { this.BeginDrag(e); };
            handle.MouseMove += delegate(object sender, MouseEventArgs e) { this.Drag(); };
            handle.MouseUp += delegate { this.m_DragStart = null; };
        }

        private void BeginDrag(MouseEventArgs e)
        {
            if (this.CanMove && e.Button == MouseButtons.Left)
            {
                this.m_DragStart = new Point(Control.MousePosition.X - base.Left, Control.MousePosition.Y - base.Top);
            }
        }

        private void Drag()
        {
            if (this.m_DragStart.HasValue && this.CanMove)
            {
                base.Location = new Point(Control.MousePosition.X - this.m_DragStart.Value.X, Control.MousePosition.Y - this.m_DragStart.Value.Y);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.BeginDrag(e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            this.Drag();
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.m_DragStart = null;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.m_BorderColor.IsEmpty)
            {
                ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, this.m_BorderColor, ButtonBorderStyle.Solid);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            base.Invalidate();
        }
    }
}
