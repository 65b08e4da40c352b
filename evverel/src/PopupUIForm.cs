/*
 * Base popup window clipped to an octagon, with each corner cut by about four pixels.
 * OnSizeChanged rebuilds the window Region from CreatePath, so the shape follows every resize.
 * OnPaintBackground draws a one-pixel frame plus four corner diagonals in BorderColor. The Paint
 * handler then strokes the same octagon again in a translucent copy of that colour. The
 * BorderColor setter does not invalidate, so a new colour appears only on the next repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace evverel
{
    /// <summary>
    /// 窗口基类
    /// </summary>
    public class PopupUIForm : ee56ControlLib.UIForm
    {
        private Color _borderColor;
        private IContainer components = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PopupUIForm()
        {
            // The default colour is assigned before InitializeComponent, whose ClientSize
            // assignment can already trigger resize and layout.
            _borderColor = Color.FromArgb(191, 241, 238);

            InitializeComponent();

            // The popup stays above windows that are not topmost.
            TopMost = true;
        }

        /// <summary>
        /// 窗口感叹号框颜色
        /// </summary>
        [Description("窗体边框色")]
        public Color BorderColor
        {[MethodImpl(MethodImplOptions.NoInlining)]
            get { return _borderColor; }[MethodImpl(MethodImplOptions.NoInlining)]
            set { _borderColor = value; }
        }

        #region Component Designer generated code

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ForthEvveRelPanel_Paint(object sender, PaintEventArgs e)
        {
            // FromArgb(100, colour) keeps the RGB and sets alpha to 100 of 255, so this 1.5-pixel
            // outline blends over the edge drawn in OnPaintBackground.
            Pen p = new Pen(Color.FromArgb(100, _borderColor), 1.5f);
            // An edge of 0 gives the same polygon as the window Region, so the outline sits on the
            // clipped boundary.
            e.Graphics.DrawPath(p, CreatePath(0));
        }

        /// <summary>
        /// 感叹号边框
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            Pen p = new Pen(new SolidBrush(_borderColor), 1);
            // With a pen width of 1, p.Width/2f is 0.5 and truncates to 0. For Width 284,
            // (int)(284 - 0.5) is 283, so the frame's right edge lands on the last pixel column,
            // 283.
            Rectangle rec = new Rectangle(
                (int) (p.Width/2f), (int) (p.Width/2f), (int) (Width - p.Width/2f),
                (int) (Height - p.Width/2f));
            // This matches detail in CreatePath, so the diagonals sit on the corners the Region
            // cuts away.
            int cutV = 4;
            // The top-left diagonal runs from (4,0) to (0,4).
            e.Graphics.DrawLine(p, new Point(cutV, 0), new Point(0, cutV));
            // For Width 284, the top-right diagonal runs from (280,1) to (283,4).
            e.Graphics.DrawLine(p, new Point(Width - cutV, (int) p.Width),
                                new Point((int) (Width - p.Width), cutV));
            // For Width 284, the bottom-right diagonal runs from (283, Height-5) to (279,
            // Height-1).
            e.Graphics.DrawLine(p, new Point((int) (Width - p.Width), Height - cutV - 1),
                                new Point(Width - cutV - 1, (int) (Height - p.Width)));
            e.Graphics.DrawLine(p, new Point(1, Height - cutV), new Point(cutV, (int) (Height - p.Width)));
            e.Graphics.DrawRectangle(p, rec);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            // Pixels outside the polygon stop being part of the window, for both drawing and mouse
            // input.
            Region = new Region(CreatePath(0));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private GraphicsPath CreatePath(int edge)
        {
            int detail = 4;
            // The edge parameter insets the right and bottom sides; 0 uses the full size.
            int topRightX = Width - edge;
            int bottomY = Height - edge;
            Point p1 = new Point(detail, 0);
            Point p2 = new Point(topRightX - detail, 0);
            Point p3 = new Point(topRightX, detail);
            // The bottom corners use detail + 1. For 284x262 with edge 0 the points are (4,0),
            // (280,0), (284,4), (284,257), (279,262), (5,262), (0,257), (0,4).
            Point p4 = new Point(topRightX, bottomY - detail - 1);
            Point p5 = new Point(topRightX - detail - 1, bottomY);
            Point p6 = new Point(detail + 1, bottomY);
            Point p7 = new Point(0, bottomY - detail - 1);
            Point p8 = new Point(0, detail);

            GraphicsPath path = new GraphicsPath();
            Point[] ps = {p1, p2, p3, p4, p5, p6, p7, p8};
            // AddPolygon closes the figure from the last point back to (4,0).
            path.AddPolygon(ps);
            return path;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 262);
            Name = "PopupUIForm";
            Text = "PopupUIForm";
            Paint += new System.Windows.Forms.PaintEventHandler(ForthEvveRelPanel_Paint);
            ResumeLayout(false);
        }

        #endregion
    }
}
