/*
 * A text cell that paints itself as an input field. After the normal text cell painting it adds a
 * watermark when the value is empty, then an inset border while the cell is editable. The
 * watermark text and colour come from the owning DataGridViewTextBoxEditColumn. BorderStyle and
 * ReadonlyStyle live on the cell and are carried over by Clone.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 可编辑文本单元格：可编辑时画出输入框边框，ReadonlyStyle 时按只读样式（灰底无边框）显示；
    /// 值为空时显示所在列的水印文字。
    /// </summary>
    public class DataGridViewTextBoxCellEditableExtent : DataGridViewTextBoxCell
    {
        public DataGridViewTextBoxCellEditableExtent()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>输入框边框样式</summary>
        public BorderStyle BorderStyle { get; set; }
        /// <summary>按只读样式显示</summary>
        public bool ReadonlyStyle { get; set; }

        public override object Clone()
        {
            // The base Clone copies only standard cell state; without these lines, cells made from
            // a template would lose both settings.
            DataGridViewTextBoxCellEditableExtent cell = (DataGridViewTextBoxCellEditableExtent)base.Clone();
            cell.BorderStyle = this.BorderStyle;
            cell.ReadonlyStyle = this.ReadonlyStyle;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (this.ReadonlyStyle)
            {
                // The grey background is set before the base paints so the whole cell is filled
                // with it.
                cellStyle.BackColor = SystemColors.Control;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            DataGridViewTextBoxEditColumn column = base.OwningColumn as DataGridViewTextBoxEditColumn;
            // A watermark is shown only when the column defines one and the value is null or
            // prints as empty.
            if (column != null && !string.IsNullOrEmpty(column.WaterMarkString) && (value == null || string.Empty.Equals(value.ToString())))
            {
                // Drawn over the already painted cell, in grey unless a colour is set.
                TextRenderer.DrawText(graphics, column.WaterMarkString, cellStyle.Font, cellBounds, column.WaterMarkForeColor.IsEmpty ? Color.Gray : column.WaterMarkForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            // No border for read-only cells or with ReadonlyStyle, so those look like plain text.
            if (!this.ReadonlyStyle && !base.ReadOnly && this.BorderStyle != BorderStyle.None)
            {
                // Inset 2 pixels, with -5 keeping the right and bottom edges inside the grid
                // lines. A 100x24 cell gives a 95x19 box at offset (2,2).
                Rectangle box = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 5, cellBounds.Height - 5);
                if (this.BorderStyle == BorderStyle.Fixed3D)
                {
                    ControlPaint.DrawBorder3D(graphics, box, Border3DStyle.SunkenOuter);
                }
                else
                {
                    graphics.DrawRectangle(Pens.Gray, box);
                }
            }
        }
    }
}
