/*
 * Handles grid events for UCDynamicControl across the main grid YwbKAf0MAQk and the second-level
 * grid dgvSecondLevel. Horizontal scrolls and column-width changes on either grid call
 * UpdateSummaryLabels. Clicks on certain data cells pass the cell text to PerformFindNumberClick,
 * with a note type chosen from m_StatisticsType. In month or year view, a click in the second grid
 * instead reads a date and switches to a finer view. Header clicks rebuild the current view's
 * entry in m_SortOrders, clear m_PageRecords and reload the page remembered from
 * rYrKNw1EoYY.CurrentPage.
 */
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using evverel.Util;
using galdalor;
using evverel.Properties;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using System.Linq;
using ee56ControlLib;
namespace evverel
{
    public partial class UCDynamicControl
    {
        /// <summary>
        /// 判断列头是否显示为点击状态
        /// </summary>
        private void DataGridViewScroll(object sender, ScrollEventArgs e)
        {
            // Vertical scrolling is ignored; only horizontal scrolls refresh the summary labels
            // and may adjust the new offset.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                UpdateSummaryLabels();

                // MousePosition is in screen coordinates, so it is converted with PointToClient
                // before the hit test. When the pointer is outside the grid during the scroll, the
                // new offset is nudged by one. For example, an offset of 0 becomes 1, and an
                // offset of 40 becomes 39.
                if (!YwbKAf0MAQk.ClientRectangle.Contains(YwbKAf0MAQk.PointToClient(MousePosition)))
                {
                    // Zero is treated separately so the nudge never produces a negative offset.
                    if (e.NewValue == 0)
                    {
                        e.NewValue += 1;
                    }
                    else
                    {
                        e.NewValue -= 1;
                    }
                }
            }
        }

        /// <summary>
        /// 判断列头是否显示为点击状态
        /// </summary>
        private void DataGridViewColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // A width change moves every column to its right, so the labels are recalculated just
            // as they are after a horizontal scroll.
            UpdateSummaryLabels();
        }

        #region SecondeDataGridView /二级列表事件

        /// <summary>
        /// 判断列头是否显示为点击状态
        /// </summary>
        private void SecondeDataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // This mirrors the main grid's scroll handling, but the hit test uses
                // dgvSecondLevel's own client area.
                UpdateSummaryLabels();

                // The same one-step nudge applies: 0 becomes 1, and any other offset drops by one
                // when the pointer is outside dgvSecondLevel.
                if (!dgvSecondLevel.ClientRectangle.Contains(dgvSecondLevel.PointToClient(MousePosition)))
                {
                    if (e.NewValue == 0)
                    {
                        e.NewValue += 1;
                    }
                    else
                    {
                        e.NewValue -= 1;
                    }
                }

            }
        }

        /// <summary>
        /// 判断列头是否显示为点击状态
        /// </summary>
        private void SecondeDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The second grid's column widths trigger the same label refresh as the main grid's.
            UpdateSummaryLabels();

        }


        /// <summary>
        /// Index -1 marks the header row or the row-header column, so those clicks do nothing.
        /// Three columns open a note lookup by cell value, while uY9KEJrua01 drills into a date
        /// view. Every other column is ignored.
        /// </summary>
        private void SecondeDataGridView_CellMouseDown(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {


                //回执单
                if (e.ColumnIndex == BjRKpm0J7qu.Index || e.ColumnIndex == OVEKE9pGS69.Index || e.ColumnIndex == OeRKp7bh6X4.Index)
                {
                    // The clicked cell's value is inserted into a fixed format string to build the
                    // lookup text.
                    string text = string.Format("חTX9־ּٛܫټܺٙٛט٦ػ׼אןؤY", dgvSecondLevel.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    Rectangle rect = dgvSecondLevel.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    // This converts the cell rectangle from grid coordinates by adding the grid's
                    // offset and pnlGrids's offset. For example, a cell at (10,20) in a grid at
                    // (5,5) inside pnlGrids at (100,50) becomes (115,75).
                    rect.Offset(dgvSecondLevel.Left + pnlGrids.Left, dgvSecondLevel.Top + pnlGrids.Top);
                    // The first six view types accept the click but start no lookup. The eight
                    // receipt-style types look up 接货单 with Rectangle.Empty, so no cell position is
                    // passed. TakePlan and TakeDelForDate both look up 提货单 with the cell rectangle
                    // and differ only in the final flag.
                    switch (this.m_StatisticsType)
                    {
                        case UCDynamicType.DepartCar:
                            break;
                        case UCDynamicType.OneOutSourcing:
                            break;
                        case UCDynamicType.OneTransportSourcing:
                            break;
                        case UCDynamicType.Car:
                            break;
                        case UCDynamicType.TwoOutSourcing:
                            break;
                        case UCDynamicType.TwoTransportSourcing:
                            break;
                        case UCDynamicType.OneReceipt:
                        case UCDynamicType.TwoReceipt:
                        case UCDynamicType.OneTransfer:
                        case UCDynamicType.OneArrive:
                        case UCDynamicType.TwoTransfer:
                        case UCDynamicType.TwoArrive:
                        case UCDynamicType.TakeTheir:
                        case UCDynamicType.DeliveryForDate:
                            this.PerformFindNumberClick(EnumNoteType.接货单, text, Rectangle.Empty,false);
                            break;
                        case UCDynamicType.TakePlan:
                            this.PerformFindNumberClick(EnumNoteType.提货单, text, rect, true);
                            break;
                        case UCDynamicType.TakeDelForDate:
                            this.PerformFindNumberClick(EnumNoteType.提货单, text, rect, false);
                            break;
                        default:
                            break;
                    }
                }
                //运单
                else if (e.ColumnIndex == uY9KEJrua01.Index)
                {
                    // The drill-down works only in month or year view; in any other view a click
                    // on this column has no effect.
                    if (this.lblByMonth.IsSelected || this.lblByYear.IsSelected)
                    {
                        // The date text comes from the PkmKELo4JGm column of the same row, not
                        // from the clicked cell.
                        string text = string.Format("חTX9־·ٛט٦ػ׼אןؤY", dgvSecondLevel.Rows[e.RowIndex].Cells[PkmKELo4JGm.Name].Value);
                        // TryParse always overwrites this value, with DateTime.MinValue on
                        // failure. The date is used only when parsing succeeds, so an unparsable
                        // cell changes nothing.
                        DateTime dateText = DateTime.Now;
                        if (DateTime.TryParse(text, out dateText))
                        {
                            // SelectDate is stored before the view label is clicked, so it is
                            // already in place when the view changes.
                            this.qL6KASNRMwc.SelectDate = dateText;
                            // The click moves to the other view: from lblByYear to lblByMonth,
                            // and otherwise to lblByDate.
                            if (this.lblByYear.IsSelected)
                            {
                                this.lblByMonth.PerformClick();
                            }
                            else
                            {
                                this.lblByDate.PerformClick();
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region dataGridView和二级 datagridview关联 事件

        /// <summary>
        /// 显示提示信息
        /// </summary>
        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //记住选中的分页
            this.m_CurrentPage = this.rYrKNw1EoYY.CurrentPage;
            // The page is recorded before the bounds check, so entering a header also updates
            // m_CurrentPage.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Only the hlRKNFSp1dS column reacts to content clicks; other columns only update
                // m_CurrentPage.
                if (e.ColumnIndex == hlRKNFSp1dS.Index)
                {
                    // Formatting with "{0}" turns a null cell value into an empty string instead
                    // of throwing.
                    string text = string.Format("{0}", YwbKAf0MAQk.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    Rectangle rect = YwbKAf0MAQk.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    // The rectangle is shifted by YwbKAf0MAQk's position and pnlGrids's position,
                    // the same way as for the second grid.
                    rect.Offset(YwbKAf0MAQk.Left + pnlGrids.Left, YwbKAf0MAQk.Top + pnlGrids.Top);
                    // 接货单 lookups pass Rectangle.Empty. 发车单, 运输单 and 到付单 lookups pass the cell
                    // rectangle. Any view type not listed here ignores the click.
                    switch (this.m_StatisticsType)
                    {
                        case UCDynamicType.OneReceipt:
                        case UCDynamicType.OneOutSourcing:
                        case UCDynamicType.TwoOutSourcing:
                        case UCDynamicType.ReceiptsForDate:
                        case UCDynamicType.OutSourcingForDate:
                            this.PerformFindNumberClick(EnumNoteType.接货单, text, Rectangle.Empty, false);
                            break;
                        case UCDynamicType.DepartCar:
                        case UCDynamicType.Car:
                        case UCDynamicType.CarForDate:
                            this.PerformFindNumberClick(EnumNoteType.发车单, text, rect, false);
                            break;
                        case UCDynamicType.OneTransportSourcing:
                        case UCDynamicType.TwoTransportSourcing:
                        case UCDynamicType.TransportForDate:
                            this.PerformFindNumberClick(EnumNoteType.运输单, text, rect, false);
                          
                            break;
                        case UCDynamicType.ArriverDelForDate:
                            this.PerformFindNumberClick(EnumNoteType.到付单, text, rect, false);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    
       

        /// <summary>
        /// 点击列头进行排序
        /// </summary>
        private void UCDataGridView_CellMouseDown(object sender, DataGridViewCellEventArgs e)
        {
            // Header sorting is disabled in month and year views. The method returns before
            // m_CurrentPage is updated, so the remembered page stays as it was.
            if (this.lblByMonth.IsSelected  || this.lblByYear.IsSelected)
            {
                return;
            }
            //记住选中的分页
            this.m_CurrentPage = rYrKNw1EoYY.CurrentPage;
            // Only real column headers (row -1, column not -1) go on to sorting. A body cell click
            // only records the current page.
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
                // Each branch below builds a fresh dictionary and replaces the view's entry with
                // it, so only one sort key is kept per view. For example, after sorting by column
                // A, a click on column B leaves only B's key.
                Dictionary<string, string> tempDic = new Dictionary<string, string>();
                string strSortName = string.Empty;
                // The column is taken from dgvSecondLevel whichever grid raised the event.
                // e.ColumnIndex must be a valid index there, or the indexer throws.
                DataGridViewColumn columnText = dgvSecondLevel.Columns[e.ColumnIndex];
                // Here the clicked column is compared with g60KEs0LFeA, but the sort key stored is
                // jDRKPFUK7SC's DataPropertyName.
                if (e.ColumnIndex == g60KEs0LFeA.Index)
                {
                    dgvSecondLevel.SortedColumnIndex = e.ColumnIndex;
                    tempDic = new Dictionary<string, string>();
                    // m_SortOrders must already hold an entry for the current view type, or this
                    // lookup throws KeyNotFoundException.
                    if (m_SortOrders[m_StatisticsType].ContainsKey(jDRKPFUK7SC.DataPropertyName))
                    {
                        // When the key already exists, the new value is one of two fixed strings,
                        // chosen by whether the stored value equals a third string.
                        tempDic.Add(jDRKPFUK7SC.DataPropertyName, m_SortOrders[m_StatisticsType][jDRKPFUK7SC.DataPropertyName] == "ܱۚדۜ\"\"ܺۼذܰ" ? "ܱۚדۜ\"\")" : "ܱۚדۜ\"\"");
                    }
                    else
                    {
                        // On the first click, a fixed initial sort string is stored and the grid
                        // is shown as not descending.
                        tempDic.Add(jDRKPFUK7SC.DataPropertyName, "۞ڳڲ۟۽رޚޅ");
                        dgvSecondLevel.IsDescendingSorted = false;
                    }
                    // Remove comes first because Dictionary.Add throws on an existing key, while
                    // Remove on a missing key only returns false.
                    m_SortOrders.Remove(m_StatisticsType);
                    m_SortOrders.Add(m_StatisticsType, tempDic);
                    // IsDescendingSorted is recomputed from the value just stored, replacing the
                    // false set on a first click.
                    dgvSecondLevel.IsDescendingSorted = m_SortOrders[m_StatisticsType][jDRKPFUK7SC.DataPropertyName] == "̾ݐވڛ᷵ݍު̹٘؟̿کۻܽ۠ݑə˛Ǜǜ˯Ȇ̿";
                }
                //到付单排序
                else if (e.ColumnIndex == IN4KEIEjaLt.Index)
                {
                    // This branch uses the same toggle pattern, but it matches IN4KEIEjaLt and
                    // stores the key under lesKE8e6qyD's DataPropertyName.
                    dgvSecondLevel.SortedColumnIndex = e.ColumnIndex;
                    tempDic = new Dictionary<string, string>();
                    if (m_SortOrders[m_StatisticsType].ContainsKey(lesKE8e6qyD.DataPropertyName))
                    {
                        tempDic.Add(lesKE8e6qyD.DataPropertyName, m_SortOrders[m_StatisticsType][lesKE8e6qyD.DataPropertyName] == "İܲה۞ߩߢމܷܴ" ? "ۚڱדۜ\"\"ܺۼذܰ" : "ܱۚדۜ\"\"");
                    }
                    else
                    {
                        tempDic.Add(lesKE8e6qyD.DataPropertyName, "۞ڳڲ۟۽رޚޅ");
                        dgvSecondLevel.IsDescendingSorted = false;
                    }
                    m_SortOrders.Remove(m_StatisticsType);
                    m_SortOrders.Add(m_StatisticsType, tempDic);
                    // As in the branch above, the descending flag is read from the new entry after
                    // the replacement.
                    dgvSecondLevel.IsDescendingSorted = m_SortOrders[m_StatisticsType][lesKE8e6qyD.DataPropertyName] == "̾ݐވڛ᷵ݍު̹ٴܰޗ۽۰ߕߢ۫";
                }
                //理论到货时间排序
                else if (e.ColumnIndex == nJVKEQLQGQD.Index || e.ColumnIndex == gTkKEVhvKmq.Index)
                {
                    dgvSecondLevel.SortedColumnIndex = e.ColumnIndex;
                    // Both nJVKEQLQGQD and gTkKEVhvKmq map to one combined key, built by
                    // formatting the DataPropertyName of dHNKPTah0Oq and PwqKP9BYbXd. Clicking
                    // either column therefore toggles the same entry.
                    strSortName = string.Format("С;8𸵳翸濜ۼמڱ۾ާݳܽܯۤ᱃@̾ՍșٮâתϖšfǨͩ", dHNKPTah0Oq.DataPropertyName, PwqKP9BYbXd.DataPropertyName);
                    tempDic = new Dictionary<string, string>();
                    if (m_SortOrders[m_StatisticsType].ContainsKey(strSortName))
                    {
                        tempDic.Add(strSortName, m_SortOrders[m_StatisticsType][strSortName] == "ݪӷדۜ\"\"ܺۼذܰ" ? "ƺϗǨǺɴ͸ĒӍ" : "ܱۚדۜ\"\"");
                    }
                    else
                    {
                        tempDic.Add(strSortName, "۞ڳڲ۟۽رޚޅ");
                        dgvSecondLevel.IsDescendingSorted = false;
                    }
                    m_SortOrders.Remove(m_StatisticsType);
                    m_SortOrders.Add(m_StatisticsType, tempDic);
                    // The flag is derived from the new value under the combined key, after the
                    // dictionary has been replaced.
                    dgvSecondLevel.IsDescendingSorted = m_SortOrders[m_StatisticsType][strSortName] == "ݪӷדۜ\"\")";
                }
                //提货排序
                else if (e.ColumnIndex == uY9KEJrua01.Index)
                {
                    dgvSecondLevel.SortedColumnIndex = e.ColumnIndex;
                    tempDic = new Dictionary<string, string>();
                    if (m_SortOrders[m_StatisticsType].ContainsKey(PkmKELo4JGm.DataPropertyName))
                    {
                        tempDic.Add(PkmKELo4JGm.DataPropertyName, m_SortOrders[m_StatisticsType][PkmKELo4JGm.DataPropertyName] == "ۚڲדۜ\"\"ܺۼذܰ" ? "ܱۚדۜ\"\")" : "ܱۚדۜ\"\"");
                        // Unlike the branches above, this branch reads IsDescendingSorted from the
                        // old stored value, before the entry is replaced.
                        dgvSecondLevel.IsDescendingSorted = m_SortOrders[m_StatisticsType][PkmKELo4JGm.DataPropertyName] == "Ί͔Ȋ̢ଡ଼ఈ";
                    }
                    else
                    {
                        tempDic.Add(PkmKELo4JGm.DataPropertyName, "۞ڳڲ۟۽رޚޅ");
                        dgvSecondLevel.IsDescendingSorted = false;
                    }
                    m_SortOrders.Remove(m_StatisticsType);
                    m_SortOrders.Add(m_StatisticsType, tempDic);
                }
                //实际到货排序
                else if (e.ColumnIndex == KBPKEuvAe53.Index)
                {
                    dgvSecondLevel.SortedColumnIndex = e.ColumnIndex;
                    tempDic = new Dictionary<string, string>();
                    if (m_SortOrders[m_StatisticsType].ContainsKey(BOhKPsRtoOa.DataPropertyName))
                    {
                        tempDic.Add(BOhKPsRtoOa.DataPropertyName, m_SortOrders[m_StatisticsType][BOhKPsRtoOa.DataPropertyName] == "ܱۚדۜ\"\")" ? "ۚѱדۜ\"\"\"" : "ܱۚדۜ\"\"");
                        // The descending flag is again taken from the old value, before the
                        // replacement that follows.
                        dgvSecondLevel.IsDescendingSorted = m_SortOrders[m_StatisticsType][BOhKPsRtoOa.DataPropertyName] == "͞ʠܱۚדۜ\"\")";
                    }
                    else
                    {
                        tempDic.Add(BOhKPsRtoOa.DataPropertyName, "۞ڳڲ۟۽رޚޅ");
                        dgvSecondLevel.IsDescendingSorted = false;
                    }
                    m_SortOrders.Remove(m_StatisticsType);
                    m_SortOrders.Add(m_StatisticsType, tempDic);
                }
                //这些列不排序
                else if (e.ColumnIndex == AJ9KECbIrlU.Index || e.ColumnIndex == PIFKEhRXt4w.Index || e.ColumnIndex == nqJKEABE73C.Index || e.ColumnIndex == Ak1KENFPov0.Index || e.ColumnIndex == DOSKEpX4GjE.Index || e.ColumnIndex == vy2KEPvKyXm.Index || e.ColumnIndex == augKpZ8EL12.Index)
                {
                    // These columns are not sortable. The early return skips setting
                    // SortedColumnIndex, clearing m_PageRecords and reloading, so the current sort
                    // and page data stay as they are.
                    return;
                }
                else
                {
                    //可能是动态列的排序字段
                    dgvSecondLevel.SortedColumnIndex = e.ColumnIndex;
                    // Any other column is treated as a dynamic column, and its key comes from the
                    // DataPropertyName of dgvSecondLevel's column at the clicked index.
                    tempDic = new Dictionary<string, string>();
                    //如果动态列表头列表中已经存在此排序字段,就使用和该字段排序的反向排序
                    if (m_SortOrders[m_StatisticsType].Keys.Contains(columnText.DataPropertyName))
                    {
                        // If this column was the last sort key, the stored value toggles between
                        // two fixed strings, and the entry is replaced before the descending flag
                        // is read back.
                        tempDic.Add(columnText.DataPropertyName, m_SortOrders[m_StatisticsType][columnText.DataPropertyName] == "Ќ͎̍ɲВٴܰޗ۽۰ߕߢ۫" ? "ܱۚדۜ\"\")" : "ۚڲדۜ\"\"ܺۼذܰ");

                        m_SortOrders.Remove(m_StatisticsType);
                        m_SortOrders.Add(m_StatisticsType, tempDic);

                        dgvSecondLevel.IsDescendingSorted = m_SortOrders[m_StatisticsType][columnText.DataPropertyName] == "͞ʠܱۚדۜ\"\"ܺۼץߞߞٴ";
                    }
                    else
                    {
                        // A first click on a new dynamic column clears the descending display. It
                        // then replaces the view's entry with this column's initial sort string,
                        // dropping any previous key.
                        dgvSecondLevel.IsDescendingSorted = false;
                        m_SortOrders.Remove(m_StatisticsType);
                        tempDic.Add(columnText.DataPropertyName, "۞ڳڲ۟۽رޚޅ");
                        m_SortOrders.Add(m_StatisticsType, tempDic);
                    }
                }
                // The cached page records are cleared on every sortable header click, even for
                // view types that do not reload below.
                this.m_PageRecords.Clear();
                // Car, TwoOutSourcing, TwoTransportSourcing and any unlisted type keep the new
                // sort state without sending a request.
                switch (this.m_StatisticsType)
                {
                    //调用改变二级列表排序方法
                    case UCDynamicType.Car:
                    case UCDynamicType.TwoOutSourcing:
                    case UCDynamicType.TwoTransportSourcing:
                        break;
                    case UCDynamicType.TakePlan:
                        // Each reload passes the page remembered above and the current view's sort
                        // dictionary. When m_SelectedStation is null, the station id passed is null.
                        this.RequestPickUpList(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.查询待提货清单, this.m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.TwoReceipt:
                        // Several receipt-style views share RequestReceiptList and differ only in
                        // the QueryType they pass.
                        this.RequestReceiptList(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.查询待接货清单, this.m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.OneTransfer:
                        this.RequestReceiptList(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.查询待已接货本站货物倒运清单, this.m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.OneArrive:
                        this.RequestReceiptList(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.查询待已接货到达清单, this.m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.TwoTransfer:
                        this.RequestReceiptList(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.查询已接货本站货物倒运清单, this.m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.TwoArrive:
                        this.RequestReceiptList(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.查询已接货到达清单, this.m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.TakeTheir:
                        this.RequestReceiptList(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.查询待签收导货清单, this.m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.TakeDelForDate:
                        // The two date reports also pass qL6KASNRMwc.SelectDate and
                        // StatisticsTimeType.月统计, together with the page and sort dictionary.
                        this.RequestTakeDelStatistics(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.查询提到货日报表, this.m_SelectedStation == null ? null :m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.月统计, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    case UCDynamicType.DeliveryForDate:
                        // DeliveryForDate reloads through RequestReceiptStatistics, using the same
                        // date, time type, page and sort arguments as the report above.
                        this.RequestReceiptStatistics(EvveRel.Application.MainBoundedContext.DTO.StateEnum.QueryType.查询本部署点短废货物日报表, this.m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.月统计, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);
                        break;
                    default:
                        break;
                }

            }
        }
        #endregion
    }
}
