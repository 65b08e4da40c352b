using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 提示框：弹出显示 Text，带边框和指向所提示位置的小三角。
    /// </summary>
    public class XToolTip : ToolStripDropDown
    {
        /// <summary>
        /// 提示框相对所提示位置的方向（决定小三角画在哪一边）
        /// </summary>
        public enum DisPalyDirection
        {
            Auto,
            Up,
            Upon,
            upHigher,
            Top,
            TOP,
            TopToRight,
            Bottom,
            Left,
            LeftUp,
            LeftDown,
            Right,
            RightUp,
            FirstLeft_Downward,
            WnW
        }

        private const int ArrowSize = 5;
        private ToolStripLabel m_Label;
        private DisPalyDirection m_Direction;

        public XToolTip()
        {
            this.m_Label = new ToolStripLabel();
            this.m_Label.Margin = new Padding(2);
            this.Items.Add(this.m_Label);
            this.BackColor = Color.FromArgb(255, 255, 225);
            this.BorderColor = Color.Gray;
            this.ApplyPadding();
        }

        /// <summary>边框颜色</summary>
        public Color BorderColor { get; set; }

        /// <summary>显示方向</summary>
        public DisPalyDirection Direction
        {
            get { return this.m_Direction; }
            set { this.m_Direction = value; this.ApplyPadding(); }
        }

        public override string Text
        {
            get { return this.m_Label.Text; }
            set { this.m_Label.Text = value; }
        }

        private bool IsAbove
        {
            get { return this.m_Direction == DisPalyDirection.Up || this.m_Direction == DisPalyDirection.Upon || this.m_Direction == DisPalyDirection.upHigher || this.m_Direction == DisPalyDirection.Top || this.m_Direction == DisPalyDirection.TOP || this.m_Direction == DisPalyDirection.TopToRight || this.m_Direction == DisPalyDirection.LeftUp || this.m_Direction == DisPalyDirection.RightUp; }
        }

        private bool IsBelow
        {
            get { return this.m_Direction == DisPalyDirection.Bottom || this.m_Direction == DisPalyDirection.LeftDown || this.m_Direction == DisPalyDirection.FirstLeft_Downward; }
        }

        private void ApplyPadding()
        {
            // 三角占用的一边多留出位置
            this.Padding = new Padding(
                this.m_Direction == DisPalyDirection.Right ? ArrowSize + 2 : 2,
                this.IsBelow ? ArrowSize + 2 : 2,
                this.m_Direction == DisPalyDirection.Left || this.m_Direction == DisPalyDirection.WnW ? ArrowSize + 2 : 2,
                this.IsAbove ? ArrowSize + 2 : 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle body = new Rectangle(0, 0, base.Width - 1, base.Height - 1);
            Point[] arrow = null;
            int x = 10, y = body.Height / 2;
            if (this.IsAbove)
            {
                body.Height -= ArrowSize;
                arrow = new Point[] { new Point(x, body.Bottom), new Point(x + ArrowSize, body.Bottom + ArrowSize), new Point(x + ArrowSize * 2, body.Bottom) };
            }
            else if (this.IsBelow)
            {
                body.Y += ArrowSize;
                body.Height -= ArrowSize;
                arrow = new Point[] { new Point(x, body.Top), new Point(x + ArrowSize, 0), new Point(x + ArrowSize * 2, body.Top) };
            }
            else if (this.m_Direction == DisPalyDirection.Left || this.m_Direction == DisPalyDirection.WnW)
            {
                body.Width -= ArrowSize;
                arrow = new Point[] { new Point(body.Right, y - ArrowSize), new Point(body.Right + ArrowSize, y), new Point(body.Right, y + ArrowSize) };
            }
            else if (this.m_Direction == DisPalyDirection.Right)
            {
                body.X += ArrowSize;
                body.Width -= ArrowSize;
                arrow = new Point[] { new Point(body.Left, y - ArrowSize), new Point(0, y), new Point(body.Left, y + ArrowSize) };
            }
            using (SolidBrush back = new SolidBrush(this.BackColor))
            using (Pen pen = new Pen(this.BorderColor.IsEmpty ? Color.Gray : this.BorderColor))
            {
                if (arrow != null)
                {
                    e.Graphics.FillPolygon(back, arrow);
                    e.Graphics.DrawLines(pen, arrow);
                }
                e.Graphics.DrawRectangle(pen, body);
                if (arrow != null)
                {
                    using (Pen backPen = new Pen(this.BackColor))
                    {
                        e.Graphics.DrawLine(backPen, arrow[0].X + (arrow[0].X == arrow[2].X ? 0 : 1), arrow[0].Y + (arrow[0].Y == arrow[2].Y ? 0 : 1), arrow[2].X - (arrow[0].X == arrow[2].X ? 0 : 1), arrow[2].Y - (arrow[0].Y == arrow[2].Y ? 0 : 1));
                    }
                }
            }
        }
    }
}
