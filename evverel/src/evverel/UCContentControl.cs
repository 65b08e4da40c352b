/*
 * Base for content screens. It raises OnLoadedCompelete once after the first load, shows dialogs
 * modally with an optional mask over the owning form, and draws a solid border when BorderColor is
 * set. The loaded event is deferred through the message queue. The popup method first decides
 * where the dialog goes, then chooses between a masked dialog and a plain ShowDialog.
 */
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
        /// <summary>
        /// Set on the first OnLoad, so later loads do not raise the event again.
        /// </summary>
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
            // Invalidate makes the control repaint, so OnPaint draws or removes the border at
            // once.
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
            // The control may be disposed between posting the call and running it. In that case
            // the event is skipped.
            if (this.OnLoadedCompelete != null && !base.IsDisposed)
            {
                this.OnLoadedCompelete(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 以模态方式显示弹出窗体，关闭后才返回。
        /// isShowMask 为 true 时，弹出期间用遮罩（PopupCoverForm）盖住主窗体；
        /// normalBounds 非空时，弹出窗体盖在本界面上（位置与本界面重合），否则居中于主窗体。
        /// </summary>
        public DialogResult RequestShowPopupForm(Form form, bool isShowMask = true, Rectangle normalBounds = default(Rectangle))
        {
            // The owner may be null when this control is not on a form. In that case the dialog is
            // shown without an owner and without a mask.
            Form owner = base.FindForm();
            // Screen position of this control's top-left corner. It is used both to place the form
            // over this control and to work out the control's offset inside the mask.
            Point location = base.PointToScreen(Point.Empty);
            if (!normalBounds.IsEmpty)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = location;
            }
            else if (owner != null && form.StartPosition != FormStartPosition.Manual)
            {
                // A form that already asked for Manual placement keeps its own location. Any other
                // form is centered on the owner.
                form.StartPosition = FormStartPosition.CenterParent;
            }
            if (isShowMask && owner != null && owner.Visible)
            {
                // Offset of this control inside the owner. For example, a control at screen
                // (300,200) and an owner at (100,50) give (200,150). When normalBounds is empty
                // the offset is Point.Empty.
                Point inCover = normalBounds.IsEmpty ? Point.Empty : new Point(location.X - owner.Left, location.Y - owner.Top);
                // The cover is sized to the whole owner and is disposed once its dialog closes.
                // The cover's dialog result is what the caller gets back.
                using (PopupCoverForm cover = new PopupCoverForm(form, inCover, Rectangle.Empty))
                {
                    cover.StartPosition = FormStartPosition.Manual;
                    cover.Bounds = owner.Bounds;
                    return cover.ShowDialog(owner);
                }
            }
            // This path is reached when no mask was requested, there is no owner, or the owner is
            // hidden.
            return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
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
