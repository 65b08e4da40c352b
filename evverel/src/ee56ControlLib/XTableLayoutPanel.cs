using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 表格布局面板：按 BorderColor 画出单元格边线，IsFirstRowAsHeader 时首行用浅色底作表头。
    /// </summary>
    public class XTableLayoutPanel : TableLayoutPanel
    {
        /// <summary>单元格边线颜色（Empty 不画）</summary>
        public Color BorderColor { get; set; }
        /// <summary>首行作表头</summary>
        public bool IsFirstRowAsHeader { get; set; }

        protected override void OnCellPaint(TableLayoutCellPaintEventArgs e)
        {
            if (this.IsFirstRowAsHeader && e.Row == 0)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(240, 240, 240)))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
            }
            base.OnCellPaint(e);
            if (!this.BorderColor.IsEmpty)
            {
                using (Pen pen = new Pen(this.BorderColor))
                {
                    Rectangle r = e.CellBounds;
                    e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }
        }
    }
}
