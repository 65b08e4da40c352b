/*
 * A PictureBox that shows one of two images depending on Enabled. ShowImage runs whenever either
 * image is set or Enabled changes, and it also switches the cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 按可用状态显示不同图片的图片按钮：可用时 EnabledImage，不可用时 UnEnabledImage。
    /// </summary>
    public class ImageEnableButton : PictureBox
    {
        private Image m_EnabledImage;
        private Image m_UnEnabledImage;

        public ImageEnableButton()
        {
            base.Cursor = Cursors.Hand;
        }

        /// <summary>可用时的图片</summary>
        public Image EnabledImage
        {
            get { return this.m_EnabledImage; }
            set { this.m_EnabledImage = value; this.ShowImage(); }
        }

        /// <summary>不可用时的图片</summary>
        public Image UnEnabledImage
        {
            get { return this.m_UnEnabledImage; }
            set { this.m_UnEnabledImage = value; this.ShowImage(); }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.ShowImage();
        }

        private void ShowImage()
        {
            Image image = base.Enabled ? this.m_EnabledImage : this.m_UnEnabledImage;
            // If the current state has no image, the previous one stays on screen instead of being
            // cleared.
            if (image != null)
            {
                base.Image = image;
            }
            // Hand cursor only while the button is clickable.
            base.Cursor = base.Enabled ? Cursors.Hand : Cursors.Default;
        }
    }
}
