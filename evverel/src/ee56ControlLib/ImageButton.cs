/*
 * A PictureBox used as a button: hovering swaps the image, and IsFireClick decides whether Click
 * is raised.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 图片按钮：鼠标悬停时换成 ImgMouseon，移开恢复 ImgOrignal；IsFireClick 为 false 时不触发 Click。
    /// </summary>
    public class ImageButton : PictureBox
    {
        public ImageButton()
        {
            // Both are on by default, so a new button switches images and raises Click.
            this.IsFireClick = true;
            this.IsAutoSwitchImage = true;
            base.Cursor = Cursors.Hand;
        }

        /// <summary>平常图片</summary>
        public Image ImgOrignal { get; set; }
        /// <summary>悬停图片</summary>
        public Image ImgMouseon { get; set; }
        /// <summary>悬停时自动换图</summary>
        public bool IsAutoSwitchImage { get; set; }
        /// <summary>触发 Click</summary>
        public bool IsFireClick { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (this.IsAutoSwitchImage && this.ImgMouseon != null)
            {
                // A null ImgMouseon leaves the current image in place. ImgOrignal is not applied
                // at construction, so the image shown at first is whatever Image was set.
                base.Image = this.ImgMouseon;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.IsAutoSwitchImage && this.ImgOrignal != null)
            {
                base.Image = this.ImgOrignal;
            }
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // When false, Click handlers never run, but other mouse events such as MouseClick
            // still do.
            if (this.IsFireClick)
            {
                base.OnClick(e);
            }
        }
    }
}
