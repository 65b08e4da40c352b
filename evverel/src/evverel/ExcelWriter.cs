namespace evverel
{
    using System.Collections.Generic;
    using System.IO;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.SS.Util;

    /// <summary>
    /// 导出 Excel（.xls）：按行写单元格，未指定列时接着上一个单元格写
    /// </summary>
    public class ExcelWriter
    {
        /// <summary>
        /// 单元格样式
        /// </summary>
        public enum EnumStyle
        {
            None,
            NotStyle,
            /// <summary>
            /// 表头：加粗、居中、有边框
            /// </summary>
            Header,
            /// <summary>
            /// 合计：加粗
            /// </summary>
            Summary,
            /// <summary>
            /// 间隔提示：左对齐
            /// </summary>
            IntervalTipStyle,
            /// <summary>
            /// 金额：两位小数、右对齐
            /// </summary>
            UnpInputPrice,
            字体居中,
            说明部分,
        }

        private readonly HSSFWorkbook m_workbook = new HSSFWorkbook();
        private readonly Dictionary<EnumStyle, ICellStyle> m_styles = new Dictionary<EnumStyle, ICellStyle>();
        private ICellStyle m_titleStyle;
        private ICellStyle m_feeStyle;
        private ISheet m_sheet;
        private IRow m_row;
        private int m_rowIndex = -1;
        private int m_cellIndex;

        public void CreateSheet(string sheetName)
        {
            this.m_sheet = this.m_workbook.CreateSheet(WorkbookUtil.CreateSafeSheetName(sheetName));
            this.m_rowIndex = -1;
        }

        /// <summary>
        /// 设置列宽（列号从 1 开始，宽度为像素）
        /// </summary>
        public void CreateColumn(int columnIndex, int width)
        {
            this.Sheet.SetColumnWidth(columnIndex - 1, width * 256 / 7);
        }

        public void CreateRow()
        {
            this.m_row = this.Sheet.CreateRow(++this.m_rowIndex);
            this.m_cellIndex = 0;
        }

        /// <summary>
        /// 新建一行，行高为磅
        /// </summary>
        public void CreateRow(int height)
        {
            this.CreateRow();
            this.m_row.HeightInPoints = height;
        }

        /// <summary>
        /// 写文字；columnIndex 为列号（从 1 开始），-1 表示接着写
        /// </summary>
        public void CreateCellString(string value, int columnIndex = -1, EnumStyle style = EnumStyle.None, string format = "")
        {
            ICell cell = this.NextCell(columnIndex, style);
            if (value != null)
                cell.SetCellValue(value);
        }

        public void CreateCellNumber(decimal? value)
        {
            this.SetNumber(this.NextCell(-1, EnumStyle.None), value.HasValue ? (double?)(double)value.Value : null);
        }

        public void CreateCellNumber(int? value)
        {
            this.SetNumber(this.NextCell(-1, EnumStyle.None), value);
        }

        public void CreateCellNumber(long? value)
        {
            this.SetNumber(this.NextCell(-1, EnumStyle.None), value);
        }

        /// <summary>
        /// 写金额（两位小数）
        /// </summary>
        public void CreateCellFeeNumber(decimal? value)
        {
            ICell cell = this.NextCell(-1, EnumStyle.None);
            if (this.m_feeStyle == null)
            {
                this.m_feeStyle = this.m_workbook.CreateCellStyle();
                this.m_feeStyle.DataFormat = this.m_workbook.CreateDataFormat().GetFormat("0.00");
            }
            cell.CellStyle = this.m_feeStyle;
            this.SetNumber(cell, value.HasValue ? (double?)(double)value.Value : null);
        }

        /// <summary>
        /// 写一个跨 colCount 列、rowCount 行的合并单元格
        /// </summary>
        public void CreateMergeCellString(string value, int colCount, int rowCount = 1, EnumStyle style = EnumStyle.None)
        {
            int first = this.m_cellIndex;
            this.CreateCellString(value, -1, style);
            this.Merge(first, colCount, rowCount);
        }

        /// <summary>
        /// 写表格标题：跨 colCount 列，加粗加大、居中
        /// </summary>
        public void CreateMergeHeaderCellString(string value, int colCount)
        {
            int first = this.m_cellIndex;
            ICell cell = this.NextCell(-1, EnumStyle.None);
            cell.SetCellValue(value);
            if (this.m_titleStyle == null)
            {
                this.m_titleStyle = this.m_workbook.CreateCellStyle();
                this.m_titleStyle.Alignment = HorizontalAlignment.Center;
                this.m_titleStyle.VerticalAlignment = VerticalAlignment.Center;
                IFont font = this.m_workbook.CreateFont();
                font.IsBold = true;
                font.FontHeightInPoints = 14;
                this.m_titleStyle.SetFont(font);
            }
            cell.CellStyle = this.m_titleStyle;
            this.Merge(first, colCount, 1);
        }

        public void Save(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                this.m_workbook.Write(stream);
            }
        }

        #region 私有方法
        private ISheet Sheet
        {
            get
            {
                if (this.m_sheet == null)
                    this.CreateSheet("Sheet1");
                return this.m_sheet;
            }
        }

        private ICell NextCell(int columnIndex, EnumStyle style)
        {
            if (this.m_row == null)
                this.CreateRow();
            if (columnIndex > 0)
                this.m_cellIndex = columnIndex - 1;
            ICell cell = this.m_row.CreateCell(this.m_cellIndex++);
            ICellStyle cellStyle = this.GetStyle(style);
            if (cellStyle != null)
                cell.CellStyle = cellStyle;
            return cell;
        }

        private void SetNumber(ICell cell, double? value)
        {
            if (value.HasValue)
                cell.SetCellValue(value.Value);
        }

        private void Merge(int firstColumn, int colCount, int rowCount)
        {
            if (colCount > 1 || rowCount > 1)
                this.Sheet.AddMergedRegion(new CellRangeAddress(this.m_rowIndex, this.m_rowIndex + rowCount - 1, firstColumn, firstColumn + colCount - 1));
            this.m_cellIndex = firstColumn + colCount;
        }

        private ICellStyle GetStyle(EnumStyle style)
        {
            if (style == EnumStyle.None || style == EnumStyle.NotStyle)
                return null;
            ICellStyle cellStyle;
            if (this.m_styles.TryGetValue(style, out cellStyle))
                return cellStyle;
            cellStyle = this.m_workbook.CreateCellStyle();
            cellStyle.VerticalAlignment = VerticalAlignment.Center;
            IFont font = this.m_workbook.CreateFont();
            switch (style)
            {
                case EnumStyle.Header:
                    font.IsBold = true;
                    cellStyle.Alignment = HorizontalAlignment.Center;
                    cellStyle.BorderTop = cellStyle.BorderBottom = cellStyle.BorderLeft = cellStyle.BorderRight = BorderStyle.Thin;
                    break;
                case EnumStyle.Summary:
                    font.IsBold = true;
                    break;
                case EnumStyle.IntervalTipStyle:
                    cellStyle.Alignment = HorizontalAlignment.Left;
                    break;
                case EnumStyle.UnpInputPrice:
                    cellStyle.Alignment = HorizontalAlignment.Right;
                    cellStyle.DataFormat = this.m_workbook.CreateDataFormat().GetFormat("0.00");
                    break;
                case EnumStyle.字体居中:
                    cellStyle.Alignment = HorizontalAlignment.Center;
                    break;
                case EnumStyle.说明部分:
                    cellStyle.Alignment = HorizontalAlignment.Left;
                    cellStyle.WrapText = true;
                    break;
            }
            cellStyle.SetFont(font);
            this.m_styles[style] = cellStyle;
            return cellStyle;
        }
        #endregion
    }
}
