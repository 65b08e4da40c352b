/*
 * A checkbox column that holds the colours its DataGridViewDisableCheckBoxCell cells read at paint
 * time; the cells store no colours of their own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 复选框列：单元格为 DataGridViewDisableCheckBoxCell，按本列的颜色绘制。
    /// </summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            // Cells for new rows are created from this template, so they get the custom painting.
            base.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }

        /// <summary>勾的颜色</summary>
        public Color CheckColor { get; set; }
        /// <summary>复选框背景色</summary>
        public Color CheckBackColor { get; set; }
        /// <summary>复选框边框颜色</summary>
        public Color CheckBorderColor { get; set; }
        /// <summary>只读单元格的复选框背景色</summary>
        public Color EnabledBackColor { get; set; }

        public override object Clone()
        {
            // The base Clone copies only the standard column settings. The colour properties are
            // copied here so a cloned column paints the same.
            DataGridViewDisableCheckBoxColumn column = (DataGridViewDisableCheckBoxColumn)base.Clone();
            column.CheckColor = this.CheckColor;
            column.CheckBackColor = this.CheckBackColor;
            column.CheckBorderColor = this.CheckBorderColor;
            column.EnabledBackColor = this.EnabledBackColor;
            return column;
        }
    }
}
