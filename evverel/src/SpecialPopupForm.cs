/*
 * A fixed 240x140 popup whose window outline is cut from an 11-point polygon with a spike rising
 * from the top edge. OnPaint sets that polygon as the form's Region, fills an inner polygon with a
 * tiled background bitmap, and then traces the outline in white. IsShowDashLine adds a dashed
 * separator, and clicking pic_close closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// General UI Form
    /// </summary>
    public partial class SpecialPopupForm : UIForm
    {
        /// <summary>初始化页面及其元素的属性</summary>
        public SpecialPopupForm()
        {
            InitializeComponent();

            // The size is fixed because every polygon point in OnPaint is hard-coded for a 240x140
            // form.
            this.AutoSize = false;
            this.Size = new Size(240, 140);
            this.Opacity = 1d;
            // User painting with double buffering draws each frame off-screen, avoiding flicker
            // from the custom shape.
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            
            this.pic_close.Width = 18;
            this.pic_close.Height = 18;
            this.pic_close.Cursor = Cursors.Hand;
            // AutoSize mode makes the box take its image's size, overriding the 18x18 set just
            // above.
            this.pic_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        }
        private bool _isShowDashLine = false;//标题下是否存在虚线
        /// <summary>
        /// 标题下是否存在虚线
        /// </summary>
        [Description("标题下是否存在虚线")]
        public bool IsShowDashLine
        {
            get { return _isShowDashLine; }
            // Invalidate forces a repaint, so the dashed line appears or disappears at once.
            set { _isShowDashLine = value; this.Invalidate(); }
        }
        /// <summary>Makes the UI form looks good</summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);//继承父窗体的绘图方式
            Graphics g = pe.Graphics;
            //图形的传入
            Point OnePoint = new Point(0, 18);//左顶点
            
            Point TwoPoint = new Point(1, 17);
            Point ThreePoint = new Point(144, 17);
            // Peak of the spike; its base runs from x 144 to 165 at y 17, so the peak at 163 sits
            // near the right side of the base.
            Point FourPoint = new Point(163, 0);
            Point FivePoint = new Point(165, 17);
            Point SixPoint = new Point(239, 17);
            Point SevenPoint = new Point(240, 18);//右顶点
            Point EightPoint = new Point(240, 138);
            Point NinePoint = new Point(238, 140);
            Point TenPoint = new Point(1, 140);//左底点
            // Points One/Two, Eight/Nine, Ten/Eleven cut the corners diagonally, by 1 px at
            // top-left and bottom-left and 2 px at bottom-right.
            Point ElevenPoint = new Point(0, 139);
            GraphicsPath graph2 = new GraphicsPath();
            graph2.AddPolygon(new Point[] { OnePoint, TwoPoint, ThreePoint, 
            FourPoint, FivePoint, SixPoint, SevenPoint, EightPoint,NinePoint ,TenPoint,ElevenPoint });
            //将边框外的部分设置为透明色
            this.Region = new Region(graph2);
            //图像
            GraphicsPath graph = new GraphicsPath();
            // The fill leaves out the corner cut points One, Seven, Nine and Eleven; the border
            // lines drawn next cover the edges.
            graph.AddPolygon(new Point[] { TwoPoint, ThreePoint, FourPoint, FivePoint, SixPoint, EightPoint,TenPoint});
            // TextureBrush tiles the bitmap if it is smaller than the path.
            Bitmap bm = new Bitmap(galdalor.Client.PublicResource.Properties.Resources.background_specialpopupform);
            TextureBrush brush2 = new TextureBrush(bm);
            g.FillPath(brush2, graph);
            //画边框
            Color BorderLeftBottom = System.Drawing.Color.FromArgb(180, 255, 255, 255);//边框色
            // The 2-px strokes are centred on the outline, so the part falling outside the Region
            // is not shown.
            Pen pBorderLeftBottom = new Pen(BorderLeftBottom, 2);
            Color BorderRightTop = System.Drawing.Color.FromArgb(255, 255, 255, 255);//边框色
            Pen pBorderRightTop = new Pen(BorderRightTop, 2);
            // The top edge, including the spike, is drawn with alpha 180, softer than the other
            // sides.
            g.DrawLine(pBorderLeftBottom, OnePoint, TwoPoint);
            g.DrawLine(pBorderLeftBottom, TwoPoint, ThreePoint);
            g.DrawLine(pBorderLeftBottom, ThreePoint, FourPoint);
            g.DrawLine(pBorderLeftBottom, FourPoint, FivePoint);
            g.DrawLine(pBorderLeftBottom, FivePoint, SixPoint);
            g.DrawLine(pBorderLeftBottom, SixPoint, SevenPoint);
            //右侧，底部边线
            g.DrawLine(pBorderRightTop, SevenPoint, EightPoint);
            // The right, bottom and left edges use the opaque pen, closing the outline back at
            // One.
            g.DrawLine(pBorderRightTop, EightPoint, NinePoint);
            g.DrawLine(pBorderRightTop, NinePoint, TenPoint);
            g.DrawLine(pBorderRightTop, TenPoint, ElevenPoint);
            g.DrawLine(pBorderRightTop, ElevenPoint, OnePoint);
            //绘制虚线
            if (_isShowDashLine)
            {
                Pen penDash = new Pen(Color.White, 1);
                penDash.DashStyle = DashStyle.Dash;
                penDash.DashPattern = new float[] { 3, 3 };
                // The dash is 3 px on and 3 px off at y 42, below the close button, which ends at
                // y 39 (21 + 18).
                g.DrawLine(penDash, 5, 42, 235, 42);
            }
        }


        void pic_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
