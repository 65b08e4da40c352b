/*
 * Runs the statistics page of UCDynamicControl. The user picks a station, a day, month or year
 * period and a date, and the control sends a paged request through MessageService. The current
 * statistics type drives everything: its enum name carries the period suffix and the record kind,
 * which QueryStatistics and SwitchStatisticsPeriod both read. HandleRecievedMsg unpacks the reply
 * array, caches the page's records by page number, switches the visible column set, binds the main
 * grid and passes the totals record to ShowConsignmentStatistics or ShowLoadingStatistics.
 * DataBindingComplete then fills serial numbers and computed columns row by row. Clicks on a note
 * number look up the cached page to open a detail form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;

namespace evverel
{
    /// <summary>
    /// 统计页：按网点与日、月、年查询开单或干线记录（分页），列下显示合计，可导出
    /// </summary>
    public partial class UCDynamicControl : UCContentControl, IMessageControl
    {
        #region 字段
        /// <summary>
        /// 每页条数
        /// </summary>
        private const int StatisticsPageSize = 15;
        /// <summary>
        /// 当前统计类型
        /// </summary>
        private UCDynamicType m_StatisticsType;
        /// <summary>
        /// 各统计类型的排序：列属性（或表达式）→ asc/desc
        /// </summary>
        private Dictionary<UCDynamicType, Dictionary<string, string>> m_SortOrders = new Dictionary<UCDynamicType, Dictionary<string, string>>();
        /// <summary>
        /// 所选网点（null 为全部）
        /// </summary>
        private StationDTO m_SelectedStation;
        /// <summary>
        /// 当前页
        /// </summary>
        private int m_CurrentPage = 1;
        /// <summary>
        /// 已查到的页：页码 → 该页记录
        /// </summary>
        private Dictionary<int, object> m_PageRecords = new Dictionary<int, object>();
        /// <summary>
        /// 列头提示是否为计划与实际之差的说明
        /// </summary>
        private bool m_IsPlanDifferenceTip;
        /// <summary>
        /// 网点按钮的当前页（每页 10 个）
        /// </summary>
        private int m_StationPage = 1;
        /// <summary>
        /// 表格显示的是干线记录（否则开单记录）
        /// </summary>
        private bool m_IsLoadingView;
        #endregion

        /// <summary>
        /// 统计页，type 为打开时的统计类型
        /// </summary>
        public UCDynamicControl(UCDynamicType type)
        {
            this.InitializeComponent();
            // Every enum value gets an empty sort dictionary up front, so the indexer lookup in
            // QueryStatistics cannot throw for any type the period switch moves to.
            foreach (UCDynamicType item in Enum.GetValues(typeof(UCDynamicType)))
            {
                this.m_SortOrders[item] = new Dictionary<string, string>();
            }
            this.m_StatisticsType = type;
            // The page starts on the input station from StaticDatas. A null m_SelectedStation
            // elsewhere means no station id is sent.
            this.m_SelectedStation = new StationDTO { StationId = StaticDatas.InputStationId, StationName = StaticDatas.InputStationName };
            this.lblStationName.Text = this.lblStationToggle.Text = this.m_SelectedStation.StationName;
            this.qL6KASNRMwc.SelectDate = StaticDatas.EnvironmentDateTime;
            this.dgvSecondLevel.Visible = false;
            // With auto-generation off, only the designer's columns appear, and they get their
            // data from the DataPropertyName values set in BindStatisticsColumns.
            this.YwbKAf0MAQk.AutoGenerateColumns = false;
            this.YwbKAf0MAQk.ColNameDictionary = new Dictionary<string, List<string>>();
            // Header clicks are turned into cell event args with row index -1, the row index a
            // header cell has, and passed to Grid_HeaderCellClick.
            this.YwbKAf0MAQk.ColumnHeaderMouseClick += delegate(object sender, DataGridViewCellMouseEventArgs e) { this.Grid_HeaderCellClick(sender, new DataGridViewCellEventArgs(e.ColumnIndex, -1)); };
            this.YwbKAf0MAQk.CellContentClick += this.Grid_CellContentClick;
            this.YwbKAf0MAQk.DataBindingComplete += this.YwbKAf0MAQk_DataBindingComplete;
            // All four pager buttons share one handler, which re-queries whatever page the pager
            // now reports.
            this.rYrKNw1EoYY.OnFirstPageClicked += this.Pagination_Clicked;
            this.rYrKNw1EoYY.OnPreviousClicked += this.Pagination_Clicked;
            this.rYrKNw1EoYY.OnNextPageClicked += this.Pagination_Clicked;
            this.rYrKNw1EoYY.OnLastPageClicked += this.Pagination_Clicked;
            // This must run before any reply is handled, because ShowStatisticsColumns reads the
            // two column sets it builds.
            this.BindStatisticsColumns();
            this.ReloadPanel(1);
            base.Load += delegate
            {
                // The period label is picked from the type name's suffix, with the date label as
                // the fallback for names ending in neither ForYear nor ForMonth. This waits for
                // Load instead of running in the constructor.
                string name = this.m_StatisticsType.ToString();
                (name.EndsWith("ForYear") ? this.lblByYear : name.EndsWith("ForMonth") ? this.lblByMonth : this.lblByDate).OnItemClicked();
            };
        }

        #region 列与合计
        /// <summary>
        /// 列绑定的属性：开单列与其下的合计（ShowConsignmentStatistics）对应，干线列与其下的合计（ShowLoadingStatistics）对应
        /// </summary>
        private void BindStatisticsColumns()
        {
            // The number column starts bound to the shipment number. ShowStatisticsColumns rebinds
            // it for loading records.
            this.hlRKNFSp1dS.DataPropertyName = "ConsignmentNoteNumber";
            DataGridViewColumn[] consignment = { this.FN4KN8GFV54, this.colTotalWeight, this.colTotalVolume, this.colTotalDeclaredValue, this.colTotalPayment, this.cIBKNjrDG3j, this.colPickUpFee, this.colDeliveryFee, this.colOtherFee, this.colTotalFreightInsurance, this.colTotalValueInsuredTransport, this.colPayServiceCharge, this.colSpotPay, this.colPickUpPay,
                this.colGetReceiptPay, this.colMonthlyStatement, this.colDebtPay, this.colSpotPayCheck, this.colPickUpPayCheck, this.colSupplementCheck, this.colServiceChargeCheck, this.colIntermediaryFee, this.colIntermediaryFeePaidCheck, this.colCollectionGoodsPayment, this.colAdvanceCollectionGoodsPayment, this.colCollectionGoodsPaymentCheck, this.colReturnGoodsPaymentCheck };
            string[] consignmentProperties = { "TotalQuantity", "TotalWeight", "TotalVolume", "TotalDeclaredValue", "TotalPayment", "BasicFreightFee", "PickUpFee", "DeliveryFee", "OtherFee", "TotalFreightInsurance", "TotalValueInsuredTransport", "PayServiceCharge", "SpotPay", "PickUpPay",
                "GetReceiptPay", "MonthlyStatement", "DebtPay", "SpotPayCheck", "PickUpPayCheck", "SupplementCheck", "ServiceChargeCheck", "IntermediaryFee", "IntermediaryFeePaidCheck", "CollectionGoodsPayment", "AdvanceCollectionGoodsPayment", "CollectionGoodsPaymentCheck", "ReturnGoodsPaymentCheck" };
            DataGridViewColumn[] loading = { this.colLoadingTotalVotes, this.colLoadingTotalQuantity, this.colLoadingTotalWeight, this.colLoadingTotalVolume, this.colLoadingPickUpPay, this.colLoadingCollectionGoodsPayment, this.colLoadingTotalVehicleFee, this.colLoadingDeparturePayVehicleFee, this.colLoadingDepartureHandlingFee, this.colLoadingDeparturePayHandlingFee, this.colLoadingArrivalPayVehicleFee, this.colLoadingArrivalHandlingFee, this.colLoadingArrivalPayHandlingFee };
            string[] loadingProperties = { "TotalVotes", "TotalQuantity", "TotalWeight", "TotalVolume", "PickUpPay", "CollectionGoodsPayment", "TotalVehicleFee", "DeparturePayVehicleFee", "DepartureHandlingFee", "DeparturePayHandlingFee", "ArrivalPayVehicleFee", "ArrivalHandlingFee", "ArrivalPayHandlingFee" };
            // Columns and property names pair by position, so inserting into one array needs the
            // same insert in the other. The loop runs over the column array, so a shorter property
            // array would throw.
            for (int i = 0; i < consignment.Length; i++)
            {
                consignment[i].DataPropertyName = consignmentProperties[i];
            }
            for (int i = 0; i < loading.Length; i++)
            {
                loading[i].DataPropertyName = loadingProperties[i];
            }
            // 干线的运费与中介费列同开单的两列（净运费、毛利的排序式用它们）
            this.m_ConsignmentColumns = new HashSet<DataGridViewColumn>(consignment.Concat(new[] { this.colCheckTotal }));
            // The net freight column and mMIKpViOYXn get no DataPropertyName here. Their cell
            // values are written in YwbKAf0MAQk_DataBindingComplete.
            this.m_LoadingColumns = new HashSet<DataGridViewColumn>(loading.Concat(new[] { this.colNetFreight, this.mMIKpViOYXn, this.cIBKNjrDG3j, this.colIntermediaryFee }));
        }

        /// <summary>
        /// Both sets are filled once by BindStatisticsColumns and only read after that.
        /// </summary>
        private HashSet<DataGridViewColumn> m_ConsignmentColumns;
        private HashSet<DataGridViewColumn> m_LoadingColumns;

        /// <summary>
        /// 只显示序号、单号和当前记录种类的列
        /// </summary>
        private void ShowStatisticsColumns(bool isLoading)
        {
            // This flag is read by UpdateSummaryLabels during data binding, so it has to be set
            // before DataSource is assigned, which is the order HandleRecievedMsg uses.
            this.m_IsLoadingView = isLoading;
            this.hlRKNFSp1dS.DataPropertyName = isLoading ? "LoadingNoteNumber" : "ConsignmentNoteNumber";
            HashSet<DataGridViewColumn> shown = isLoading ? this.m_LoadingColumns : this.m_ConsignmentColumns;
            foreach (DataGridViewColumn column in this.YwbKAf0MAQk.Columns)
            {
                // The serial and number columns are visible in both views. Any column in neither
                // set stays hidden.
                column.Visible = column == this.pfAKNKV8mfL || column == this.hlRKNFSp1dS || shown.Contains(column);
            }
        }

        /// <summary>
        /// 序号和算出的列：三项核销合计、净运费（运费-中介费）、毛利（净运费-车费-发车装卸费-到车装卸费）
        /// </summary>
        private void YwbKAf0MAQk_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in this.YwbKAf0MAQk.Rows)
            {
                // The serial number continues across pages while the pager shows. For example, the
                // first row of page 3 gets (3 - 1) * 15 + 0 + 1 = 31. Without the pager, numbering
                // starts at 1.
                row.Cells[this.pfAKNKV8mfL.Index].Value = (this.rYrKNw1EoYY.Visible ? (this.m_CurrentPage - 1) * StatisticsPageSize : 0) + row.Index + 1;
                // At most one of these casts succeeds for a row. Rows of another type, such as
                // StatisticsArrivalDTO, get only the serial number.
                StatisticsConsignmentDTO note = row.DataBoundItem as StatisticsConsignmentDTO;
                StatisticsLoadingDTO car = row.DataBoundItem as StatisticsLoadingDTO;
                if (note != null)
                {
                    // This repeats the check total from ShowConsignmentStatistics for each row,
                    // with missing amounts counted as 0.
                    row.Cells[this.colCheckTotal.Index].Value = note.SpotPayCheck.GetValueOrDefault(0) + note.PickUpPayCheck.GetValueOrDefault(0) + note.SupplementCheck.GetValueOrDefault(0);
                }
                else if (car != null)
                {
                    decimal netFreight = car.BasicFreightFee.GetValueOrDefault(0) - car.IntermediaryFee.GetValueOrDefault(0);
                    // These two columns also belong to the shipment view, so for loading rows
                    // their values are written here from the loading record.
                    row.Cells[this.cIBKNjrDG3j.Index].Value = car.BasicFreightFee;
                    row.Cells[this.colIntermediaryFee.Index].Value = car.IntermediaryFee;
                    row.Cells[this.colNetFreight.Index].Value = netFreight;
                    // The margin uses the same formula as the margin label. For example, 900 net
                    // freight - 300 - 50 - 40 gives 510.
                    row.Cells[this.mMIKpViOYXn.Index].Value = netFreight - car.TotalVehicleFee.GetValueOrDefault(0) - car.DepartureHandlingFee.GetValueOrDefault(0) - car.ArrivalHandlingFee.GetValueOrDefault(0);
                }
            }
            // This runs after every row has its values, each time binding completes.
            this.UpdateSummaryLabels();
        }

        /// <summary>
        /// 合计标签移到各自的列下
        /// </summary>
        private void UpdateSummaryLabels()
        {
            // The flag comes from the last ShowStatisticsColumns call, which matches the record
            // kind just bound.
            if (this.m_IsLoadingView)
            {
                this.UpdateAlternateSummaryLabels();
            }
            else
            {
                this.UpdateMainSummaryLabels(false);
            }
        }

        /// <summary>
        /// 导出的合计行：数值列各自相加
        /// </summary>
        private void ExportTotalsRow(ExcelWriter exportExcelWriter, List<DataGridViewColumn> listColumn, bool isMainGrid)
        {
            XDataGridViewBase grid = isMainGrid ? this.YwbKAf0MAQk : this.dgvSecondLevel;
            exportExcelWriter.CreateRow();
            foreach (DataGridViewColumn column in listColumn)
            {
                // Only boxed decimal, int, long and short values are summed. A null cell,
                // including an empty nullable, is not a decimal, so it drops out.
                List<object> values = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column.Index].Value).Where(v => v is decimal || v is int || v is long || v is short).ToList();
                // The serial column and columns with no numeric cell get an empty text cell, so
                // the cells stay aligned with the header row.
                if (column == this.pfAKNKV8mfL || values.Count == 0)
                {
                    exportExcelWriter.CreateCellString(null, -1, ExcelWriter.EnumStyle.None, "");
                }
                else
                {
                    // For example, cells 3 and 4.5 give 7.5.
                    exportExcelWriter.CreateCellFeeNumber(values.Sum(v => Convert.ToDecimal(v)));
                }
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 按当前统计类型查第 pageIndex 页
        /// </summary>
        private void QueryStatistics(int pageIndex)
        {
            // With no station selected, no station id is sent.
            string station = this.m_SelectedStation == null ? null : this.m_SelectedStation.StationId;
            string name = this.m_StatisticsType.ToString();
            // A name ending in ForMonth gives Month and one ending in ForYear gives Year. Any
            // other name, including one ending in ForDate or with no suffix, gives Day.
            StatisticsTimeType timeType = name.EndsWith("ForYear") ? StatisticsTimeType.Year : name.EndsWith("ForMonth") ? StatisticsTimeType.Month : StatisticsTimeType.Day;
            Dictionary<string, string> orderList = this.m_SortOrders[this.m_StatisticsType];
            // Cached pages are dropped before every request. Until the reply arrives, a note
            // number click finds nothing, and only the latest page is ever held.
            this.m_PageRecords.Clear();
            // Prefixes are tested in order and the first match wins. Dated statistics send the
            // picker's date, while the list requests further down send no date.
            if (name.StartsWith("Receipts"))
            {
                this.RequestReceiptStatistics(QueryType.Receipts_OneStation, station, this.qL6KASNRMwc.SelectDate, timeType, pageIndex, orderList);
            }
            else if (name.StartsWith("CarFor"))
            {
                this.RequestCarStatistics(QueryType.CarShowById, station, this.qL6KASNRMwc.SelectDate, timeType, pageIndex, orderList);
            }
            else if (name.StartsWith("ArriverDel"))
            {
                this.RequestCarStatistics(QueryType.ArriverDelByDate, station, this.qL6KASNRMwc.SelectDate, timeType, pageIndex, orderList);
            }
            else if (this.m_StatisticsType == UCDynamicType.DepartCar || this.m_StatisticsType == UCDynamicType.Car)
            {
                // Only the exact DepartCar and Car values reach this branch. Every other name
                // falls through to the receipt list.
                this.RequestCarList(QueryType.CarDepartById, station, pageIndex, orderList);
            }
            else
            {
                this.RequestReceiptList(QueryType.Receipts_OneStation, station, pageIndex, orderList);
            }
        }

        /// <summary>
        /// 发出统计查询：不分页的类型（不显示分页条的）一次查全部
        /// </summary>
        private void RequestStatistics(QueryType queryType, string stationId, DateTime? date, StatisticsTimeType timeType, int pageIndex, Dictionary<string, string> orderList)
        {
            this.UpdatePagerVisibility();
            // The page is recorded before the reply arrives, because HandleRecievedMsg uses it for
            // the pager and the cache key.
            this.m_CurrentPage = pageIndex;
            this.YwbKAf0MAQk.IsShowLoading = true;
            // The args order is query type, station, date, period, page, page size and sort
            // orders. The page size is null when the pager is hidden, after UpdatePagerVisibility
            // has run, and that requests every record at once.
            object[] args = { (int)queryType, stationId, date, (int)timeType, (int?)pageIndex, this.rYrKNw1EoYY.Visible ? (int?)StatisticsPageSize : null, orderList };
            // This control is the message's target. The reply with the same business type is
            // handled in HandleRecievedMsg.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetStatisticsListByPage, this, args));
        }

        /// <summary>开单（不限日期）</summary>
        private void RequestReceiptList(QueryType queryType, string stationId, int pageIndex, Dictionary<string, string> orderList)
        {
            // The undated list requests fix the period at Day. The other wrappers below also
            // forward to RequestStatistics unchanged.
            this.RequestStatistics(queryType, stationId, null, StatisticsTimeType.Day, pageIndex, orderList);
        }

        /// <summary>发车（不限日期）</summary>
        private void RequestCarList(QueryType queryType, string stationId, int pageIndex, Dictionary<string, string> orderList)
        {
            this.RequestStatistics(queryType, stationId, null, StatisticsTimeType.Day, pageIndex, orderList);
        }

        /// <summary>外协（不限日期）</summary>
        private void RequestOutsourcingList(QueryType queryType, string stationId, int pageIndex, Dictionary<string, string> orderList)
        {
            this.RequestStatistics(queryType, stationId, null, StatisticsTimeType.Day, pageIndex, orderList);
        }

        /// <summary>配转（不限日期）</summary>
        private void RequestTransportList(QueryType queryType, string stationId, int pageIndex, Dictionary<string, string> orderList)
        {
            this.RequestStatistics(queryType, stationId, null, StatisticsTimeType.Day, pageIndex, orderList);
        }

        /// <summary>提货清单（不限日期）</summary>
        private void RequestPickUpList(QueryType queryType, string stationId, int pageIndex, Dictionary<string, string> orderList)
        {
            this.RequestStatistics(queryType, stationId, null, StatisticsTimeType.Day, pageIndex, orderList);
        }

        /// <summary>开单统计</summary>
        private void RequestReceiptStatistics(QueryType queryType, string stationId, DateTime date, StatisticsTimeType timeType, int pageIndex, Dictionary<string, string> orderList)
        {
            this.RequestStatistics(queryType, stationId, date, timeType, pageIndex, orderList);
        }

        /// <summary>干线（发车、到车）统计</summary>
        private void RequestCarStatistics(QueryType queryType, string stationId, DateTime date, StatisticsTimeType timeType, int pageIndex, Dictionary<string, string> orderList)
        {
            this.RequestStatistics(queryType, stationId, date, timeType, pageIndex, orderList);
        }

        /// <summary>外协统计</summary>
        private void RequestOutsourcingStatistics(QueryType queryType, string stationId, DateTime date, StatisticsTimeType timeType, int pageIndex, Dictionary<string, string> orderList)
        {
            this.RequestStatistics(queryType, stationId, date, timeType, pageIndex, orderList);
        }

        /// <summary>配转统计</summary>
        private void RequestTransportStatistics(QueryType queryType, string stationId, DateTime date, StatisticsTimeType timeType, int pageIndex, Dictionary<string, string> orderList)
        {
            this.RequestStatistics(queryType, stationId, date, timeType, pageIndex, orderList);
        }

        /// <summary>提到货统计</summary>
        private void RequestTakeDelStatistics(QueryType queryType, string stationId, DateTime date, StatisticsTimeType timeType, int pageIndex, Dictionary<string, string> orderList)
        {
            this.RequestStatistics(queryType, stationId, date, timeType, pageIndex, orderList);
        }

        /// <summary>
        /// 统计查询的回复：记录进表格（页码记下），合计进列下的标签
        /// </summary>
        public void HandleRecievedMsg(CMessage msg)
        {
            // Replies for other business types are ignored, and so are replies that arrive after
            // the control is disposed.
            if (msg.BussinessType != EnumUIDataType.GetStatisticsListByPage || base.IsDisposed)
            {
                return;
            }
            // The loading indicator is cleared before any early return, so a failed request does
            // not leave it spinning.
            this.YwbKAf0MAQk.IsShowLoading = false;
            object[] result = msg.ContactObj as object[];
            if (msg.Resut != 200 || result == null)
            {
                // On failure, only the error tips are shown and the grid keeps its old rows. The
                // page cache, though, was already emptied by QueryStatistics.
                this.ShowConsignmentStatistics(false, msg, null);
                return;
            }
            // The page count is the record count divided by 15, rounded up. For example, 31
            // records give (31 + 14) / 15 = 3 pages, and 0 records give 0.
            this.rYrKNw1EoYY.TotalPage = ((int)result[0] + StatisticsPageSize - 1) / StatisticsPageSize;
            this.rYrKNw1EoYY.CurrentPage = this.m_CurrentPage;
            // The reply is read by slot: 0 is the record count, 1 the shipment list, 2 the loading
            // list, 3 the shipment totals and 4 the loading totals. A non-null slot 1 marks a
            // shipment reply.
            if (result[1] != null)
            {
                List<StatisticsConsignmentDTO> notes = (List<StatisticsConsignmentDTO>)result[1];
                this.m_PageRecords[this.m_CurrentPage] = notes;
                this.ShowStatisticsColumns(false);
                this.YwbKAf0MAQk.DataSource = notes;
                this.ShowConsignmentStatistics(true, msg, (StatisticsConsignmentDTO)result[3]);
            }
            else
            {
                // A missing loading list becomes an empty list, so the grid is cleared rather than
                // left with old rows.
                List<StatisticsLoadingDTO> cars = (List<StatisticsLoadingDTO>)result[2] ?? new List<StatisticsLoadingDTO>();
                // The key is 1 when the pager is hidden, which is the same key
                // PerformFindNumberClick reads.
                this.m_PageRecords[this.rYrKNw1EoYY.Visible ? this.m_CurrentPage : 1] = cars;
                this.ShowStatisticsColumns(true);
                // Loading records are re-sorted here by the grid's current sort column. Shipment
                // records are bound in the order the reply gave them.
                this.ShowListWithExecuted(cars);
                this.ShowLoadingStatistics(true, msg, (StatisticsLoadingDTO)result[4]);
            }
            // 表格先画出新的列（Mono 画时才知列是否显示），合计再移到列下
            this.YwbKAf0MAQk.Refresh();
            this.RefreshVisibleGrid();
        }

        /// <summary>
        /// 干线记录按所点的列排好后显示
        /// </summary>
        private void ShowListWithExecuted(List<StatisticsLoadingDTO> list)
        {
            this.YwbKAf0MAQk.DataSource = this.SortByGridColumn(list);
        }

        /// <summary>
        /// 到车记录按所点的列排好后显示
        /// </summary>
        private void ShowListWithWaitExecution(List<StatisticsArrivalDTO> list)
        {
            this.YwbKAf0MAQk.DataSource = this.SortByGridColumn(list);
        }

        /// <summary>
        /// 按表格的排序列（属性名）和方向排；没有排序列时原样
        /// </summary>
        private List<T> SortByGridColumn<T>(List<T> list)
        {
            // The index is -1 when no column is sorted, and that returns the list unchanged.
            int index = this.YwbKAf0MAQk.SortedColumnIndex;
            // The column's DataPropertyName is looked up by reflection on T. If it is not a
            // property of T, there is no sort.
            System.Reflection.PropertyInfo property = index < 0 || index >= this.YwbKAf0MAQk.Columns.Count ? null : typeof(T).GetProperty(this.YwbKAf0MAQk.Columns[index].DataPropertyName);
            if (property == null)
            {
                return list;
            }
            // The property values are compared as objects by LINQ's default comparer, and the
            // result is a new list. The input list is not reordered.
            return (this.YwbKAf0MAQk.IsDescendingSorted ? list.OrderByDescending(i => property.GetValue(i, null)) : list.OrderBy(i => property.GetValue(i, null))).ToList();
        }
        #endregion

        #region 单据明细
        /// <summary>
        /// 点了单号：开单记录打开运单（只读），发车、到车记录打开该车的明细（在当前页已查到的记录中找，单号长于 12 位时前 12 位为车次号）
        /// </summary>
        private void PerformFindNumberClick(EnumNoteType noteType, string noteNumber, Rectangle normalBounds, bool isArrival = false)
        {
            Form popupForm = null;
            object pageContent;
            // The lookup uses the key HandleRecievedMsg stores loading lists under. When nothing
            // is cached, pageContent stays null and neither branch opens a form.
            this.m_PageRecords.TryGetValue(this.rYrKNw1EoYY.Visible ? this.m_CurrentPage : 1, out pageContent);
            // A shipment form opens only when the cached page really holds shipment records, so a
            // click that lands between views does nothing.
            if (noteType == EnumNoteType.接货单 && pageContent is List<StatisticsConsignmentDTO>)
            {
                popupForm = new ConsignmentNoteForm(true, noteNumber);
            }
            else if ((noteType == EnumNoteType.发车单 || noteType == EnumNoteType.到付单) && pageContent is List<StatisticsLoadingDTO>)
            {
                // Only the first 12 characters are used to find the loading record, so a
                // 15-character number matches on its first 12. A number of 12 characters or fewer
                // is used whole.
                string loadingNumber = noteNumber.Length > 12 ? noteNumber.Substring(0, 12) : noteNumber;
                StatisticsLoadingDTO car = ((List<StatisticsLoadingDTO>)pageContent).Find(c => c.LoadingNoteNumber == loadingNumber);
                if (car != null)
                {
                    // The form gets the full clicked number and the found record. The arrival flag
                    // is true only for 到付单.
                    popupForm = new OperationDetailForm(false, this.m_SelectedStation == null ? null : this.m_SelectedStation.StationId, noteType == EnumNoteType.到付单, noteNumber, car);
                }
            }
            if (popupForm == null)
            {
                return;
            }
            OperationDetailForm detailForm = popupForm as OperationDetailForm;
            if (detailForm != null)
            {
                // The detail form is sized to this control and given the clicked bounds, while
                // other forms are shown with true and no bounds.
                detailForm.Size = base.Size;
                detailForm.SetTransparencyRectangle(normalBounds);
                this.RequestShowPopupForm(detailForm, false, normalBounds);
            }
            else
            {
                this.RequestShowPopupForm(popupForm, true);
            }
            // The form is disposed right after RequestShowPopupForm returns, so that call must be
            // done with it by then.
            popupForm.Dispose();
        }
        #endregion

        #region 界面事件
        /// <summary>
        /// 切换日、月、年统计：同类统计的对应类型（没有时不变），再查第一页
        /// </summary>
        private void SwitchStatisticsPeriod(string period, EnumCalendarPickerType pickerType)
        {
            string name = this.m_StatisticsType.ToString();
            // The type name is cut at its first "For". For example, "ReceiptsForMonth" with
            // "ForYear" becomes "ReceiptsForYear" if that value exists.
            int cut = name.IndexOf("For");
            UCDynamicType type;
            // A name without "For" after its first character, or a combination the enum lacks,
            // keeps the current type, but the query below still runs.
            if (cut > 0 && Enum.TryParse(name.Substring(0, cut) + period, out type))
            {
                this.m_StatisticsType = type;
            }
            this.qL6KASNRMwc.CalendarPickerType = pickerType;
            // Changing the period always restarts at page 1 and keeps the type's sort orders.
            this.QueryStatistics(1);
        }

        /// <summary>按日</summary>
        private void lblByDate_Click(object sender, EventArgs e)
        {
            this.SwitchStatisticsPeriod("ForDate", EnumCalendarPickerType.Date);
        }

        /// <summary>按月</summary>
        private void lblByMonth_Click(object sender, EventArgs e)
        {
            this.SwitchStatisticsPeriod("ForMonth", EnumCalendarPickerType.Month);
        }

        /// <summary>按年</summary>
        private void lblByYear_Click(object sender, EventArgs e)
        {
            this.SwitchStatisticsPeriod("ForYear", EnumCalendarPickerType.Month);
        }

        /// <summary>选了统计日期：重查第一页</summary>
        private void qL6KASNRMwc_OnDateTimeSelected(object sender, EventArgs e)
        {
            // A new date restarts at page 1, because the page cache and page count belong to the
            // old date.
            this.QueryStatistics(1);
        }

        /// <summary>翻页：分页条已改好当前页</summary>
        private void Pagination_Clicked(object sender, EventArgs e)
        {
            this.QueryStatistics(this.rYrKNw1EoYY.CurrentPage);
        }

        /// <summary>重查当前页</summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The current page is re-queried with the current sort and station, which also refills
            // the emptied page cache.
            this.QueryStatistics(this.m_CurrentPage);
        }

        /// <summary>导出表格</summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            this.ExportExcel(null);
        }

        /// <summary>收拢或展开网点列表</summary>
        private void lblStationToggle_Click(object sender, EventArgs e)
        {
            // This only shows or hides the station buttons. The selected station does not change.
            this.RggKAHZsMG4.Visible = !this.RggKAHZsMG4.Visible;
        }

        /// <summary>左栏右侧画一条边线</summary>
        private void pnlLeftBar_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(this.pnlLeftBar.BorderColor))
            {
                // The line is drawn at Width - 1, because that is the last pixel column inside the
                // panel.
                e.Graphics.DrawLine(pen, this.pnlLeftBar.Width - 1, 0, this.pnlLeftBar.Width - 1, this.pnlLeftBar.Height);
            }
        }

        /// <summary>网点下一页</summary>
        private void btnNextStations_Click(object sender, EventArgs e)
        {
            // No bounds check is needed here, because ReloadPanel clamps the page and the buttons
            // are disabled at either end.
            this.ReloadPanel(this.m_StationPage + 1);
        }

        /// <summary>网点上一页</summary>
        private void btnPreviousStations_Click(object sender, EventArgs e)
        {
            this.ReloadPanel(this.m_StationPage - 1);
        }

        /// <summary>
        /// 网点按钮（第 pageIndex 页，每页 10 个）：Tag 为网点，点了只统计该网点
        /// </summary>
        private void ReloadPanel(int pageIndex)
        {
            // Without a station list, the panel shows just the selected station.
            List<StationDTO> stations = StaticDatas.listStation ?? new List<StationDTO> { this.m_SelectedStation };
            // Stations fill pages of 10, with at least one page. For example, 23 stations give (23
            // + 9) / 10 = 3 pages.
            int pages = Math.Max(1, (stations.Count + 9) / 10);
            // A requested page is clamped into 1 to the page count. For example, 0 becomes 1 and 5
            // becomes 3 when there are 3 pages.
            this.m_StationPage = Math.Min(Math.Max(pageIndex, 1), pages);
            this.btnPreviousStations.Enabled = this.m_StationPage > 1;
            this.btnNextStations.Enabled = this.m_StationPage < pages;
            // The old buttons are removed before the new page is built, and the Top of each new
            // button is based on the count left after that.
            this.RggKAHZsMG4.Controls.Clear();
            foreach (StationDTO station in stations.Skip((this.m_StationPage - 1) * 10).Take(10))
            {
                // Each button is 30 pixels high and placed at 32 times the count already added,
                // which leaves a 2-pixel gap.
                TabItemButton button = new TabItemButton { Text = station.StationName, Tag = station, Width = this.RggKAHZsMG4.Width - 4, Height = 30, Top = this.RggKAHZsMG4.Controls.Count * 32 };
                button.Click += delegate(object sender, EventArgs e)
                {
                    // The station comes back from the button's Tag, so Tag must stay a StationDTO.
                    this.m_SelectedStation = (StationDTO)((Control)sender).Tag;
                    this.lblStationName.Text = this.lblStationToggle.Text = this.m_SelectedStation.StationName;
                    // Picking a station restarts at page 1 and keeps the current type, period and
                    // date.
                    this.QueryStatistics(1);
                };
                this.RggKAHZsMG4.Controls.Add(button);
            }
        }
        #endregion
    }
}
