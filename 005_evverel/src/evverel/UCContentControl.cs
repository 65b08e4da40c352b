using System;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 主窗体中各功能界面的基类：载入并显示后触发 OnLoadedCompelete，
    /// RequestShowPopupForm 以模态方式显示弹出窗体（可带遮罩），按 BorderColor 画边框。
    /// </summary>
    public class UCContentControl : UserControl
    {
        private bool m_IsLoadedRaised;
        private Color m_BorderColor;

        /// <summary>
        /// 界面已载入并显示（只触发一次）
        /// </summary>
        public event EventHandler OnLoadedCompelete;

        /// <summary>边框颜色（Empty 不画）</summary>
        public Color BorderColor
        {
            get { return this.m_BorderColor; }
            set { this.m_BorderColor = value; base.Invalidate(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.m_IsLoadedRaised)
            {
                this.m_IsLoadedRaised = true;
                // 等本次载入的消息处理完、界面显示后再通知
                base.BeginInvoke(new MethodInvoker(this.RaiseLoadedCompelete));
            }
        }

        private void RaiseLoadedCompelete()
        {
            if (this.OnLoadedCompelete != null && !base.IsDisposed)
            {
                this.OnLoadedCompelete(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 以模态方式显示弹出窗体，关闭后才返回。
        /// isShowMask 为 true 时，弹出期间用半透明遮罩盖住主窗体；
        /// normalBounds 非空时，弹出窗体盖在本界面上（位置与本界面重合），否则居中于主窗体。
        /// </summary>
        public DialogResult RequestShowPopupForm(Form form, bool isShowMask = true, Rectangle normalBounds = default(Rectangle))
        {
            Form owner = base.FindForm();
            Form mask = null;
            if (!normalBounds.IsEmpty)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = base.PointToScreen(Point.Empty);
            }
            else if (owner != null && form.StartPosition != FormStartPosition.Manual)
            {
                form.StartPosition = FormStartPosition.CenterParent;
            }
            if (isShowMask && owner != null && owner.Visible)
            {
                mask = new Form();
                mask.FormBorderStyle = FormBorderStyle.None;
                mask.ShowInTaskbar = false;
                mask.StartPosition = FormStartPosition.Manual;
                mask.BackColor = Color.Black;
                mask.Opacity = 0.3;
                mask.Bounds = owner.Bounds;
                mask.Show(owner);
            }
            try
            {
                return owner == null ? form.ShowDialog() : form.ShowDialog(mask ?? (IWin32Window)owner);
            }
            finally
            {
                if (mask != null)
                {
                    mask.Close();
                    mask.Dispose();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!this.m_BorderColor.IsEmpty)
            {
                ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, this.m_BorderColor, ButtonBorderStyle.Solid);
            }
        }
    }
}
