/*
 * Popup whose header is not a control: OnPaintBackground paints a 30-pixel strip in
 * HeaderBackgroundColor across the client width, and the title label and close button sit over it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 管理弹出窗体：顶部 30 像素标题条（颜色 HeaderBackgroundColor，标题 lblTitle、关闭按钮），带边框。
    /// </summary>
    public class PopupManageForm : UIForm
    {
        private const int HeaderHeight = 30;
        protected Label lblTitle;
        protected XCloseBtn xCloseBtn1;
        /// <summary>
        /// Also copied into BorderColor in the constructor; setting HeaderBackgroundColor later
        /// changes only the strip.
        /// </summary>
        private Color m_HeaderBackgroundColor = Color.FromArgb(0, 151, 146);

        public PopupManageForm()
        {
            this.lblTitle = new Label();
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(16, 6);
            this.lblTitle.Name = "lblTitle";
            this.xCloseBtn1 = new XCloseBtn();
            this.xCloseBtn1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.xCloseBtn1.BackColor = Color.Transparent;
            // Placed from the client width at construction; the right anchor then keeps that
            // right-hand gap when the form is resized.
            this.xCloseBtn1.Location = new Point(base.ClientSize.Width - 24, 7);
            this.xCloseBtn1.Name = "xCloseBtn1";
            this.xCloseBtn1.Click += delegate { base.Close(); };
            base.Controls.Add(this.lblTitle);
            base.Controls.Add(this.xCloseBtn1);
            // Only the title label is passed to ContactBaseFormDrop.
            base.ContactBaseFormDrop(this.lblTitle);
            this.BorderColor = this.m_HeaderBackgroundColor;
        }

        /// <summary>标题条颜色</summary>
        public Color HeaderBackgroundColor
        {
            get { return this.m_HeaderBackgroundColor; }
            set { this.m_HeaderBackgroundColor = value; base.Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            using (SolidBrush brush = new SolidBrush(this.m_HeaderBackgroundColor))
            {
                // Drawn after the base background so the strip covers it; its height is fixed at
                // HeaderHeight.
                e.Graphics.FillRectangle(brush, 0, 0, base.ClientSize.Width, HeaderHeight);
            }
        }
    }
}
