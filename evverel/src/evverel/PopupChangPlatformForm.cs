/*
 * Popup whose window region is a rectangle with a small triangular arrow on the top or bottom
 * edge, near the corner chosen by Direction. CreateOutline builds the shape. UpdateShape applies
 * it as the Region whenever Direction or the size changes, and OnPaint traces the same outline
 * with BorderColor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 气泡形弹出窗体：在 Direction 指定的角上伸出一个尖角，指向弹出它的位置。
    /// </summary>
    public class PopupChangPlatformForm : UIForm
    {
        /// <summary>
        /// 尖角所在的角
        /// </summary>
        public enum PointDirection
        {
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight
        }

        /// <summary>
        /// The arrow takes this many pixels from the body's height, at the top or the bottom.
        /// </summary>
        private const int ArrowHeight = 10;
        private PointDirection m_Direction;

        public PopupChangPlatformForm()
        {
            this.BorderColor = Color.FromArgb(131, 204, 210);
        }

        /// <summary>尖角方向</summary>
        public PointDirection Direction
        {
            get { return this.m_Direction; }
            set { this.m_Direction = value; this.UpdateShape(); }
        }

        private GraphicsPath CreateOutline(int width, int height)
        {
            bool top = this.m_Direction == PointDirection.TopLeft || this.m_Direction == PointDirection.TopRight;
            bool left = this.m_Direction == PointDirection.TopLeft || this.m_Direction == PointDirection.BottomLeft;
            // y0 and y1 are the body's top and bottom rows; the arrow tip sits on row 0 or on
            // height-1.
            int y0 = top ? ArrowHeight : 0, y1 = top ? height - 1 : height - 1 - ArrowHeight;
            // Example: width 200 with TopRight gives ax 180, so the arrow base runs from 172 to
            // 188 on row 10, with its tip at (180, 0).
            int ax = left ? 20 : width - 20;
            GraphicsPath path = new GraphicsPath();
            if (top)
            {
                path.AddLines(new Point[] { new Point(0, y0), new Point(ax - 8, y0), new Point(ax, 0), new Point(ax + 8, y0), new Point(width - 1, y0), new Point(width - 1, y1), new Point(0, y1) });
            }
            else
            {
                path.AddLines(new Point[] { new Point(0, y0), new Point(width - 1, y0), new Point(width - 1, y1), new Point(ax + 8, y1), new Point(ax, height - 1), new Point(ax - 8, y1), new Point(0, y1) });
            }
            path.CloseFigure();
            return path;
        }

        private void UpdateShape()
        {
            // Skipped while the form has no size; Invalidate still runs.
            if (base.Width > 0 && base.Height > 0)
            {
                // One pixel larger than the form, so the outline OnPaint draws on the last row and
                // column lies inside the region instead of being clipped.
                using (GraphicsPath path = this.CreateOutline(base.Width + 1, base.Height + 1))
                {
                    base.Region = new Region(path);
                }
            }
            base.Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.UpdateShape();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!this.BorderColor.IsEmpty)
            {
                using (GraphicsPath path = this.CreateOutline(base.Width, base.Height))
                using (Pen pen = new Pen(this.BorderColor))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }
        }
    }
}
