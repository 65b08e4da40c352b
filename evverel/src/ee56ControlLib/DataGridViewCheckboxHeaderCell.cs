/*
 * A column header cell that draws a 13-pixel checkbox over the normal header and reacts to clicks
 * inside it. OnMouseClick tests the click against BoxBounds, toggles Checked if PerformChecked is
 * set, and raises OnCheckBoxClicked with the resulting state. The Checked setter invalidates the
 * cell so Paint redraws the tick. PerformMouseClick lets grid code send header clicks into the
 * same path.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ee56ControlLib
{
    /// <summary>
    /// 带“全选”复选框的列头：点击复选框切换 Checked 并触发 OnCheckBoxClicked。
    /// PerformChecked 为 false 时点击不改变 Checked，由调用方自行设置。
    /// </summary>
    public class DataGridViewCheckboxHeaderCell : DataGridViewColumnHeaderCell
    {
        /// <summary>
        /// Side length of the box in pixels; the tick drawn in Paint is laid out for this size.
        /// </summary>
        private const int BoxSize = 13;
        private bool m_Checked;
        /// <summary>
        /// Null means the box position is computed from the current header height.
        /// </summary>
        private Point? m_CheckPoint;

        public DataGridViewCheckboxHeaderCell()
        {
            this.PerformChecked = true;
        }

        /// <summary>
        /// 点击了复选框
        /// </summary>
        public event DataGridViewCheckboxHeaderEventHander OnCheckBoxClicked;

        #region 属性
        /// <summary>是否选中</summary>
        public bool Checked
        {
            get { return this.m_Checked; }
            set
            {
                this.m_Checked = value;
                // Invalidating requires the cell to belong to a grid column; until then only the
                // field changes.
                if (base.DataGridView != null && base.ColumnIndex >= 0)
                {
                    base.DataGridView.InvalidateCell(this);
                }
            }
        }

        /// <summary>点击复选框时自动切换 Checked</summary>
        public bool PerformChecked { get; set; }
        /// <summary>复选框边框颜色</summary>
        public Color BorderColor { get; set; }
        /// <summary>勾的颜色</summary>
        public Color CheckColor { get; set; }
        /// <summary>复选框左上角在列头内的位置（默认左侧垂直居中）</summary>
        public Point CheckPoint
        {
            // By default the box sits 4 pixels from the left and is centred vertically. A 30-pixel
            // header gives y = (30 - 13) / 2 = 8.
            get { return this.m_CheckPoint ?? new Point(4, (this.Size.Height - BoxSize) / 2); }
            set { this.m_CheckPoint = value; }
        }
        #endregion

        private Rectangle BoxBounds
        {
            // Relative to the cell's top-left corner, the same space as e.Location in
            // OnMouseClick; Paint offsets it into grid coordinates.
            get { return new Rectangle(this.CheckPoint, new Size(BoxSize, BoxSize)); }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            Rectangle box = this.BoxBounds;
            box.Offset(cellBounds.Location);
            // The white fill covers any header text or background under the box.
            graphics.FillRectangle(Brushes.White, box);
            using (Pen pen = new Pen(this.BorderColor.IsEmpty ? Color.Gray : this.BorderColor))
            {
                // Width - 1 and Height - 1 keep the outline inside the 13-pixel square.
                graphics.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
            }
            if (this.m_Checked)
            {
                using (Pen pen = new Pen(this.CheckColor.IsEmpty ? Color.Black : this.CheckColor, 2f))
                {
                    // A three-point tick at fixed offsets inside the 13-pixel box.
                    graphics.DrawLines(pen, new Point[] { new Point(box.X + 3, box.Y + 6), new Point(box.X + 5, box.Y + 9), new Point(box.X + 10, box.Y + 3) });
                }
            }
        }

        /// <summary>
        /// 表格转交的列头点击（Mono 的表格不把列头的点击交给列头单元格）
        /// </summary>
        internal void PerformMouseClick(DataGridViewCellMouseEventArgs e)
        {
            this.OnMouseClick(e);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Clicks elsewhere on the header get only the base handling.
            if (!this.BoxBounds.Contains(e.Location))
            {
                return;
            }
            if (this.PerformChecked)
            {
                this.Checked = !this.m_Checked;
            }
            if (this.OnCheckBoxClicked != null)
            {
                // Reports the state after the click. When PerformChecked is false, Checked has not
                // changed, so the inverse is sent as the state the caller is expected to set.
                this.OnCheckBoxClicked(this, new DataGridViewCheckboxHeaderEventArgs(this.PerformChecked ? this.m_Checked : !this.m_Checked));
            }
        }
    }
}
