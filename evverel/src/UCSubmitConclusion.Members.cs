/*
 * Shows a station's monthly settlement records for one fee category at a time in a grid, and can
 * export them. QueryConcludeList picks the request type and argument array from the selected tab,
 * clears the grid and posts a request to the message service. HandleRecievedMsg takes the reply,
 * stores the list in the field for that category and calls ShowConcludeList. ShowConcludeList
 * resets column visibility and the per-display state, then adds rows through AddConcludeRow, which
 * shows the columns it fills and records fee columns in m_feeColumns. It then turns concluded
 * rows' conclusion cells into date text and totals each fee column into a sum label, while
 * AddCashSxpplement and UpdateHandlingType later adjust a sum label and the cached handling data.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using ee56ControlLib;

    /// <summary>
    /// 网点结算（提交结论）：设计器的控件，单元格点击所用的成员，按费用类别查询当期费用
    /// </summary>
    public partial class UCSubmitConclusion
    {
        #region 设计器控件
        private LinkLabel linkTip;
        private Label lblTip;
        private XColorPanel pnlContent;
        private CalendarPicker calendarPicker;
        private XShadowButton btnQuery;
        private Label lblFilter;
        private Label lblSum9;
        private Label lblSum8;
        private Label lblSum7;
        private XTextBoxDropDownList ddlFilter;
        private Label lblSum6;
        private Label lblSum5;
        private Label lblSum4;
        private Label lblSum3;
        private Label lblSum2;
        private Label lblSum1;
        private Label lblTotalCaption;
        private FlowLayoutPanel flpTools;
        private PictureBox picExport;
        private XRadioButton rdoOption2;
        private XRadioButton rdoOption1;
        /// <summary>
        /// dgvList holds 72 columns; ShowConcludeList hides all but col01, col07, col64 and col65
        /// on each display, and AddConcludeRow shows again only the ones the current category
        /// writes to.
        /// </summary>
        private XDataGridViewBase dgvList;
        private DataGridViewTextBoxColumn col01;
        private DataGridViewImageColumn col02;
        private DataGridViewTextBoxColumn col03;
        private DataGridViewTextBoxColumn col04;
        private DataGridViewTextBoxColumn col05;
        private DataGridViewTextBoxColumn col06;
        private DataGridViewLinkColumn col07;
        private DataGridViewTextBoxColumn col08;
        private DataGridViewTextBoxColumn col09;
        private DataGridViewTextBoxColumn col10;
        private DataGridViewTextBoxColumn col11;
        private DataGridViewTextBoxColumn col12;
        private DataGridViewLinkColumn col13;
        private DataGridViewLinkColumn col14;
        private DataGridViewTextBoxColumn col15;
        private DataGridViewLinkColumn col16;
        private DataGridViewLinkColumn col17;
        private DataGridViewTextBoxColumn col18;
        private DataGridViewLinkColumn col19;
        private DataGridViewTextBoxColumn col20;
        private DataGridViewTextBoxColumn col21;
        private DataGridViewTextBoxColumn col22;
        private DataGridViewTextBoxColumn col23;
        private DataGridViewLinkColumn col24;
        private DataGridViewTextBoxColumn col25;
        private DataGridViewLinkColumn col26;
        private DataGridViewTextBoxColumn col27;
        private DataGridViewTextBoxColumn col28;
        private DataGridViewLinkColumn col29;
        private DataGridViewTextBoxColumn col30;
        private DataGridViewTextBoxColumn col31;
        private DataGridViewTextBoxColumn col32;
        private DataGridViewTextBoxColumn col33;
        private DataGridViewTextBoxColumn col34;
        private DataGridViewTextBoxColumn col35;
        private DataGridViewTextBoxColumn col36;
        private DataGridViewTextBoxColumn col37;
        private DataGridViewTextBoxColumn col38;
        private DataGridViewTextBoxColumn col39;
        private DataGridViewTextBoxColumn col40;
        private DataGridViewTextBoxColumn col41;
        private DataGridViewLinkColumn col42;
        private DataGridViewTextBoxColumn col43;
        private DataGridViewTextBoxColumn col44;
        private DataGridViewTextBoxColumn col45;
        private DataGridViewTextBoxColumn col46;
        private DataGridViewTextBoxColumn col47;
        private DataGridViewTextBoxColumn col48;
        private DataGridViewTextBoxColumn col49;
        private DataGridViewTextBoxColumn col50;
        private DataGridViewTextBoxColumn col51;
        private DataGridViewTextBoxColumn col52;
        private DataGridViewLinkColumn col53;
        private DataGridViewTextBoxColumn col54;
        private DataGridViewTextBoxColumn col55;
        private DataGridViewTextBoxColumn col56;
        private DataGridViewTextBoxColumn col57;
        private DataGridViewTextBoxColumn col58;
        private DataGridViewTextBoxColumn col59;
        private DataGridViewTextBoxColumn col60;
        private DataGridViewTextBoxColumn col61;
        private DataGridViewTextBoxColumn col62;
        private DataGridViewLinkColumn col63;
        private DataGridViewImageColumn col64;
        private DataGridViewLinkColumn col65;
        private DataGridViewTextBoxColumn col66;
        private DataGridViewTextBoxColumn col67;
        private DataGridViewTextBoxColumn col68;
        private DataGridViewTextBoxColumn col69;
        private DataGridViewTextBoxColumn col70;
        private DataGridViewTextBoxColumn col71;
        private DataGridViewTextBoxColumn col72;
        private UCPagination pagination;
        private Label lblSeparator6;
        private Label lblSeparator5;
        private Label lblSeparator4;
        private Label lblSeparator3;
        private Label lblSeparator2;
        private Label lblSeparator1;
        private ClickChangedLabel lblTab6;
        private ClickChangedLabel lblTab7;
        private ClickChangedLabel lblTab5;
        private ClickChangedLabel lblTab4;
        private ClickChangedLabel lblTab3;
        private ClickChangedLabel lblTab2;
        private ClickChangedLabel lblTab1;
        #endregion

        #region 单元格点击所用的名称（指向设计器的控件）
        /// <summary>
        /// Each alias returns the designer field on every read, so it holds no state of its own and
        /// always follows the current control.
        /// </summary>
        private XDataGridViewBase dataGridView1 { get { return this.dgvList; } }
        /// <summary>费用类别：运单、中转、外发、装货、提货结算、手续费、送货服务费</summary>
        private ClickChangedLabel radioButton19 { get { return this.lblTab1; } }
        private ClickChangedLabel radioButton23 { get { return this.lblTab2; } }
        private ClickChangedLabel radioButton18 { get { return this.lblTab3; } }
        private ClickChangedLabel radioButton20 { get { return this.lblTab4; } }
        private ClickChangedLabel radioButton21 { get { return this.lblTab5; } }
        /// <summary>
        /// radioButton17 is never tested directly: QueryConcludeList and ShowConcludeList reach the
        /// handling branch whenever none of the other six tabs is selected, including when no tab
        /// is selected at all.
        /// </summary>
        private ClickChangedLabel radioButton17 { get { return this.lblTab6; } }
        private ClickChangedLabel radioButton22 { get { return this.lblTab7; } }
        /// <summary>到货（未选为发货）</summary>
        private XRadioButton radioButton1 { get { return this.rdoOption1; } }
        /// <summary>发货</summary>
        private XRadioButton radioButton2 { get { return this.rdoOption2; } }
        private UCPagination tabNoPay { get { return this.pagination; } }
        /// <summary>
        /// supplementTotal1 to supplementTotal6 are lblSum1 to lblSum6, which ShowConcludeList
        /// fills in m_feeColumns order, so supplementTotal1 holds the total of the first fee column
        /// to appear.
        /// </summary>
        private Label supplementTotal1 { get { return this.lblSum1; } }
        private Label supplementTotal2 { get { return this.lblSum2; } }
        private Label supplementTotal3 { get { return this.lblSum3; } }
        private Label supplementTotal4 { get { return this.lblSum4; } }
        private Label supplementTotal5 { get { return this.lblSum5; } }
        private Label supplementTotal6 { get { return this.lblSum6; } }
        private DataGridViewColumn colNoteNumber { get { return this.col07; } }
        /// <summary>
        /// col64 is an image column; concluded rows get a text cell in its place, and the
        /// RowPrePaint handler locates the leftover cell through this column's Index.
        /// </summary>
        private DataGridViewColumn colConclusion { get { return this.col64; } }
        private DataGridViewColumn colCashSupplement { get { return this.col65; } }
        private DataGridViewColumn colReconsignmentNoteNumber { get { return this.col08; } }
        private DataGridViewColumn colReconsignmentStatus { get { return this.col09; } }
        private DataGridViewColumn colNoteType { get { return this.col10; } }
        private DataGridViewColumn colStationType { get { return this.col11; } }
        private DataGridViewColumn colNoteAmount { get { return this.col12; } }
        private DataGridViewColumn colPickUpFee { get { return this.col13; } }
        private DataGridViewColumn colSupplementFee { get { return this.col14; } }
        private DataGridViewColumn colPickUpFreight { get { return this.col15; } }
        private DataGridViewColumn colCollectionReceived { get { return this.col16; } }
        private DataGridViewColumn colCollectionPayment { get { return this.col17; } }
        private DataGridViewColumn colNetCollection { get { return this.col18; } }
        private DataGridViewColumn colAgencyFeePaid { get { return this.col19; } }
        private DataGridViewColumn colCollectionFund { get { return this.col20; } }
        private DataGridViewColumn colReconsignmentPickUpFee { get { return this.col24; } }
        private DataGridViewColumn colReconsignmentCollection { get { return this.col26; } }
        private DataGridViewColumn colReconsignmentCarrierFee { get { return this.col29; } }
        private DataGridViewColumn colVehicleFee { get { return this.col42; } }
        private DataGridViewColumn colHandlingFee { get { return this.col53; } }
        private DataGridViewColumn colDeliveryServiceFee { get { return this.col63; } }
        #endregion

        #region 变量
        /// <summary>
        /// Each list holds the last reply for its category and stays null until the first
        /// successful reply; ShowConcludeList treats null as an empty list.
        /// </summary>
        private List<StationConcludeConsignmentDTO> stationConcludeConsignmentNoteResultList;
        private List<StationConcludeReconsignmentDTO> reconsignmentNoteList;
        private List<StationConcludeOutsourcingDTO> ourceNoteList;
        private List<StationConcludeLoadingDTO> loadingNoteList;
        private List<StationConcludePickUpDTO> pickUpNoteList;
        /// <summary>
        /// Starts as an empty list so UpdateHandlingType can search it before any reply has
        /// arrived.
        /// </summary>
        private List<StationConcludeHandlingDTO> stationConcludeHandlingNoteResultList = new List<StationConcludeHandlingDTO>();
        /// <summary>各页已结算的条数</summary>
        private Dictionary<int, int> noPayCountDic = new Dictionary<int, int>();
        /// <summary>核对中（不响应结算、补录）</summary>
        private bool tabNoPay_CheckNow;
        /// <summary>有金额的列（按出现先后，对应合计标签）</summary>
        private readonly List<DataGridViewColumn> m_feeColumns = new List<DataGridViewColumn>();
        /// <summary>本次已结算的单号</summary>
        private List<string> finishConclusionList = new List<string>();
        #endregion

        public UCSubmitConclusion()
        {
            // The lines below use designer fields such as dgvList, colConclusion and
            // calendarPicker, which are null until the designer code has assigned them.
            InitializeComponent();
            this.dgvList.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 结算后结算格换成文字格；Mono 的单元格集合赋值是插入，画行前去掉被挤到后面的原格
            this.dgvList.RowPrePaint += (s, e) =>
            {
                // e.RowIndex is the row about to be drawn, so the check runs per paint and leaves
                // rows with the normal cell count untouched.
                DataGridViewRow row = this.dgvList.Rows[e.RowIndex];
                if (row.Cells.Count > this.dgvList.ColumnCount)
                {
                    row.Cells.RemoveAt(this.colConclusion.Index + 1);
                }
            };
            // Setting the date here fixes the month of the first query to the environment date's
            // month.
            this.calendarPicker.SelectDate = StaticDatas.EnvironmentDateTime;
            // Simulates a click on the first tab once the control loads, so the
            // consignment-receive category comes up selected without user input.
            this.Load += (s, e) => this.lblTab1.PerformClick();
        }

        #region 查询
        /// <summary>
        /// A tab click always re-queries rather than redrawing cached data, since each category
        /// needs its own request.
        /// </summary>
        private void lblTab_Click(object sender, EventArgs e)
        {
            this.QueryConcludeList();
        }

        /// <summary>
        /// Re-queries the selected category so a changed calendar month takes effect.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.QueryConcludeList();
        }

        private void rdoOption_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the radio being cleared and the one being set; acting
            // only on the checked one sends one query per switch instead of two.
            if (((XRadioButton)sender).Checked)
            {
                this.QueryConcludeList();
            }
        }

        /// <summary>
        /// Sends the enum as its numeric value in text, not its name: a member whose value is 3
        /// becomes "3".
        /// </summary>
        private static string S(Enum value)
        {
            return Convert.ToInt32(value).ToString();
        }

        /// <summary>
        /// 按所选费用类别查当月（日历所在月）本网点的结算数据
        /// </summary>
        private void QueryConcludeList()
        {
            // Company and station come from StaticDatas, not from any control on this screen.
            int company = StaticDatas.CompanyUserId;
            string station = StaticDatas.InputStationId;
            // Only year and month are taken, so any day in the chosen month yields the same query.
            int? year = this.calendarPicker.SelectDate.Year, month = this.calendarPicker.SelectDate.Month;
            // departure is true for 发货 (radioButton2) and false for 到货; it only changes the
            // outsourcing, loading and handling requests.
            bool departure = this.radioButton2.Checked;
            EnumUIDataType type;
            object[] args;
            // Tabs 1 and 7 share one request; only the category code in the last element tells
            // receive from delivery, and ShowConcludeList later shows different columns for each.
            if (this.radioButton19.IsSelected || this.radioButton22.IsSelected)
            {
                type = EnumUIDataType.GetStationConcludeConsignmentList;
                // Argument count and order differ per request type (nine here, eight for
                // reconsignment); the category code, where present, is always the last element, so
                // keep the null slots when editing.
                args = new object[] { company, station, year, month, null, null, null, null, S(this.radioButton19.IsSelected ? StateEnum.StationConcludeType.ConsignmentReceive : StateEnum.StationConcludeType.ConsignmentDelivery) };
            }
            else if (this.radioButton23.IsSelected)
            {
                type = EnumUIDataType.GetStationConcludeReconsignmentList;
                args = new object[] { company, station, year, month, null, null, null, null };
            }
            else if (this.radioButton18.IsSelected)
            {
                type = EnumUIDataType.GetStationConcludeOutsourcingList;
                args = new object[] { company, station, year, month, null, null, null, S(departure ? StateEnum.StationConcludeType.OutsourcingDeparture : StateEnum.StationConcludeType.OutsourcingArrival) };
            }
            else if (this.radioButton20.IsSelected)
            {
                type = EnumUIDataType.GetStationConcludeLoadingList;
                args = new object[] { company, station, year, month, null, null, null, null, S(departure ? StateEnum.StationConcludeType.LoadingDeparture : StateEnum.StationConcludeType.LoadingArrival) };
            }
            else if (this.radioButton21.IsSelected)
            {
                type = EnumUIDataType.GetStationConcludePickUpList;
                // The pick-up request takes no category code, so the departure/arrival radio has
                // no effect on this tab.
                args = new object[] { company, station, year, month, null, null, null, null, null };
            }
            else
            {
                type = EnumUIDataType.GetStationConcludeHandlingList;
                args = new object[] { company, station, year, month, null, null, null, S(departure ? StateEnum.StationConcludeType.DepartureHandling : StateEnum.StationConcludeType.ArrivalHandling) };
            }
            // Clearing before the request means the grid stays empty if the reply fails or never
            // arrives.
            this.dgvList.Rows.Clear();
            // The reply comes back later through HandleRecievedMsg; this control is passed in the
            // message.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Replies can arrive after the control has been closed; writing to disposed controls
            // would throw, so such replies are dropped.
            if (this.IsDisposed)
            {
                return;
            }
            // Any result other than 200 shows the error and leaves the cached lists unchanged, and
            // the grid stays as QueryConcludeList left it, cleared.
            if (msg.Resut != 200)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
                return;
            }
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetStationConcludeConsignmentList:
                    // Only the consignment reply wraps its list as the first element of an object
                    // array; the other replies are the list itself. A payload of the wrong list
                    // type becomes null through as, which ShowConcludeList shows as no rows.
                    this.stationConcludeConsignmentNoteResultList = ((object[])msg.ContactObj)[0] as List<StationConcludeConsignmentDTO>;
                    break;
                case EnumUIDataType.GetStationConcludeReconsignmentList:
                    this.reconsignmentNoteList = msg.ContactObj as List<StationConcludeReconsignmentDTO>;
                    break;
                case EnumUIDataType.GetStationConcludeOutsourcingList:
                    this.ourceNoteList = msg.ContactObj as List<StationConcludeOutsourcingDTO>;
                    break;
                case EnumUIDataType.GetStationConcludeLoadingList:
                    this.loadingNoteList = msg.ContactObj as List<StationConcludeLoadingDTO>;
                    break;
                case EnumUIDataType.GetStationConcludePickUpList:
                    this.pickUpNoteList = msg.ContactObj as List<StationConcludePickUpDTO>;
                    break;
                case EnumUIDataType.GetStationConcludeHandlingList:
                    this.stationConcludeHandlingNoteResultList = msg.ContactObj as List<StationConcludeHandlingDTO>;
                    break;
                // Replies of any other type leave both the grid and the cached lists alone.
                default:
                    return;
            }
            // ShowConcludeList chooses which cached list to draw from the tab selected now, not
            // from msg.BussinessType.
            this.ShowConcludeList();
        }
        #endregion

        #region 显示
        /// <summary>
        /// 只显示所选类别用到的列；每单一行，未结算的显示结算图标，合计写在合计标签
        /// </summary>
        private void ShowConcludeList()
        {
            // All per-display state is reset together, so totals and fee columns never mix rows
            // from a previous category or month.
            this.dgvList.Rows.Clear();
            this.m_feeColumns.Clear();
            this.finishConclusionList.Clear();
            this.noPayCountDic.Clear();
            foreach (DataGridViewColumn col in this.dgvList.Columns)
            {
                // With no rows, none of the category's own columns become visible and every sum
                // label is blanked.
                col.Visible = col == this.col01 || col == this.colNoteNumber || col == this.colConclusion || col == this.colCashSupplement;
            }
            if (this.radioButton19.IsSelected)
            {
                foreach (StationConcludeConsignmentDTO d in this.stationConcludeConsignmentNoteResultList ?? new List<StationConcludeConsignmentDTO>())
                {
                    // Pairs are (column, value), and their order decides the m_feeColumns order
                    // and so which label each total lands in: with every fee present in the first
                    // row, supplement goes to lblSum1 and pick-up fee to lblSum5.
                    this.AddConcludeRow(d.ConsignmentNoteNumber, d.ConcludeTime, this.colSupplementFee, d.ConsignmentSupplement, this.colAgencyFeePaid, d.IntermediaryFeePaid, this.colCollectionReceived, d.CollectionGoodsPaymentReceived, this.colCollectionPayment, d.CollectionGoodsPayment, this.colPickUpFee, d.ConsignmentPickUpPay);
                }
            }
            else if (this.radioButton22.IsSelected)
            {
                foreach (StationConcludeConsignmentDTO d in this.stationConcludeConsignmentNoteResultList ?? new List<StationConcludeConsignmentDTO>())
                {
                    // Same list as tab 1, but only the delivery service fee is shown.
                    this.AddConcludeRow(d.ConsignmentNoteNumber, d.ConcludeTime, this.colDeliveryServiceFee, d.ServiceChargePaid);
                }
            }
            else if (this.radioButton23.IsSelected)
            {
                foreach (StationConcludeReconsignmentDTO d in this.reconsignmentNoteList ?? new List<StationConcludeReconsignmentDTO>())
                {
                    this.AddConcludeRow(d.ConsignmentNoteNumber, d.ConcludeTime, this.colReconsignmentNoteNumber, d.ReconsignmentNoteNumber, this.colReconsignmentCarrierFee, d.ReconsignmentFeePaid, this.colReconsignmentPickUpFee, d.PickUpPayReceived, this.colReconsignmentCollection, d.CollectionGoodsPaymentReceived);
                }
            }
            else if (this.radioButton18.IsSelected)
            {
                foreach (StationConcludeOutsourcingDTO d in this.ourceNoteList ?? new List<StationConcludeOutsourcingDTO>())
                {
                    // Outsourcing and loading both write to colVehicleFee, choosing the departure
                    // or arrival field by the radio at display time.
                    this.AddConcludeRow(d.OutsourcingNoteNumber, d.ConcludeTime, this.colVehicleFee, this.radioButton2.Checked ? d.DeparturePayOutsourcingFee : d.ArrivalPayOutsourcingFee);
                }
            }
            else if (this.radioButton20.IsSelected)
            {
                foreach (StationConcludeLoadingDTO d in this.loadingNoteList ?? new List<StationConcludeLoadingDTO>())
                {
                    this.AddConcludeRow(d.LoadingNoteNumber, d.ConcludeTime, this.colVehicleFee, this.radioButton2.Checked ? d.DeparturePayVehicleFee : d.ArrivalPayVehicleFee);
                }
            }
            else if (this.radioButton21.IsSelected)
            {
                foreach (StationConcludePickUpDTO d in this.pickUpNoteList ?? new List<StationConcludePickUpDTO>())
                {
                    // Pick-up settlement fees reuse columns named for other fees: vehicle fee goes
                    // in colPickUpFreight, handling fee in colNetCollection and other fee in
                    // colCollectionFund.
                    this.AddConcludeRow(d.PickUpSettlementNoteNumber, d.ConcludeTime, this.colPickUpFreight, d.SettlementVehicleFee, this.colNetCollection, d.SettlementHandlingFee, this.colCollectionFund, d.SettlementOtherFee);
                }
            }
            else
            {
                foreach (StationConcludeHandlingDTO d in this.stationConcludeHandlingNoteResultList ?? new List<StationConcludeHandlingDTO>())
                {
                    // A handling record carries a loading or an outsourcing record; loading takes
                    // precedence when present, for both the fee and the conclude time.
                    StationConcludeLoadingDTO l = d.StationConcludeLoadingDTO;
                    StationConcludeOutsourcingDTO o = d.StationConcludeOutsourcingDTO;
                    decimal? fee = this.radioButton2.Checked ? (l != null ? l.DepartureVehicleHandling : o.DepartureFreightHandling) : (l != null ? l.ArrivalVehicleHandling : o.ArrivalFreightHandling);
                    // The same fee goes into both colNoteAmount and colHandlingFee, so when it is
                    // non-null and NoteNumberType is not a decimal, lblSum1 and lblSum2 show the
                    // same total.
                    this.AddConcludeRow(d.NoteNumber, l != null ? l.ConcludeTime : o.ConcludeTime, this.colNoteType, d.NoteNumberType, this.colNoteAmount, fee, this.colHandlingFee, fee);
                }
            }
            // 已结算的换成文字格（全部行加完后再换：之后再加的行会沿用换过的格）
            foreach (DataGridViewRow row in this.dgvList.Rows.Cast<DataGridViewRow>().Where(r => r.Tag != null))
            {
                // Tag is non-null only for concluded rows, where it holds the boxed DateTime
                // stored by AddConcludeRow.
                row.Cells[this.colConclusion.Index] = new DataGridViewTextBoxCell { Value = ((DateTime)row.Tag).ToString("yyyy-MM-dd") };
            }
            // Only six labels exist, so a seventh fee column would get no total.
            Label[] sums = { this.lblSum1, this.lblSum2, this.lblSum3, this.lblSum4, this.lblSum5, this.lblSum6 };
            for (int i = 0; i < sums.Length; i++)
            {
                // Each label sums its column over all rows, counting null or non-decimal cells as
                // 0; decimal keeps scale, so 12.50 and 3 give "15.50". Labels past the last fee
                // column are blanked.
                sums[i].Text = i < this.m_feeColumns.Count ? this.dgvList.Rows.Cast<DataGridViewRow>().Sum(r => r.Cells[this.m_feeColumns[i].Index].Value as decimal? ?? 0m).ToString(CultureInfo.InvariantCulture) : string.Empty;
            }
        }

        /// <summary>
        /// 加一行：单号、结算时间（已结算的不能再结算、补录，记在行的 Tag），其后为（列，值）对
        /// </summary>
        private void AddConcludeRow(string noteNumber, DateTime? concludeTime, params object[] columnValues)
        {
            // Rows.Add() returns the new index, and the row is fetched by it so the cells are set
            // on the row now in the grid.
            DataGridViewRow row = this.dgvList.Rows[this.dgvList.Rows.Add()];
            // Numbering is 1-based from the row index, so it follows the order rows are added
            // after the Clear in ShowConcludeList.
            row.Cells[this.col01.Index].Value = row.Index + 1;
            row.Cells[this.colNoteNumber.Index].Value = noteNumber;
            // columnValues must alternate column and value; an odd count reads past the end of the
            // array and throws.
            for (int i = 0; i < columnValues.Length; i += 2)
            {
                DataGridViewColumn col = (DataGridViewColumn)columnValues[i];
                col.Visible = true;
                row.Cells[col.Index].Value = columnValues[i + 1];
                // A column becomes a fee column only on its first non-null decimal, since a null
                // decimal? boxes to null and fails the is test. If the supplement fee is null in
                // row 1 but set in row 2, supplement comes after the other fees and takes a later
                // label.
                if (columnValues[i + 1] is decimal && !this.m_feeColumns.Contains(col))
                {
                    this.m_feeColumns.Add(col);
                }
            }
            // Unconcluded rows show the column's header text in the cash-supplement column;
            // concluded rows show nothing there.
            row.Cells[this.colCashSupplement.Index].Value = concludeTime != null ? string.Empty : this.colCashSupplement.HeaderText;
            // Tag keeps the conclude time for the pass in ShowConcludeList that swaps in date
            // cells; null marks a row that is not yet concluded.
            row.Tag = concludeTime;
        }

        /// <summary>
        /// 补录的金额加到合计标签
        /// </summary>
        private void AddCashSxpplement(Label total, decimal? fee)
        {
            decimal sum;
            // TryParse leaves sum at 0 on failure, so a blank or non-numeric label restarts from
            // 0; the invariant culture matches how ShowConcludeList wrote the text.
            decimal.TryParse(total.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out sum);
            // A null fee adds nothing; for example "15.50" with a fee of 2 becomes "17.50".
            total.Text = (sum + (fee ?? 0m)).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 手续费补录后记到该单的结算数据（随结算提交）
        /// </summary>
        private void UpdateHandlingType(string noteNumber, decimal? fee)
        {
            // Matches on note number and updates only the first match; if no record matches,
            // nothing changes.
            StationConcludeHandlingDTO d = this.stationConcludeHandlingNoteResultList.FirstOrDefault(h => h.NoteNumber == noteNumber);
            if (d == null)
            {
                return;
            }
            // The paid field written depends on the departure/arrival radio at call time.
            bool departure = this.radioButton2.Checked;
            // As in ShowConcludeList, the loading record is used when present and the outsourcing
            // record otherwise.
            if (d.StationConcludeLoadingDTO != null)
            {
                StationConcludeLoadingDTO l = d.StationConcludeLoadingDTO;
                if (departure) l.DepartureVehicleHandlingPaid = SetControlStyle.CalculateToDecimal(fee, l.DepartureVehicleHandlingPaid);
                else l.ArrivalVehicleHandlingPaid = SetControlStyle.CalculateToDecimal(fee, l.ArrivalVehicleHandlingPaid);
            }
            else
            {
                StationConcludeOutsourcingDTO o = d.StationConcludeOutsourcingDTO;
                if (departure) o.DepartureFreightHandlingPaid = SetControlStyle.CalculateToDecimal(fee, o.DepartureFreightHandlingPaid);
                else o.ArrivalFreightHandlingPaid = SetControlStyle.CalculateToDecimal(fee, o.ArrivalFreightHandlingPaid);
            }
        }

        /// <summary>
        /// 导出列表（可见列）
        /// </summary>
        private void picExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel|*.xls";
                // Cancelling the dialog returns before anything is written.
                if (sfd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                ExcelWriter writer = new ExcelWriter();
                writer.CreateSheet("Sheet1");
                writer.CreateRow();
                // Hidden columns and image columns (col02 and the conclusion column col64) are
                // left out, so concluded dates shown in the conclusion column are not exported.
                List<DataGridViewColumn> columns = this.dgvList.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewImageColumn)).ToList();
                columns.ForEach(c => writer.CreateCellString(c.HeaderText));
                foreach (DataGridViewRow row in this.dgvList.Rows)
                {
                    writer.CreateRow();
                    // Convert.ToString turns a null cell into an empty string, and each row
                    // follows the column order of the header row.
                    columns.ForEach(c => writer.CreateCellString(Convert.ToString(row.Cells[c.Index].Value)));
                }
                // The file is written only after every row has been added; the dialog is disposed
                // when the using block ends.
                writer.Save(sfd.FileName);
            }
        }
        #endregion
    }
}
