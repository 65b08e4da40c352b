/*
 * Holds the shared state of the reconciliation statement control and the helpers that query, total
 * and export it. QueryStatementData picks one server query by the current statement type. After
 * the grid is bound, SetControlValue counts the real rows and enables export only when there are
 * any. AlignFooter sizes and places the footer panel under the visible columns. ExportToExcel asks
 * for a file name, and WriteStatement then writes the visible columns in their on-screen order.
 * Changing either date clears the last result through RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;

namespace evverel
{
    /// <summary>
    /// 对账单：各部分共用的字段
    /// </summary>
    public partial class UCReconciliationStatement : UCContentControl
    {
        #region 字段
        /// <summary>表格线颜色</summary>
        private Color gridLineColor;
        /// <summary>当前对账单类型</summary>
        private EnumExportRecordType exportRecordType;
        /// <summary>当前对账行（-1 为无）</summary>
        private int currentRowIndex;
        private string currentSiteCode;
        private string currentSiteName;
        private string currentQueryText;
        /// <summary>合计区（代码中创建，置于对账表内）</summary>
        private FlowLayoutPanel pnlFooter;
        /// <summary>上次查询的运单</summary>
        private List<ConsignmentNoteDTO> consignmentNoteList;
        /// <summary>上次查询的配转单</summary>
        private List<ReconsignmentNoteDTO> reconsignmentNoteList;
        /// <summary>上次查询的配转信息</summary>
        private List<ReconsignmentInfoDTO> reconsignmentInfoList;
        /// <summary>上次查询的干线单</summary>
        private List<LoadingNoteDTO> loadingNoteList;
        /// <summary>上次查询的外协单</summary>
        private List<OutsourcingNoteDTO> outsourcingNoteList;
        /// <summary>上次查询的接货结算单</summary>
        private List<PickUpSettlementNoteDTO> pickUpSettlementList;
        /// <summary>上次查询的对账子单</summary>
        private List<CheckDataDTO> checkDataDTOList;
        /// <summary>当前选中的对账单模板按钮</summary>
        private TabItemButton selectedTemplateButton;
        /// <summary>自定义对账单设置</summary>
        private UCReconciliationStatementSettings ucReconciliationStatementSettings;
        /// <summary>添加模板按钮</summary>
        private ImageButton btnAddTemplate;
        /// <summary>明细查询：是否已结账、所点列、单号、统计类型</summary>
        private string isConcludeData;
        private int columnIndex;
        private string noteNumber;
        private string statisticType;
        #endregion


        #region 查询、合计栏与导出
        /// <summary>
        /// 按当前对账单类型向服务器查询（起止日期、对账对象）
        /// </summary>
        private void QueryStatementData()
        {
            // Each statement type starts exactly one query. Any type not listed here starts
            // nothing and leaves the grid as it is.
            switch (this.exportRecordType)
            {
                // Both this case and the next run the same query method, and the flag sent decides
                // which query slot gets the filter.
                case EnumExportRecordType.托运单:
                    this.OutsourceTransportData(true);
                    break;
                case EnumExportRecordType.退货单:
                    this.OutsourceTransportData(false);
                    break;
                case EnumExportRecordType.退货明细:
                    this.GetExportDataListForLoadingForm();
                    break;
                case EnumExportRecordType.验货对账单:
                    this.GetExportDataListForReconsignmentForm();
                    break;
                case EnumExportRecordType.配送单:
                    this.GetExportDataListForPickUpSettlementForm();
                    break;
                case EnumExportRecordType.外发单:
                    this.GetExportDataListForOutsourcingDepartureForm();
                    break;
            }
        }

        /// <summary>
        /// 显示列改变后：合计栏与可见列同宽，贴在表格底部
        /// </summary>
        private void AlignFooter()
        {
            int width = 0;
            // The footer width is the sum of the visible column widths. For example, columns of 80
            // and 120 in a 300-wide grid give 200, which is then raised to 300.
            foreach (DataGridViewColumn column in this.VisibleColumns())
            {
                width += column.Width;
            }
            // The footer is never narrower than the grid, so it spans the whole width when the
            // columns do not fill it.
            this.pnlFooter.Width = width < this.dgvStatement.Width ? this.dgvStatement.Width : width;
            // A negative x equal to the horizontal scroll offset keeps the footer aligned with the
            // scrolled columns. The y value sets it flush with the bottom of the display area.
            this.pnlFooter.Location = new Point(-this.dgvStatement.HorizontalScrollingOffset, this.dgvStatement.DisplayRectangle.Height - this.pnlFooter.Height);
            this.pnlFooter.Invalidate();
        }

        /// <summary>
        /// 对账表的可见列，按显示顺序
        /// </summary>
        private List<DataGridViewColumn> VisibleColumns()
        {
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn column in this.dgvStatement.Columns)
            {
                if (column.Visible)
                {
                    columns.Add(column);
                }
            }
            // The Columns collection is in index order, not on-screen order. Sorting by
            // DisplayIndex makes the footer and the export follow the order the user sees after
            // reordering columns.
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            return columns;
        }

        /// <summary>
        /// 所点统计项的现金明细放入明细表
        /// </summary>
        private void ShowStationCashDetailList(List<CashDetailDTO> list, string noteNumber, string isConcludeData, int columnIndex)
        {
            this.dgvSummary.IsShowLoading = false;
            // A null result binds an empty list, so the detail grid is cleared instead of keeping
            // the previous rows.
            this.dgvSummary.DataSource = list ?? new List<CashDetailDTO>();
        }

        /// <summary>
        /// 导出Excel：选文件后写出
        /// </summary>
        private void ExportToExcel()
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
                saveFileDialog.RestoreDirectory = true;
                // The default name joins the start and end days, each written as eight digits of
                // year, month and day, followed by the enum member name of the current type.
                saveFileDialog.FileName = string.Format("{0:yyyyMMdd}-{1:yyyyMMdd}{2}.xls", this.dtpBegin.SelectDate, this.dtpEnd.SelectDate, this.exportRecordType);
                // Nothing is written when the dialog is cancelled or the name is blank.
                if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
                {
                    this.WriteStatement(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// 对账表的可见列按显示顺序写入Excel：标题行为起止日期，表头，每行一条
        /// </summary>
        private void WriteStatement(string fileName)
        {
            ExcelWriter writer = new ExcelWriter();
            writer.CreateSheet(this.exportRecordType.ToString());
            List<DataGridViewColumn> columns = this.VisibleColumns();
            writer.CreateRow(25);
            // The title holds the date range, merged across one cell per visible column.
            writer.CreateMergeCellString(string.Format("{0:yyyy-MM-dd} - {1:yyyy-MM-dd}", this.dtpBegin.SelectDate, this.dtpEnd.SelectDate), columns.Count);
            writer.CreateRow();
            foreach (DataGridViewColumn column in columns)
            {
                writer.CreateCellString(column.HeaderText);
            }
            // Every grid row is written, including the blank padding rows that the display methods
            // append.
            foreach (DataGridViewRow row in this.dgvStatement.Rows)
            {
                writer.CreateRow();
                foreach (DataGridViewColumn column in columns)
                {
                    // Cells are read by column.Index, while headers come from the same sorted
                    // list, so every value lands under its own header.
                    object value = row.Cells[column.Index].Value;
                    // Decimals go out as numeric cells, dates as text in year/month/day form, and
                    // anything else as its text. A null value is passed through as null.
                    if (value is decimal)
                    {
                        writer.CreateCellNumber((decimal?)value);
                    }
                    else if (value is DateTime)
                    {
                        writer.CreateCellString(((DateTime)value).ToString("yyyy/MM/dd"));
                    }
                    else
                    {
                        writer.CreateCellString(value == null ? null : value.ToString());
                    }
                }
            }
            writer.Save(fileName);
        }
        #endregion

        #region 查询条件与显示
        /// <summary>
        /// 对账对象的查询条件（属性名 → 对账对象框的文字）：isNote 为 true 时按本类单据的对账对象
        /// （运单为托运人，配转、外协单为承运商，干线、接货结算单为车牌），false 时按车牌
        /// </summary>
        private Dictionary<string, string> GetNetworkTailGoodQuery(bool isNote)
        {
            Dictionary<string, string> query = new Dictionary<string, string>();
            string text = this.txtSite.Text.Trim();
            // A blank or whitespace-only box gives an empty dictionary, so the query has no
            // condition for the reconciliation object.
            if (!string.IsNullOrEmpty(text))
            {
                // The default key is the vehicle number. With isNote false it is always used. For
                // example, type 外发单 with isNote true and text " A1 " gives CarrierPartnerName =
                // "A1".
                string property = "VehicleNumber";
                if (isNote && this.exportRecordType == EnumExportRecordType.托运单)
                {
                    property = "ConsignorName";
                }
                else if (isNote && (this.exportRecordType == EnumExportRecordType.退货单 || this.exportRecordType == EnumExportRecordType.外发单 || this.exportRecordType == EnumExportRecordType.验货对账单))
                {
                    property = "CarrierPartnerName";
                }
                query[property] = text;
            }
            return query;
        }

        /// <summary>
        /// 对账对象的匹配文字放入对账对象框的下拉
        /// </summary>
        private void ShowExportDataMatchList(List<string> list, StateEnum.ReconciliationObject reconciliation)
        {
            // The matched texts replace the items in the dropdown of the object box.
            this.txtSite.SetItems(list);
        }

        /// <summary>
        /// 表格绑定后：合计栏写出行数，导出按钮按有无数据可用
        /// </summary>
        private void SetControlValue()
        {
            int count = 0;
            foreach (DataGridViewRow row in this.dgvStatement.Rows)
            {
                // Only rows bound to a non-blank item are counted, so padding rows are excluded.
                // For example, three notes with both options on give six rows plus two blanks,
                // which counts as 6.
                if (row.Cells.Count > 0 && row.DataBoundItem != null && !IsBlank(row.DataBoundItem))
                {
                    count++;
                }
            }
            this.lblTotal.Text = count.ToString();
            // Export stays disabled while no real row is shown.
            this.btnExport.Enabled = count > 0;
            this.pnlFooter.Invalidate();
        }

        /// <summary>
        /// 列表末尾补的空行（合计行）
        /// </summary>
        private static bool IsBlank(object item)
        {
            foreach (System.Reflection.PropertyInfo property in item.GetType().GetProperties())
            {
                // Indexers are skipped because they need arguments. An item counts as blank only
                // when every other public property reads null.
                if (property.GetIndexParameters().Length == 0 && property.GetValue(item, null) != null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 起止日期改变：清空上次的结果
        /// </summary>
        private void DateTime_Selected(object sender, System.EventArgs e)
        {
            // Clearing the grid on a date change keeps results from the old range from being
            // exported under the new dates.
            this.RefreshData();
        }

        /// <summary>
        /// 对账对象框回车：取匹配文字
        /// </summary>
        private void TxtSite_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The match request always asks for consignor names of the station consignment
                // type, whatever statement type is selected. The result arrives through
                // ShowExportDataMatchList.
                this.ModifyMatchList(StateEnum.ReconciliationObject.ConsignorName, StateEnum.ReconciliationNoteType.StationConsignment);
            }
        }

        /// <summary>
        /// 窗体激活：收起下拉与明细浮层
        /// </summary>
        private void StaticEventManager_FormActivate()
        {
            // Open dropdowns and the detail popup are closed whenever the form is activated, so
            // none stays open from before.
            this.txtSite.DropDownClose();
            this.txtCategory.DropDownClose();
            this.pnlDetailPopup.Visible = false;
        }
        #endregion
    }
}
