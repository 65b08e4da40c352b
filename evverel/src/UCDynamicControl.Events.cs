/*
 * Handles user interaction with the statistics grid: header clicks change the sort order, header
 * hovers show an explanatory tip panel, and a helper decides whether the pager is shown. A header
 * click either re-sorts the list cached in m_PageRecords under key 1 and redraws it, or records a
 * new per-view sort order in m_SortOrders, clears the page cache and sends a fresh request for the
 * current page through the Request* method that matches m_StatisticsType. The hover handlers share
 * one panel, pnlHeaderTip, whose labels and size are rewritten each time it is shown and which is
 * hidden whenever the mouse leaves any cell. m_StatisticsType drives both the sort path and the
 * pager visibility, and a view type that reaches the server-side sort must already have an entry
 * in m_SortOrders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;

namespace evverel
{
    public partial class UCDynamicControl
    {
        /// <summary>
        /// Runs for clicks on any cell but acts only on the header row, so body clicks only refresh
        /// m_CurrentPage. Each header click toggles the clicked column between descending and
        /// ascending. For server-sorted views only one sort entry is kept per view type, so
        /// clicking a new column discards the previous column's order rather than adding a
        /// secondary key.
        /// </summary>
        private void Grid_HeaderCellClick(object sender, DataGridViewCellEventArgs e)
        {

            // The page is read from the pager before anything else, so the request sent after a
            // sort asks for the page the pager currently shows.
            this.m_CurrentPage = rYrKNw1EoYY.CurrentPage;
            // RowIndex -1 identifies the DataGridView column header row; clicks on other rows have
            // no further effect.
            if (e.RowIndex == -1)
            {
                // For these view types, sorting happens in memory on the list already cached under
                // key 1, and no new query is sent. The date-based car and arrival views only take
                // this path while lblByDate is selected; otherwise they fall through to the
                // server-side sort below.
                if (this.m_StatisticsType == UCDynamicType.Car || this.m_StatisticsType == UCDynamicType.DepartCar
                    || ((this.m_StatisticsType == UCDynamicType.CarForDate || this.m_StatisticsType == UCDynamicType.ArriverDelForDate) && this.lblByDate.IsSelected))
                {
                    // pfAKNKV8mfL is never sortable. Clicking it, or clicking before any list has
                    // been cached under key 1, does nothing, and the return below still keeps
                    // these views off the server-side path.
                    if (e.ColumnIndex != pfAKNKV8mfL.Index && m_PageRecords != null && m_PageRecords.ContainsKey(1))
                    {
                        // The runtime type of the cached list picks the redraw method, and a
                        // cached object of any other type leaves the grid unchanged.
                        // SortedColumnIndex and IsDescendingSorted are updated before the list is
                        // handed on, so they already hold the new column and flipped direction
                        // when the redraw runs. Here the direction simply flips on every click,
                        // even when a different column was sorted before.
                        if (m_PageRecords[1] is List<StatisticsLoadingDTO>)
                        {
                            this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                            this.YwbKAf0MAQk.IsDescendingSorted = !this.YwbKAf0MAQk.IsDescendingSorted;
                            ShowListWithExecuted(m_PageRecords[1] as List<StatisticsLoadingDTO>);
                        }
                        else if (m_PageRecords[1] is List<StatisticsArrivalDTO>)
                        {
                            YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                            YwbKAf0MAQk.IsDescendingSorted = !YwbKAf0MAQk.IsDescendingSorted;
                            ShowListWithWaitExecution(m_PageRecords[1] as List<StatisticsArrivalDTO>);
                        }
                    }
                    return;
                }
                // Server-side sort: each branch below builds a fresh dictionary mapping the
                // clicked column's sort key to "asc" or "desc" and swaps it into m_SortOrders for
                // the current view type.
                Dictionary<string, string> sortOrders = new Dictionary<string, string>();
                string sortExpression = string.Empty;
                System.Windows.Forms.DataGridViewColumn column = this.YwbKAf0MAQk.Columns[e.ColumnIndex];
                // The direction toggles off the value stored for the same key: stored "desc"
                // becomes "asc", stored "asc" becomes "desc", and a key not stored (first click,
                // or the last sort was on another column) starts at "desc". The clicked column is
                // WntKNT5YXdN, but the key comes from F6OKpAUIM2w's DataPropertyName.
                if (e.ColumnIndex == WntKNT5YXdN.Index)
                {
                    this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                    sortOrders = new Dictionary<string, string>();
                    // The indexer requires m_SortOrders to already hold an entry for the current
                    // view type; a missing type throws KeyNotFoundException here.
                    if (this.m_SortOrders[m_StatisticsType].ContainsKey(F6OKpAUIM2w.DataPropertyName))
                    {
                        sortOrders.Add(F6OKpAUIM2w.DataPropertyName, this.m_SortOrders[m_StatisticsType][F6OKpAUIM2w.DataPropertyName] == "desc" ? "asc" : "desc");
                    }
                    else
                    {
                        sortOrders.Add(F6OKpAUIM2w.DataPropertyName, "desc");
                        this.YwbKAf0MAQk.IsDescendingSorted = false;
                    }
                    // Remove followed by Add replaces the whole entry, so no key from an earlier
                    // click survives; Remove does not throw when the key is absent.
                    this.m_SortOrders.Remove(m_StatisticsType);
                    this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                    // The grid flag is derived from the stored string after the swap: stored "asc"
                    // sets it to true, stored "desc" to false. Trace: a first click stores "desc"
                    // and the flag ends false; a second click stores "asc" and it ends true.
                    this.YwbKAf0MAQk.IsDescendingSorted = (this.m_SortOrders[m_StatisticsType][F6OKpAUIM2w.DataPropertyName] == "asc");
                }
                else if (e.ColumnIndex == Jn8KN9odr45.Index)
                {
                    this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                    sortOrders = new Dictionary<string, string>();
                    if (this.m_SortOrders[m_StatisticsType].ContainsKey(VKpKprIibxg.DataPropertyName))
                    {
                        sortOrders.Add(VKpKprIibxg.DataPropertyName, this.m_SortOrders[m_StatisticsType][VKpKprIibxg.DataPropertyName] == "desc" ? "asc" : "desc");
                    }
                    else
                    {
                        sortOrders.Add(VKpKprIibxg.DataPropertyName, "desc");
                        this.YwbKAf0MAQk.IsDescendingSorted = false;
                    }
                    this.m_SortOrders.Remove(m_StatisticsType);
                    this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                    this.YwbKAf0MAQk.IsDescendingSorted = (this.m_SortOrders[m_StatisticsType][VKpKprIibxg.DataPropertyName] == "asc");
                }
                else if (e.ColumnIndex == UHdKNdZvc0b.Index)
                {
                    this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                    sortOrders = new Dictionary<string, string>();
                    if (this.m_SortOrders[m_StatisticsType].ContainsKey(dHRKpNJ30LD.DataPropertyName))
                    {
                        sortOrders.Add(dHRKpNJ30LD.DataPropertyName, this.m_SortOrders[m_StatisticsType][dHRKpNJ30LD.DataPropertyName] == "desc" ? "asc" : "desc");
                    }
                    else
                    {
                        sortOrders.Add(dHRKpNJ30LD.DataPropertyName, "desc");
                        this.YwbKAf0MAQk.IsDescendingSorted = false;
                    }
                    this.m_SortOrders.Remove(m_StatisticsType);
                    this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                    this.YwbKAf0MAQk.IsDescendingSorted = (this.m_SortOrders[m_StatisticsType][dHRKpNJ30LD.DataPropertyName] == "asc");
                }
                else if (e.ColumnIndex == pfAKNKV8mfL.Index)
                {
                    // This column returns before the sort state, the cache or any request is
                    // touched.
                    return;
                }
                else if (e.ColumnIndex == colCheckTotal.Index)
                {
                    this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                    // The sort key is a computed expression rather than a column name: the two
                    // pay-check columns summed, minus the supplement column, with nulls counted as
                    // 0 through ifnull, then made absolute. The same format always yields the same
                    // string, so the expression itself serves as the dictionary key and a second
                    // click finds and toggles it. Worked: values 5, null and 8 give ABS(5+0-8) =
                    // 3.
                    sortExpression = string.Format("ABS(ifnull({0},0)+ifnull({1},0)-ifnull({2},0))", colSpotPayCheck.DataPropertyName, colPickUpPayCheck.DataPropertyName, colSupplementCheck.DataPropertyName);
                    sortOrders = new Dictionary<string, string>();
                    if (this.m_SortOrders[m_StatisticsType].ContainsKey(sortExpression))
                    {
                        sortOrders.Add(sortExpression, this.m_SortOrders[m_StatisticsType][sortExpression] == "desc" ? "asc" : "desc");
                    }
                    else
                    {
                        sortOrders.Add(sortExpression, "desc");
                        this.YwbKAf0MAQk.IsDescendingSorted = false;
                    }
                    this.m_SortOrders.Remove(m_StatisticsType);
                    this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                    this.YwbKAf0MAQk.IsDescendingSorted = (this.m_SortOrders[m_StatisticsType][sortExpression] == "asc");
                }
                else if (e.ColumnIndex == PERKp9p0ElY.Index)
                {
                    this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                    sortOrders = new Dictionary<string, string>();
                    // This column sorts on four count fields at once. The toggle applies only when
                    // all four keys are already stored; if any one is missing, all four restart at
                    // "desc".
                    if (this.m_SortOrders[m_StatisticsType].ContainsKey("TotalCount") && this.m_SortOrders[m_StatisticsType].ContainsKey("EmptyCarHaulCount") && this.m_SortOrders[m_StatisticsType].ContainsKey("TrainHaulCount") && this.m_SortOrders[m_StatisticsType].ContainsKey("MotorcycleCount"))
                    {
                        sortOrders.Add("TotalCount", this.m_SortOrders[m_StatisticsType]["TotalCount"] == "desc" ? "asc" : "desc");
                        sortOrders.Add("EmptyCarHaulCount", this.m_SortOrders[m_StatisticsType]["EmptyCarHaulCount"] == "desc" ? "asc" : "desc");
                        sortOrders.Add("TrainHaulCount", this.m_SortOrders[m_StatisticsType]["TrainHaulCount"] == "desc" ? "asc" : "desc");
                        sortOrders.Add("MotorcycleCount", this.m_SortOrders[m_StatisticsType]["MotorcycleCount"] == "desc" ? "asc" : "desc");
                    }
                    else
                    {
                        sortOrders.Add("TotalCount", "desc");
                        sortOrders.Add("EmptyCarHaulCount", "desc");
                        sortOrders.Add("TrainHaulCount", "desc");
                        sortOrders.Add("MotorcycleCount", "desc");
                        this.YwbKAf0MAQk.IsDescendingSorted = false;
                    }
                    this.m_SortOrders.Remove(m_StatisticsType);
                    this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                    // Unlike the other branches, this flag comes from TotalCount alone and is true
                    // when the stored order is not "asc". On a first click "desc" is stored, so
                    // the false set just above is overwritten and the flag ends true.
                    this.YwbKAf0MAQk.IsDescendingSorted = (this.m_SortOrders[m_StatisticsType]["TotalCount"] != "asc");
                }
                else if (e.ColumnIndex == BK4KpGCUHBw.Index)
                {
                    this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                    sortOrders = new Dictionary<string, string>();
                    if (this.m_SortOrders[m_StatisticsType].ContainsKey(EdfKpdK40b0.DataPropertyName))
                    {
                        sortOrders.Add(EdfKpdK40b0.DataPropertyName, this.m_SortOrders[m_StatisticsType][EdfKpdK40b0.DataPropertyName] == "desc" ? "asc" : "desc");
                    }
                    else
                    {
                        sortOrders.Add(EdfKpdK40b0.DataPropertyName, "desc");
                        this.YwbKAf0MAQk.IsDescendingSorted = false;
                    }
                    this.m_SortOrders.Remove(m_StatisticsType);
                    this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                    this.YwbKAf0MAQk.IsDescendingSorted = (this.m_SortOrders[m_StatisticsType][EdfKpdK40b0.DataPropertyName] == "asc");
                }
                else if (e.ColumnIndex == colNetFreight.Index)
                {
                    this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                    // The net-freight sort uses ABS of the cIBKNjrDG3j field minus the
                    // intermediary fee, with a null fee counted as 0. Worked: 100 and 15 give 85,
                    // while 10 and 25 give 15, so differences of the same size in either direction
                    // sort together.
                    sortExpression = string.Format("ABS({0}-ifnull({1},0))", cIBKNjrDG3j.DataPropertyName, colIntermediaryFee.DataPropertyName);
                    sortOrders = new Dictionary<string, string>();
                    if (this.m_SortOrders[m_StatisticsType].ContainsKey(sortExpression))
                    {
                        sortOrders.Add(sortExpression, this.m_SortOrders[m_StatisticsType][sortExpression] == "desc" ? "asc" : "desc");
                    }
                    else
                    {
                        sortOrders.Add(sortExpression, "desc");
                        this.YwbKAf0MAQk.IsDescendingSorted = false;
                    }
                    this.m_SortOrders.Remove(m_StatisticsType);
                    this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                    this.YwbKAf0MAQk.IsDescendingSorted = (this.m_SortOrders[m_StatisticsType][sortExpression] == "asc");
                }
                else if (e.ColumnIndex == mMIKpViOYXn.Index)
                {
                    this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                    // The same pattern, with four deductions subtracted from the cIBKNjrDG3j field
                    // and each null deduction counted as 0. Worked: 100 - 10 - 20 - 5 - 5 gives
                    // 60, and because of ABS a result of -60 sorts next to 60.
                    sortExpression = string.Format("ABS({0}-ifnull({1},0)-ifnull({2},0)-ifnull({3},0)-ifnull({4},0))", cIBKNjrDG3j.DataPropertyName, colIntermediaryFee.DataPropertyName, colLoadingTotalVehicleFee.DataPropertyName, colLoadingDepartureHandlingFee.DataPropertyName, colLoadingArrivalHandlingFee.DataPropertyName);
                    sortOrders = new Dictionary<string, string>();
                    if (this.m_SortOrders[m_StatisticsType].ContainsKey(sortExpression))
                    {
                        sortOrders.Add(sortExpression, this.m_SortOrders[m_StatisticsType][sortExpression] == "desc" ? "asc" : "desc");
                    }
                    else
                    {
                        sortOrders.Add(sortExpression, "desc");
                        this.YwbKAf0MAQk.IsDescendingSorted = false;
                    }
                    this.m_SortOrders.Remove(m_StatisticsType);
                    this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                    this.YwbKAf0MAQk.IsDescendingSorted = (this.m_SortOrders[m_StatisticsType][sortExpression] == "asc");
                }
                else
                {
                    this.YwbKAf0MAQk.SortedColumnIndex = e.ColumnIndex;
                    sortOrders = new Dictionary<string, string>();
                    string propertyName = column.DataPropertyName;
                    // A column with an empty DataPropertyName would produce an empty key.
                    // hlRKNFSp1dS is given the fixed key "BelongToStation" instead, so its sort
                    // names a field.
                    if (string.IsNullOrEmpty(propertyName) && e.ColumnIndex == hlRKNFSp1dS.Index)
                    {
                        propertyName = "BelongToStation";
                    }
                    // The same toggle as the other branches, written with LINQ Contains on the key
                    // collection. Unlike them, the m_SortOrders entry is replaced inside each arm.
                    if (this.m_SortOrders[m_StatisticsType].Keys.Contains(propertyName))
                    {
                        sortOrders.Add(propertyName, this.m_SortOrders[m_StatisticsType][propertyName] == "desc" ? "asc" : "desc");
                        this.m_SortOrders.Remove(m_StatisticsType);
                        this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                        this.YwbKAf0MAQk.IsDescendingSorted = (this.m_SortOrders[m_StatisticsType][propertyName] == "asc");
                    }
                    else
                    {
                        this.m_SortOrders.Remove(m_StatisticsType);
                        sortOrders.Add(propertyName, "desc");
                        this.m_SortOrders.Add(m_StatisticsType, sortOrders);
                        this.YwbKAf0MAQk.IsDescendingSorted = false;
                    }
                }
                // Every cached page is dropped once the order changes, because pages fetched under
                // the old order no longer match the new one.
                this.m_PageRecords.Clear();
                // Each case passes the current page, the new sort dictionary, and the selected
                // station's id, or null when no station is selected. View types not listed here
                // send no request, even though their sort state has already been changed and the
                // cache cleared.
                switch (m_StatisticsType)
                {
                    case UCDynamicType.OneReceipt:
                        RequestReceiptList(QueryType.Receipts_OneStation, m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.DepartCar:
                        RequestCarList(QueryType.CarDepartById, m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.OneOutSourcing:
                        RequestOutsourcingList(QueryType.OutsourcingOneStation, m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.OneTransportSourcing:
                        RequestTransportList(QueryType.TransportOneStation, m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.Car:
                        RequestCarList(QueryType.CarShowById, m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.TwoOutSourcing:
                        RequestOutsourcingList(QueryType.OutsourcingTwoStation, m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.TwoTransportSourcing:
                        RequestTransportList(QueryType.TransportTwoStation, m_SelectedStation == null ? null : m_SelectedStation.StationId, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.ReceiptsForDate:
                        // The date-based views add the date picked in qL6KASNRMwc and a Day
                        // granularity to the same arguments.
                        RequestReceiptStatistics(QueryType.Receipts_OneStation, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Day, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.CarForDate:
                        RequestCarStatistics(QueryType.CarShowById, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Day, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.OutSourcingForDate:
                        RequestOutsourcingStatistics(QueryType.OutsourcingOneStation, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Day, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.TransportForDate:
                        RequestTransportStatistics(QueryType.TransportOneStation, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Day, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                    case UCDynamicType.ArriverDelForDate:
                        // ArriverDelForDate shares RequestCarStatistics with CarForDate and
                        // differs only by its query type.
                        RequestCarStatistics(QueryType.ArriverDelByDate, m_SelectedStation == null ? null : m_SelectedStation.StationId, qL6KASNRMwc.SelectDate, StatisticsTimeType.Day, this.m_CurrentPage, m_SortOrders[m_StatisticsType]);

                        break;
                }
            }
        }

        /// <summary>
        /// Shows the shared header tip panel when the mouse enters the header cell of
        /// colTotalPayment or colCheckTotal. Other cells leave it hidden, as Grid_CellMouseLeave
        /// set it.
        /// </summary>
        private void Grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                // Control.MousePosition is in screen coordinates; PointToClient converts it into
                // this control's coordinates, which the panel's Location uses.
                Point mousePoint = PointToClient(Control.MousePosition);
                if (e.ColumnIndex == colTotalPayment.Index)
                {
                    // m_IsPlanDifferenceTip records which of the two tips is showing. Every
                    // property of the shared panel and its labels is set here, because the other
                    // tip leaves different text, size and label offset behind.
                    this.m_IsPlanDifferenceTip = true;
                    this.lblHeaderTipTitle.Text = "    实际提取数大于计划数：";
                    this.pnlHeaderTip.Height = 56;
                    this.pnlHeaderTip.Width = 180;
                    this.lblHeaderTipText.Left = 56;
                    this.lblHeaderTipText.Text = "能到账-收货单数";
                    this.lblHeaderTipLine2.Text = "     计划提取数-实际提取数";
                    Rectangle columnRect = YwbKAf0MAQk.GetColumnDisplayRectangle(colTotalPayment.Index, false);
                    // Places the panel to the left of the pointer: x is pointer X minus the panel
                    // width minus the RggKAHZsMG4 width plus 13, and y is the column rectangle's
                    // Top plus 50. Worked: a pointer at 600, a 180-wide panel and a 200-wide
                    // RggKAHZsMG4 put the panel at x 233.
                    pnlHeaderTip.Location = new Point(mousePoint.X - pnlHeaderTip.Width - RggKAHZsMG4.Width + 13, columnRect.Top + 42 + 8);
                    this.pnlHeaderTip.Visible = true;
                }
                if (e.ColumnIndex == colCheckTotal.Index)
                {
                    this.m_IsPlanDifferenceTip = false;
                    this.lblHeaderTipTitle.Text = "    100%=全部转序/计划转序...";
                    this.pnlHeaderTip.Height = 34;
                    this.pnlHeaderTip.Width = 211;
                    this.lblHeaderTipText.Left = 36;
                    this.lblHeaderTipText.Text = "全部转序/计划转序...";
                    // The second line is cleared so text from the two-line tip does not linger in
                    // this one-line, 34-pixel-high panel.
                    this.lblHeaderTipLine2.Text = "";
                    Rectangle columnRect = YwbKAf0MAQk.GetColumnDisplayRectangle(colCheckTotal.Index, false);
                    pnlHeaderTip.Location = new Point(mousePoint.X - pnlHeaderTip.Width - RggKAHZsMG4.Width + 13, columnRect.Top + 42 + 8);
                    this.pnlHeaderTip.Visible = true;
                }
            }

        }

        /// <summary>
        /// Fires for any cell, header or body, so leaving either of the two tipped header cells
        /// hides the panel.
        /// </summary>
        private void Grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {

            this.pnlHeaderTip.Visible = false;
        }

        /// <summary>
        /// Reads only m_StatisticsType, so it must run again whenever that value changes for the
        /// pager to follow the view. It hides the pager for the seven listed types and shows it for
        /// every other type.
        /// </summary>
        private void UpdatePagerVisibility()
        {
            // The list includes Car and DepartCar, whose header sorting works only on the list
            // cached under key 1.
            if (this.m_StatisticsType == UCDynamicType.Car ||
                this.m_StatisticsType == UCDynamicType.DepartCar || 
                this.m_StatisticsType == UCDynamicType.CarForDate ||
                this.m_StatisticsType == UCDynamicType.ArriverDelForDate ||
                this.m_StatisticsType == UCDynamicType.TransportForDate ||
                this.m_StatisticsType == UCDynamicType.OneTransportSourcing ||
                this.m_StatisticsType == UCDynamicType.TwoTransportSourcing
                )
            {
                this.rYrKNw1EoYY.Visible = false;
            }
            else
                this.rYrKNw1EoYY.Visible = true;
           
        }
    }
}
