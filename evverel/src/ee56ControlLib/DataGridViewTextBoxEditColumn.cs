/*
 * A text column whose cells are DataGridViewTextBoxCellEditableExtent. The watermark settings are
 * stored on the column and read by each cell when it paints. BorderStyle and ReadonlyStyle are
 * forwarded to the cell template, so they reach cells created afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 可编辑文本列：单元格为 DataGridViewTextBoxCellEditableExtent，空值时显示水印文字。
    /// </summary>
    public class DataGridViewTextBoxEditColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewTextBoxEditColumn()
        {
            base.CellTemplate = new DataGridViewTextBoxCellEditableExtent();
        }

        /// <summary>水印文字</summary>
        public string WaterMarkString { get; set; }
        /// <summary>水印文字颜色</summary>
        public Color WaterMarkForeColor { get; set; }

        /// <summary>单元格输入框边框样式</summary>
        public BorderStyle BorderStyle
        {
            get { return this.Template.BorderStyle; }
            set { this.Template.BorderStyle = value; }
        }

        /// <summary>单元格按只读样式显示</summary>
        public bool ReadonlyStyle
        {
            get { return this.Template.ReadonlyStyle; }
            set { this.Template.ReadonlyStyle = value; }
        }

        private DataGridViewTextBoxCellEditableExtent Template
        {
            // The cast expects CellTemplate to still be the editable cell set in the constructor;
            // any other template type throws InvalidCastException.
            get { return (DataGridViewTextBoxCellEditableExtent)base.CellTemplate; }
        }

        public override object Clone()
        {
            DataGridViewTextBoxEditColumn column = (DataGridViewTextBoxEditColumn)base.Clone();
            // Only the watermark fields are copied here; the other two settings live on the cell
            // template, not the column.
            column.WaterMarkString = this.WaterMarkString;
            column.WaterMarkForeColor = this.WaterMarkForeColor;
            return column;
        }
    }
}
