using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ee56ControlLib
{
    /// <summary>
    /// 表格基类：自绘列头（背景、分隔线、排序箭头、悬停色）、行线、分组线、选中行颜色，
    /// 加载中提示（IsShowLoading）与无数据提示（IsShowEmptyTip）。
    /// </summary>
    public class XDataGridViewBase : DataGridView
    {
        private bool m_IsShowLoading;
        private int m_HoverColumnIndex = -1;
        private int m_HoverRowIndex = -1;
        private readonly List<DataGridViewColumn> m_ShowColumns = new List<DataGridViewColumn>();

        public XDataGridViewBase()
        {
            base.DoubleBuffered = true;
            this.SortedColumnIndex = -1;
            this.ColIndexListRTL = new List<int>();
        }

        private int m_RTLBaseWidth;

        /// <summary>表格伸缩：这些列（索引）随表格宽度伸缩，占满余下的宽度（不窄于原宽）</summary>
        public List<int> ColIndexListRTL { get; set; }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (this.ColIndexListRTL.Count == 0 || this.ColIndexListRTL[0] >= base.Columns.Count)
            {
                return;
            }
            DataGridViewColumn column = base.Columns[this.ColIndexListRTL[0]];
            if (this.m_RTLBaseWidth == 0)
            {
                this.m_RTLBaseWidth = column.Width;
            }
            int others = base.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) - column.Width + (base.RowHeadersVisible ? base.RowHeadersWidth : 0);
            column.Width = Math.Max(this.m_RTLBaseWidth, base.ClientSize.Width - others - 2);
        }

        #region 属性
        /// <summary>数据源；给的不是列表（如 new object()）时清空表格</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value is System.Collections.IList || value is System.ComponentModel.IListSource ? value : null; }
        }

        /// <summary>显示“正在加载”提示</summary>
        public bool IsShowLoading
        {
            get { return this.m_IsShowLoading; }
            set { this.m_IsShowLoading = value; base.Invalidate(); }
        }

        /// <summary>无数据时显示“暂无数据”</summary>
        public bool IsShowEmptyTip { get; set; }

        /// <summary>无数据提示的文字（为空时用默认的）</summary>
        public string ShowText { get; set; }
        /// <summary>列头背景色</summary>
        public Color ColumnHeaderColor { get; set; }
        /// <summary>鼠标所在的可排序列头背景色</summary>
        public Color ColumnHeaderHoverColor { get; set; }
        /// <summary>列头下边线颜色</summary>
        public Color ColumnHeaderBottomLineColor { get; set; }
        /// <summary>列之间的分隔线颜色</summary>
        public Color ColumnSplitLineColor { get; set; }
        /// <summary>数据行的分隔线颜色</summary>
        public Color GridViewLineColor { get; set; }
        /// <summary>选中行背景色</summary>
        public Color SelectionRowsBackColor { get; set; }
        /// <summary>鼠标所在行的背景色</summary>
        public Color CellBackColor { get; set; }
        /// <summary>分组线颜色</summary>
        public Color GroupRowColor { get; set; }
        /// <summary>分组：成对的起止行号，组末行下画分组线</summary>
        public List<int> ListGroupRow { get; set; }
        /// <summary>可排序的列序号（null 为全部列）</summary>
        public List<int> ListSortableColumnIndex { get; set; }
        /// <summary>当前排序列（-1 无）</summary>
        public int SortedColumnIndex { get; set; }
        /// <summary>当前排序为降序</summary>
        public bool IsDescendingSorted { get; set; }
        /// <summary>数据行之间画分隔线</summary>
        public bool IsRowSeparate { get; set; }
        /// <summary>不画行线的列（按列序号）</summary>
        public List<int> ListUnSplitColumn { get; set; }
        /// <summary>简单样式：列头不自绘</summary>
        public bool IsShowAsSimpleStyle { get; set; }
        /// <summary>无数据时显示背景图片</summary>
        public bool IsDisplayBackgroundImage { get; set; }
        /// <summary>单击任一单元格选中整行</summary>
        public bool IsSelectFullRow { get; set; }
        /// <summary>数据行的列之间也画分隔线</summary>
        public bool IsSplitColumnContent { get; set; }
        #endregion

        /// <summary>
        /// 加入一个链接样式的列：鼠标在其单元格上时显示手形
        /// </summary>
        public void AddShowColumn(DataGridViewColumn column)
        {
            if (column != null && !this.m_ShowColumns.Contains(column))
            {
                this.m_ShowColumns.Add(column);
            }
        }

        /// <summary>
        /// 该列是否可排序
        /// </summary>
        protected bool IsSortableColumn(int columnIndex)
        {
            return this.ListSortableColumnIndex == null || this.ListSortableColumnIndex.Contains(columnIndex);
        }

        /// <summary>
        /// 该行是否为分组末行
        /// </summary>
        protected bool IsGroupEndRow(int rowIndex)
        {
            if (this.ListGroupRow == null)
            {
                return false;
            }
            for (int i = 1; i < this.ListGroupRow.Count; i += 2)
            {
                if (this.ListGroupRow[i] == rowIndex)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex < 0)
            {
                return;
            }
            if (e.RowIndex == -1)
            {
                if (!this.IsShowAsSimpleStyle)
                {
                    this.PaintHeader(e);
                }
                return;
            }
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            if (selected && !this.SelectionRowsBackColor.IsEmpty)
            {
                e.CellStyle.SelectionBackColor = this.SelectionRowsBackColor;
            }
            else if (!selected && e.RowIndex == this.m_HoverRowIndex && !this.CellBackColor.IsEmpty)
            {
                e.CellStyle.BackColor = this.CellBackColor;
            }
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            Rectangle r = e.CellBounds;
            if (this.IsRowSeparate && !this.GridViewLineColor.IsEmpty && (this.ListUnSplitColumn == null || !this.ListUnSplitColumn.Contains(e.ColumnIndex)))
            {
                using (Pen pen = new Pen(this.GridViewLineColor))
                {
                    e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                }
            }
            if (this.IsSplitColumnContent && !this.ColumnSplitLineColor.IsEmpty)
            {
                using (Pen pen = new Pen(this.ColumnSplitLineColor))
                {
                    e.Graphics.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
                }
            }
            if (!this.GroupRowColor.IsEmpty && this.IsGroupEndRow(e.RowIndex))
            {
                using (Pen pen = new Pen(this.GroupRowColor))
                {
                    e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// 绘制列头：背景、文字、下边线、分隔线、排序箭头
        /// </summary>
        protected virtual void PaintHeader(DataGridViewCellPaintingEventArgs e)
        {
            Rectangle r = e.CellBounds;
            Color back = (e.ColumnIndex == this.m_HoverColumnIndex && !this.ColumnHeaderHoverColor.IsEmpty && this.IsSortableColumn(e.ColumnIndex))
                ? this.ColumnHeaderHoverColor
                : (this.ColumnHeaderColor.IsEmpty ? e.CellStyle.BackColor : this.ColumnHeaderColor);
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, r);
            }
            e.Paint(r, DataGridViewPaintParts.ContentForeground);
            if (!this.ColumnHeaderBottomLineColor.IsEmpty)
            {
                using (Pen pen = new Pen(this.ColumnHeaderBottomLineColor))
                {
                    e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                }
            }
            if (!this.ColumnSplitLineColor.IsEmpty)
            {
                using (Pen pen = new Pen(this.ColumnSplitLineColor))
                {
                    e.Graphics.DrawLine(pen, r.Right - 1, r.Top + 4, r.Right - 1, r.Bottom - 5);
                }
            }
            if (e.ColumnIndex == this.SortedColumnIndex)
            {
                int x = r.Right - 10, y = r.Top + r.Height / 2;
                Point[] arrow = this.IsDescendingSorted
                    ? new Point[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) }
                    : new Point[] { new Point(x - 4, y + 2), new Point(x + 4, y + 2), new Point(x, y - 2) };
                using (SolidBrush brush = new SolidBrush(e.CellStyle.ForeColor))
                {
                    e.Graphics.FillPolygon(brush, arrow);
                }
            }
            e.Handled = true;
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseEnter(e);
            if (e.RowIndex == -1 && e.ColumnIndex >= 0)
            {
                this.m_HoverColumnIndex = e.ColumnIndex;
                base.InvalidateCell(e.ColumnIndex, -1);
            }
            else if (e.RowIndex >= 0)
            {
                this.m_HoverRowIndex = e.RowIndex;
                if (!this.CellBackColor.IsEmpty)
                {
                    base.InvalidateRow(e.RowIndex);
                }
                if (e.ColumnIndex >= 0 && this.m_ShowColumns.Contains(base.Columns[e.ColumnIndex]))
                {
                    base.Cursor = Cursors.Hand;
                }
            }
        }

        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            base.OnCellMouseLeave(e);
            if (e.RowIndex == -1 && this.m_HoverColumnIndex >= 0 && this.m_HoverColumnIndex < base.ColumnCount)
            {
                int old = this.m_HoverColumnIndex;
                this.m_HoverColumnIndex = -1;
                base.InvalidateCell(old, -1);
            }
            else if (e.RowIndex >= 0)
            {
                this.m_HoverRowIndex = -1;
                if (!this.CellBackColor.IsEmpty && e.RowIndex < base.RowCount)
                {
                    base.InvalidateRow(e.RowIndex);
                }
                base.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 显示区域：不含显示着的横向滚动条（.NET 如此；Mono 的含滚动条，贴着底边放的控件会被它盖住）
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rect = base.DisplayRectangle;
                if (Type.GetType("Mono.Runtime") != null && base.HorizontalScrollBar.Visible)
                {
                    rect.Height -= base.HorizontalScrollBar.Height;
                }
                return rect;
            }
        }

        /// <summary>
        /// 按列排序。Mono 给绑定的列表排序后不发 DataBindingComplete（.NET 会发），
        /// 靠它填写的未绑定列就空了，所以在 Mono 下补发一次
        /// </summary>
        public override void Sort(DataGridViewColumn dataGridViewColumn, System.ComponentModel.ListSortDirection direction)
        {
            base.Sort(dataGridViewColumn, direction);
            if (base.DataSource != null && Type.GetType("Mono.Runtime") != null)
            {
                this.OnDataBindingComplete(new DataGridViewBindingCompleteEventArgs(System.ComponentModel.ListChangedType.Reset));
            }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            if (this.IsSelectFullRow && e.RowIndex >= 0 && e.RowIndex < base.RowCount)
            {
                base.Rows[e.RowIndex].Selected = true;
            }
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            DataGridViewCheckboxHeaderCell header = e.ColumnIndex >= 0 ? base.Columns[e.ColumnIndex].HeaderCell as DataGridViewCheckboxHeaderCell : null;
            if (header != null && Type.GetType("Mono.Runtime") != null)
            {
                header.PerformMouseClick(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string tip = null;
            if (this.m_IsShowLoading)
            {
                tip = "正在加载数据，请稍候……";
            }
            else if (base.RowCount == 0)
            {
                if (this.IsDisplayBackgroundImage && this.BackgroundImage != null)
                {
                    Image img = this.BackgroundImage;
                    e.Graphics.DrawImage(img, (base.Width - img.Width) / 2, (base.Height - img.Height) / 2, img.Width, img.Height);
                }
                else if (this.IsShowEmptyTip)
                {
                    tip = string.IsNullOrEmpty(this.ShowText) ? "暂无数据" : this.ShowText;
                }
            }
            if (tip != null)
            {
                int top = base.ColumnHeadersVisible ? base.ColumnHeadersHeight : 0;
                Rectangle area = new Rectangle(0, top, base.Width, Math.Max(30, base.Height - top));
                TextRenderer.DrawText(e.Graphics, tip, this.Font, area, Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
