/*
 * A checkbox cell that paints its own box using colours from its owning
 * DataGridViewDisableCheckBoxColumn. In any other column it falls back to the standard painting.
 * The base paints everything except the content; then a centred 13-pixel box, its fill and the
 * tick are drawn on top.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 可选行的复选框单元格（不可选的行换成别的单元格类型）：按所在列的颜色绘制复选框，只读时用 EnabledBackColor 填充。
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            DataGridViewDisableCheckBoxColumn column = base.OwningColumn as DataGridViewDisableCheckBoxColumn;
            if (column == null)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // The content parts are masked out so the standard checkbox is not drawn underneath
            // the custom one.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
            // Centred in the cell: a 40x22 cell places the box at X+13, Y+4.
            Rectangle box = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
            // The read-only fill applies only to cells that are read-only on their own, not when
            // the whole grid is read-only, and only when EnabledBackColor is set.
            bool disabled = base.ReadOnly && !column.EnabledBackColor.IsEmpty && base.DataGridView != null && !base.DataGridView.ReadOnly;
            Color back = disabled ? column.EnabledBackColor : (column.CheckBackColor.IsEmpty ? Color.White : column.CheckBackColor);
            using (SolidBrush brush = new SolidBrush(back))
            {
                graphics.FillRectangle(brush, box);
            }
            using (Pen pen = new Pen(column.CheckBorderColor.IsEmpty ? Color.Gray : column.CheckBorderColor))
            {
                graphics.DrawRectangle(pen, box.X, box.Y, box.Width - 1, box.Height - 1);
            }
            // A tick is drawn for a bool true or the string "True". Any other value, including
            // null, draws an empty box.
            if (value is bool && (bool)value || "True".Equals(value as string))
            {
                using (Pen pen = new Pen(column.CheckColor.IsEmpty ? Color.Black : column.CheckColor, 2f))
                {
                    graphics.DrawLines(pen, new Point[] { new Point(box.X + 3, box.Y + 6), new Point(box.X + 5, box.Y + 9), new Point(box.X + 10, box.Y + 3) });
                }
            }
        }
    }
}
