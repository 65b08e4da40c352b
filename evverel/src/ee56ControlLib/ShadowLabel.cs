using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 带阴影图片的标签：鼠标悬停（或始终）显示 ShadowImage 作背景；可点击选中（同一父控件内互斥）。
    /// </summary>
    public class ShadowLabel : Label
    {
        private bool m_IsMouseOn;
        private bool m_IsSelected;

        #region 属性
        /// <summary>平常文字颜色</summary>
        public Color CommonForeColor { get; set; }
        /// <summary>选中（或悬停）文字颜色</summary>
        public Color SelectedForeColor { get; set; }
        /// <summary>阴影图片</summary>
        public Image ShadowImage { get; set; }
        /// <summary>始终显示阴影</summary>
        public bool IsAlwaysShowShadow { get; set; }
        /// <summary>点击后保持选中</summary>
        public bool IsSelectable { get; set; }
        #endregion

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

        protected override void OnClick(EventArgs e)
        {
            if (this.IsSelectable)
            {
                if (base.Parent != null)
                {
                    foreach (Control c in base.Parent.Controls)
                    {
                        ShadowLabel other = c as ShadowLabel;
                        if (other != null && other != this)
                        {
                            other.m_IsSelected = false;
                            other.Invalidate();
                        }
                    }
                }
                this.m_IsSelected = true;
                base.Invalidate();
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool active = this.m_IsSelected || this.m_IsMouseOn;
            if ((active || this.IsAlwaysShowShadow) && this.ShadowImage != null)
            {
                e.Graphics.DrawImage(this.ShadowImage, base.ClientRectangle);
            }
            Color fore = active ? this.SelectedForeColor : this.CommonForeColor;
            TextRenderer.DrawText(e.Graphics, base.Text, base.Font, base.ClientRectangle, fore.IsEmpty ? base.ForeColor : fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
