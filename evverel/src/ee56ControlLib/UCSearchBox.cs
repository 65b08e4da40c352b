using System;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 查询框：右侧带查询按钮，点击按钮或回车触发 SearchClick。
    /// </summary>
    public class UCSearchBox : AlphaBlendTextBox
    {
        private const int SearchButtonWidth = 20;

        public UCSearchBox()
        {
            this.textbox.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    this.OnSearchClick();
                }
            };
        }

        /// <summary>
        /// 点击查询按钮或回车
        /// </summary>
        public event EventHandler SearchClick;

        protected override int ButtonWidth
        {
            get { return SearchButtonWidth; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 放大镜
            int x = base.Width - SearchButtonWidth + 4, y = (base.Height - 12) / 2;
            using (Pen pen = new Pen(Color.Gray, 2f))
            {
                e.Graphics.DrawEllipse(pen, x, y, 8, 8);
                e.Graphics.DrawLine(pen, x + 7, y + 7, x + 11, y + 11);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.X >= base.Width - SearchButtonWidth)
            {
                this.OnSearchClick();
            }
        }

        private void OnSearchClick()
        {
            if (this.SearchClick != null)
            {
                this.SearchClick(this, EventArgs.Empty);
            }
        }
    }
}
