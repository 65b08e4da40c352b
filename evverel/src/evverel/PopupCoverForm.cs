using System;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 遮罩窗体：以半透明深色盖住主窗体（transparentArea 处留空），其上以模态方式显示内容窗体，
    /// 内容窗体关闭后遮罩随之关闭，DialogResult 取内容窗体的结果。
    /// </summary>
    public class PopupCoverForm : Form
    {
        private readonly Form m_Content;
        private readonly Point m_ContentLocation;
        private readonly Rectangle m_TransparentArea;

        /// <param name="content">要显示的内容窗体</param>
        /// <param name="contentLocation">内容窗体在遮罩内的位置（Point.Empty 时居中）</param>
        /// <param name="transparentArea">遮罩内不遮盖的区域（Rectangle.Empty 时全部遮盖）</param>
        public PopupCoverForm(Form content, Point contentLocation, Rectangle transparentArea)
        {
            this.m_Content = content;
            this.m_ContentLocation = contentLocation;
            this.m_TransparentArea = transparentArea;
            base.FormBorderStyle = FormBorderStyle.None;
            base.ShowInTaskbar = false;
            base.BackColor = Color.Black;
            base.Opacity = 0.3;
            if (StaticDatas.CurrentMainForm != null)
            {
                base.StartPosition = FormStartPosition.Manual;
                base.Bounds = StaticDatas.CurrentMainForm.Bounds;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Region region = new Region(new Rectangle(Point.Empty, base.Size));
            if (IsOpacityUnsupported)
            {
                // Mono (X11) draws the window opaque, which would black out the main window: the cover keeps no visible area.
                region.MakeEmpty();
            }
            else if (!this.m_TransparentArea.IsEmpty)
            {
                region.Exclude(this.m_TransparentArea);
            }
            base.Region = region;
        }

        private static bool IsOpacityUnsupported
        {
            get { return Type.GetType("Mono.Runtime") != null; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.m_Content.StartPosition = FormStartPosition.Manual;
            this.m_Content.Location = this.m_ContentLocation.IsEmpty
                ? new Point(base.Left + (base.Width - this.m_Content.Width) / 2, base.Top + (base.Height - this.m_Content.Height) / 2)
                : new Point(base.Left + this.m_ContentLocation.X, base.Top + this.m_ContentLocation.Y);
            // Under Mono without a window manager the main window ended above the shown content: it is raised once shown.
            this.m_Content.Shown += delegate { this.m_Content.BringToFront(); };
            base.DialogResult = this.m_Content.ShowDialog(this);
            base.Close();
        }
    }
}
