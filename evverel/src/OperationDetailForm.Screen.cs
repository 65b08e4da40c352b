/*
 * Shows the waybills behind one loading note, outsourcing note or pick-up/delivery settlement on a
 * detail form. Each typed constructor first chains to the general one, which records NoteType,
 * chooses which grid is visible and sets the base captions. The typed constructor then stores the
 * query keys in fields and fills the header labels from its DTO. On Load, NoteType decides how the
 * grid is prepared and which query is sent through MessageService. HandleRecievedMsg routes the
 * reply by NoteType. An external horizontal scrollbar, hScroll, is kept in step with whichever
 * grid is visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using Microsoft.Reporting.WinForms;
using DBOperatorLib;

namespace evverel
{
    /// <summary>
    /// 业务汇总表细节窗口
    /// </summary>
    public partial class OperationDetailForm : UIForm, IMessageControl
    {
        #region 构造函数

        /// <summary>
        /// 各个类型通用构造函数
        /// </summary>
        public OperationDetailForm(EnumNoteType type, Boolean isTodayDynamic)
            : this()
        {
            // NoteType is read again by OperationDetailForm_Load and HandleRecievedMsg, so the
            // value chosen here fixes the grid setup, the query type and the reply handler for the
            // form's whole life.
            this.NoteType = type;

            // lbl_Report is only ever switched on here, and only for a non-today-dynamic view;
            // otherwise it keeps its designer visibility.
            if (!isTodayDynamic)
            {
                this.lbl_Report.Visible = true;
            }

            // Loading and outsourcing both show gv_Body and hide gv_Head with its scroll panel;
            // pick-up does the reverse. BringToFront raises the chosen scroll panel above its
            // siblings. Values outside these three types skip all of these changes.
            if (type == EnumNoteType.LOADING)           // 装货单
            {
                this.lbl_BillTypeName.Text = "装货单号";
                this.gv_Head.Visible = this.gv_head_Scroll.Visible = false;
                this.gv_Body.Visible = true;
                this.gv_Body_Scroll.BringToFront();
                this.InitLoadingView();
            }
            else if (type == EnumNoteType.OUTSOURCING)  // 外协单
            {
                // Outsourcing reuses the loading layout with different captions; the outsourcing
                // constructor then overwrites most of these texts with values from its DTO.
                this.lbl_BillTypeName.Text = "外协单号";
                this.gv_Head.Visible = this.gv_head_Scroll.Visible = false;
                this.gv_Body.Visible = true;
                this.gv_Body_Scroll.BringToFront();

                this.lbl_Name.Text = "提货车辆";
                this.lbl_Vehicle.Text = "提货联系人";
                this.lbl_Date.Text = "发车时间";
                this.lbl_BelongStationName.Text = "外协运费";

                this.lbl_ReceivableAccounts.Text = "发车送货费";
                this.lbl_BelongStationReceivables.Text = "外协佣金";
                this.lbl_BelongStationReceivablesFee.Text = "到达费用合计";
                this.lbl_Freight.Text = "到达送货费";
                // The position (508, 26) is in the coordinates of the label's parent.
                this.lbl_Freight.Location = new Point(508, 26);
                this.lbl_OtherCost.Visible = false;

                this.InitLoadingView();
            }
            else if (type == EnumNoteType.PICK_UP_TODAY)      // 提（送）货单
            {
                this.lbl_BillTypeName.Text = "提送货单号";
                this.gv_Body.Visible = this.gv_Body_Scroll.Visible = false;
                this.gv_Head.Visible = true;
                this.gv_head_Scroll.BringToFront();

                // Pick-up hides lbl_BelongStationName, and no later code shows it again.
                this.lbl_BelongStationName.Visible = false;
                this.InitPickUpView();
            }
        }

        /// <summary>
        /// 装货单构造函数
        /// </summary>
        public OperationDetailForm(Boolean isTodayDynamic, String stationId, Boolean isArrival, String subNumber, StatisticsLoadingDTO dto)
            : this(EnumNoteType.LOADING, isTodayDynamic)
        {
            // These fields are the query keys that SendQuery reads during Load, so they must be
            // set here, before the form is shown.
            CurrentStationId = stationId;
            CurrentIsArrival = isArrival;
            CurrentLoadingNoteNumber = dto.LoadingNoteNumber;

            // Only a subNumber longer than 12 characters narrows the query to that one sub-number.
            // Otherwise ListSubNumber stays null and null is sent as the numbers argument.
            // subNumber must not be null, because its Length is read.
            if (subNumber.Length > 12)
            {
                ListSubNumber = new List<string>() { subNumber };
            }

            this.lbl_Vehicle.Text = String.Format("装货单号： {0}", dto.LoadingNoteNumber);
            this.lbl_Name.Text = String.Format("提货车辆： {0}", dto.VehicleNumber);
            this.lbl_Date.Text = String.Format("发车时间： {0}", dto.DepartureTime);
            // The G4 format keeps four significant digits, so 88.5 prints as 88.5 and 12345.6
            // prints as 1.235E+04. These fee fields are nullable, and a null value prints as empty
            // text.
            this.lbl_ReceivableAccounts.Text = String.Format("应收款合计： {0:G4}", dto.TotalVehicleFee);
            if (isArrival)
            {
                this.lbl_BelongStationName.Text = String.Format("到货提送费： {0}", dto.ArrivalDate);
                this.lbl_BelongStationReceivables.Text = String.Format("到达提送费： {0:G4}", dto.ArrivalPayVehicleFee);
                this.lbl_BelongStationReceivablesFee.Text = String.Format("到达送货费： {0:G4}", dto.ArrivalHandlingFee);

                this.lbl_Freight.Visible = this.lbl_OtherCost.Visible = false;
            }
            else
            {
                this.lbl_BelongStationName.Text = String.Format("到货站名： {0:G4}", dto.ArrivalStationName);            // 到货站名
                this.lbl_BelongStationReceivables.Text = String.Format("发车提送费： {0:G4}", dto.DepartureHandlingFee);   // 发车提送费
                // A null fee counts as 0 here. For example, BasicFreightFee 500 and
                // IntermediaryFee null gives 500, while 500 and 50 gives 450.
                this.lbl_BelongStationReceivablesFee.Text = String.Format("发车货款： {0:G4}", (dto.BasicFreightFee ?? 0) - (dto.IntermediaryFee ?? 0)); // 发车货款
                // Traced example: BasicFreightFee 500, TotalVehicleFee 100, IntermediaryFee 50,
                // DepartureHandlingFee 30 and ArrivalHandlingFee 20 give 500-100-50-30-20 = 300.
                this.lbl_Freight.Text = String.Format("到达货款： {0:G4}", (dto.BasicFreightFee ?? 0)
                    - (dto.TotalVehicleFee ?? 0) - (dto.IntermediaryFee ?? 0) - (dto.DepartureHandlingFee ?? 0) - (dto.ArrivalHandlingFee ?? 0));    // 到达货款
                // A null or zero LiabilityInsuranceCount shows 否; any other count shows 是.
                this.lbl_OtherCost.Text = String.Format("责任保险： {0}",
                    ((dto.LiabilityInsuranceCount ?? 0) == 0 ? "否" : "是"));
            }
        }

        /// <summary>
        /// 外协单构造函数
        /// </summary>
        public OperationDetailForm(Boolean isTodayDynamic, String stationId, Boolean isArrival, StatisticsOutsourcingDTO dto)
            : this(EnumNoteType.OUTSOURCING, isTodayDynamic)
        {
            CurrentStationId = stationId;
            CurrentIsArrival = isArrival;
            CurrentLoadingNoteNumber = dto.OutsourcingNoteNumber;

            // A non-empty sub-number both narrows the query and replaces the main number in
            // lbl_Name. With null or empty, ListSubNumber stays null and the main note number is
            // shown.
            if (!String.IsNullOrEmpty(dto.OutsourcingNoteSubNumber))
            {
                ListSubNumber = new List<string>() { dto.OutsourcingNoteSubNumber };
                this.lbl_Name.Text = String.Format("外协单号： {0}", dto.OutsourcingNoteSubNumber);
            }
            else
            {
                this.lbl_Name.Text = String.Format("外协单号： {0}", dto.OutsourcingNoteNumber);
            }
            this.lbl_Vehicle.Text = String.Format("承运商： {0}", dto.CarrierPartnerName);
            this.lbl_ReceivableAccounts.Text = String.Format("应收款合计： {0:G4}", dto.OutsourcingFreightFee);

            if (isArrival)
            {
                this.lbl_Date.Text = String.Format("发车时间： {0}", dto.DepartureTime);
                this.lbl_BelongStationName.Text = String.Format("到货提送费： {0}", dto.ArrivalDate);
                this.lbl_BelongStationReceivables.Text = String.Format("外协单号费： {0:G4}", dto.ArrivalPayFreightFee);
                this.lbl_BelongStationReceivablesFee.Text = String.Format("到达送货费： {0:G4}", dto.ArrivalHandlingFee);

                this.lbl_Freight.Visible = this.lbl_OtherCost.Visible = false;
            }
            else
            {
                this.lbl_Date.Text = String.Format("到货站名： {0:G4}", dto.ArrivalStationName);            // 到货站名
                this.lbl_BelongStationName.Text = String.Format("发车时间： {0}", dto.DepartureTime);
                this.lbl_BelongStationReceivables.Text = String.Format("发车送货费： {0:G4}", dto.DepartureHandlingFee);   // 发车提送费
                // Same formula as the loading form: BasicFreightFee 500 minus IntermediaryFee 50
                // gives 450, with null treated as 0.
                this.lbl_BelongStationReceivablesFee.Text = String.Format("发车提送费： {0:G4}", (dto.BasicFreightFee ?? 0)   // 发车货款
                    - (dto.IntermediaryFee ?? 0));
                // Traced example: Basic 500, Intermediary 50, OutsourcingFreight 200,
                // DepartureHandling 30 and ArrivalHandling 20 give 500-50-200-30-20 = 200.
                this.lbl_Freight.Text = String.Format("到达提送费： {0:G4}", (dto.BasicFreightFee ?? 0) - (dto.IntermediaryFee ?? 0) - (dto.OutsourcingFreightFee ?? 0) - 
                    (dto.DepartureHandlingFee ?? 0) - (dto.ArrivalHandlingFee ?? 0));             // 到达货款
                this.lbl_Freight.Location = new Point(508, 26);
            }
        }

        /// <summary>
        /// 提送货单构造函数
        /// </summary>
        public OperationDetailForm(Boolean isTodayDynamic, String stationId, Boolean isVehicle, StatisticsPickUpDTO dto)
            : this(EnumNoteType.PICK_UP_TODAY, isTodayDynamic)
        {
            // Pick-up queries key on CurrentPickUpSettlementNoteNumber plus either
            // CurrentVehicleNumber (vehicle mode) or CurrentSettlementObjectName. In each mode
            // only one of the vehicle number and the settlement note number is set.
            CurrentSettlementObjectName = dto.SettlementObjectName;
            CurrentStationId = stationId;

            if (isVehicle)
            {
                CurrentVehicleNumber = dto.VehicleNumber;
                // In vehicle mode the name panel is 26 px tall. The scroll panel starts 25 px
                // below gv_Head's top and is 41 px shorter than the grid.
                this.plen_Name.Height = 26;
                this.gv_head_Scroll.Top = this.gv_Head.Top + 25;
                this.gv_head_Scroll.Height = this.gv_Head.Height -41;
                this.lbl_Name.Text = String.Format("车牌号：{0}", dto.VehicleNumber);
                this.lbl_Vehicle.Text = String.Format("司机：{0}", dto.DriverName);
            }
            else
            {
                CurrentPickUpSettlementNoteNumber = dto.PickUpSettlementNoteNumber;
                // In non-vehicle mode gv_Head takes over gv_Body's top and height, since gv_Body
                // is hidden for this type. The scroll panel is then refitted with the same 25/41
                // px offsets, which is why those two lines must follow the move.
                this.gv_Head.Top = this.gv_Body.Top;
                this.gv_Head.Height = this.gv_Body.Height;
                this.gv_head_Scroll.Top = this.gv_Head.Top + 25;
                this.gv_head_Scroll.Height = this.gv_Head.Height - 41;

                this.lbl_Vehicle.Visible = false;
                this.lbl_Name.Text = String.Format("客户提送费：{0}", dto.SettlementObjectName);
            }

            this.lbl_OtherCost.Visible = false;
            this.lbl_Date.Text = String.Format("联系人：{0}", dto.VehicleContactName);

            // Only the settlement view fills the fee labels. In vehicle mode they keep their
            // designer text.
            if (!isVehicle)
            {
                this.lbl_ReceivableAccounts.Text = String.Format("提送货单号：{0}", dto.PickUpSettlementNoteNumber);
                this.lbl_BelongStationReceivables.Text = String.Format("提货费：{0}", dto.SettlementVehicleFee);
                this.lbl_BelongStationReceivablesFee.Text = String.Format("送货费：{0}", dto.SettlementHandlingFee);
                this.lbl_Freight.Text = String.Format("结算费：{0}", dto.SettlementOtherFee);

                this.lbl_Freight.Location = new Point(508, 26);
            }

            // Only the pick-up form subscribes gv_Head's Scroll here, so scrolling that grid
            // recomputes hScroll through Scrolled.
            this.gv_Head.Scroll += Scrolled;
        }

        /// <summary>
        /// 到货单构造函数
        /// </summary>
        public OperationDetailForm(Boolean isTodayDynamic, String stationId, String subNumber, StatisticsArrivalDTO dto)
            : this(dto.NoteNumberType == EnumNoteType.OUTSOURCING.ToString() ? EnumNoteType.OUTSOURCING : EnumNoteType.LOADING, isTodayDynamic)
        {
            // The chained call chose OUTSOURCING only when dto.NoteNumberType equals the enum name
            // exactly; any other text, including null, gives LOADING. CurrentIsArrival is always
            // true for this form.
            CurrentStationId = stationId;
            CurrentIsArrival = true;
            CurrentLoadingNoteNumber = dto.NoteNumber;
            // Same 12-character rule as the loading constructor. A shorter or equal subNumber
            // leaves ListSubNumber null.
            if (subNumber.Length > 12)
            {
                ListSubNumber = new List<string>() { subNumber };
            }
            this.lbl_Vehicle.Text = String.Format("到货单号： {0}", dto.NoteNumber);
            this.lbl_Name.Text = String.Format("提货车辆： {0}", dto.VehicleNumber);
            this.lbl_Date.Text = String.Format("到货时间： {0}", dto.ArrivalDate);
            this.lbl_ReceivableAccounts.Text = String.Format("应收款合计： {0:G4}", dto.TotalFreightFee);
            this.lbl_BelongStationName.Text = String.Format("发货站名： {0}", dto.StationName);
            this.lbl_BelongStationReceivables.Text = String.Format("到达提送费： {0:G4}", dto.ArrivalPayFreightFee);
            this.lbl_BelongStationReceivablesFee.Text = String.Format("到达送货费： {0:G4}", dto.ArrivalHandlingFee);
            this.lbl_Freight.Visible = this.lbl_OtherCost.Visible = false;
        }

        #endregion

        #region 属性

        /// <summary>单据类型</summary>
        private EnumNoteType NoteType;
        /// <summary>当前网点</summary>
        private String CurrentStationId;
        /// <summary>是否到站</summary>
        private Boolean CurrentIsArrival;
        /// <summary>装货（外协）单号</summary>
        private String CurrentLoadingNoteNumber;
        /// <summary>只查这些子单号</summary>
        private List<String> ListSubNumber;
        /// <summary>结算对象</summary>
        private String CurrentSettlementObjectName;
        /// <summary>提货车辆</summary>
        private String CurrentVehicleNumber;
        /// <summary>提送货结算单号</summary>
        private String CurrentPickUpSettlementNoteNumber;
        /// <summary>大客户</summary>
        private Boolean IsBigCustomer;
        /// <summary>排序后待绑定的列表</summary>
        private SortableBindingList<StatisticsConsignmentDTO> SortedBindingList;

        #endregion

        #region 初始化与查询

        /// <summary>
        /// 点击的单元格区域透明，露出下面的动态页面
        /// </summary>
        public void SetTransparencyRectangle(Rectangle rect)
        {
            // The new region is the whole client size minus rect. For a 800x600 form and rect
            // (100, 50, 200, 30), a 200x30 hole is cut, and painting and clicks there fall through
            // to what lies beneath.
            Region region = new Region(new Rectangle(Point.Empty, this.Size));
            region.Exclude(rect);
            this.Region = region;
        }

        /// <summary>装货、外协单界面：运单表样式</summary>
        private void InitLoadingView()
        {
            // Styles gv_Body and makes BeHyLLNBg0 look like a link column.
            SetControlStyle.SetBasicDataGridViewStyle(this.gv_Body);
            SetControlStyle.SetDataGridViewLinkColumnStyle(this.BeHyLLNBg0);
        }

        /// <summary>提送货单界面：运单表样式</summary>
        private void InitPickUpView()
        {
            SetControlStyle.SetBasicDataGridViewStyle(this.gv_Head);
            SetControlStyle.SetDataGridViewLinkColumnStyle(this.colHeadNoteNumberLink);
        }

        /// <summary>装货、外协单：可排序的列，清空原数据</summary>
        private void InitLoadingData()
        {
            // Columns outside this index list are not offered for sorting. SortedColumnIndex is
            // reset to -1, and DataSource null empties the grid before the query reply arrives.
            this.gv_Body.ListSortableColumnIndex = new List<int>() { BeHyLLNBg0.Index, GvuyhSlUsM.Index, MfpXLHyYkb.Index, colBusinessTypeText.Index, colDeliveryWayText.Index, colReceiptConfirmText.Index, jYoXDVZD5h.Index };
            this.gv_Body.SortedColumnIndex = -1;
            this.gv_Body.DataSource = null;
        }

        /// <summary>装货单列头：费用分组</summary>
        private void InitLoadingViewGridHeader()
        {
            // This assigns a fresh dictionary each call, so calling it again discards any groups
            // added earlier.
            this.gv_Body.ColNameDictionary = new Dictionary<string, List<string>>()
            {
                { "运费", new List<string>() { colBasicFreightFee.Name, colPickUpFee.Name, colDeliveryFee.Name, colOtherFee.Name, colTotalPayment.Name } },
                { "付款方式", new List<string>() { colSpotPay.Name, colGetReceiptPay.Name, colMonthlyStatement.Name, colPickUpPay.Name, colDebtPay.Name } }
            };
        }

        /// <summary>外协单列头：费用分组，另加到站收款</summary>
        private void InitOutsourcingViewGridHeader()
        {
            // The base call must come first: it replaces the dictionary, and the extra "到站收款"
            // group is then added to that new one. Adding the same key twice to one dictionary
            // would throw.
            this.InitLoadingViewGridHeader();
            this.gv_Body.ColNameDictionary.Add("到站收款", new List<string>() { colArrivalPickUpPay.Name, colArrivalCollectionGoodsPayment.Name });
        }

        /// <summary>提送货单：列宽随表宽</summary>
        private void InitGridViewHeadWidth()
        {
            // Fill mode spreads the columns across gv_Head's width, so it seldom needs horizontal
            // scrolling.
            this.gv_Head.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>装货单中的运单</summary>
        private void QueryLoadDetailByLoadingNoteNumber()
        {
            // The loading indicator is switched on before the request is put on the message queue.
            this.gv_Body.IsShowLoading = true;
            this.SendQuery(EnumNoteType.LOADING, CurrentLoadingNoteNumber, ListSubNumber);
        }

        /// <summary>外协单中的运单</summary>
        private void QueryOutsourceingDetailInLoadingNoteNumber()
        {
            this.gv_Body.IsShowLoading = true;
            this.SendQuery(EnumNoteType.OUTSOURCING, CurrentLoadingNoteNumber, ListSubNumber);
        }

        /// <summary>提送货结算单（无结算单号时按车辆或结算对象）中的运单</summary>
        private void QueryPickUpSettlementListBySettlementObject()
        {
            this.gv_Head.IsShowLoading = true;
            // The list always holds exactly one entry: the vehicle number when it is set,
            // otherwise the settlement object name, which may itself be null.
            this.SendQuery(EnumNoteType.PICK_UP_TODAY, CurrentPickUpSettlementNoteNumber, new List<string>() { CurrentVehicleNumber ?? CurrentSettlementObjectName });
        }

        /// <summary>
        /// Builds a GetStatisticsConsignmentListByNote request and passes this form along with it.
        /// NoteType is sent as its enum name.
        /// </summary>
        private void SendQuery(EnumNoteType noteType, String noteNumber, List<String> numbers)
        {
            // The six arguments are positional: company user, station, note type name, note
            // number, sub-numbers list and the arrival flag. Keep this order if any are added.
            object[] args = new object[] { StaticDatas.CompanyUserId, CurrentStationId, noteType.ToString(), noteNumber, numbers, CurrentIsArrival };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetStatisticsConsignmentListByNote, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Messages of any other business type are ignored, so this form only reacts to its own
            // query kind.
            if (msg.BussinessType != EnumUIDataType.GetStatisticsConsignmentListByNote)
            {
                return;
            }
            // The as-cast yields null for a missing or differently typed payload, and count is
            // then 0 rather than an exception.
            List<StatisticsConsignmentDTO> list = msg.ContactObj as List<StatisticsConsignmentDTO>;
            int count = list == null ? 0 : list.Count;
            // The handler is chosen by this form's NoteType, not by anything in the message.
            // Success is passed as Resut == 200.
            if (NoteType == EnumNoteType.LOADING)
            {
                this.OnFirstListLoaded(msg.Resut == 200, msg, list, count);
            }
            else if (NoteType == EnumNoteType.OUTSOURCING)
            {
                this.OnSecondListLoaded(msg.Resut == 200, msg, list, count);
            }
            else
            {
                this.OnThirdListLoaded(msg.Resut == 200, msg, list, count);
            }
        }

        /// <summary>
        /// 外置横向滚动条跟随显示中的表
        /// </summary>
        private void UpdataDataGridScroll()
        {
            // Worked example: visible columns of 300, 250 and 200 plus a 40 px row header give
            // 790. On a 600 px grid, Maximum is 790, LargeChange is 600, and the bar is enabled.
            DataGridView grid = this.gv_Body.Visible ? this.gv_Body : this.gv_Head;
            int width = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0);
            // Math.Max keeps Maximum and LargeChange at least 1 when there are no visible columns
            // or the grid has zero width.
            this.hScroll.Maximum = Math.Max(width, 1);
            this.hScroll.LargeChange = Math.Max(grid.Width, 1);
            // Value is capped at Maximum, because ScrollBar rejects a Value above Maximum with an
            // exception.
            this.hScroll.Value = Math.Min(grid.HorizontalScrollingOffset, this.hScroll.Maximum);
            this.hScroll.Enabled = width > grid.Width;
        }

        /// <summary>
        /// 显示一张运单
        /// </summary>
        private void ShowConsignmentNote(StatisticsConsignmentDTO consignment)
        {
            // The dialog is modal over this form and is disposed by using when ShowDialog returns.
            using (ConsignmentNoteForm frm = new ConsignmentNoteForm(true, consignment.ConsignmentNoteNumber))
            {
                frm.ShowDialog(this);
            }
        }

        #endregion

        #region 界面事件

        /// <summary>
        /// （装货、外协、提送货单）窗口加载事件处理函数
        /// </summary>
        private void OperationDetailForm_Load(Object sender, EventArgs e)
        {
            // Load runs after the constructors have stored the query keys. Each case prepares the
            // grid before sending its query, so the reply fills a cleared grid. Other NoteType
            // values send nothing.
            switch (NoteType)
            {
                case EnumNoteType.LOADING:      // 装货单
                    this.InitLoadingData();
                    this.InitLoadingViewGridHeader();
                    this.QueryLoadDetailByLoadingNoteNumber();
                    break;
                case EnumNoteType.OUTSOURCING:  // 外协单
                    this.InitLoadingData();
                    this.InitOutsourcingViewGridHeader();
                    this.QueryOutsourceingDetailInLoadingNoteNumber();
                    break;
                case EnumNoteType.PICK_UP_TODAY:    // 提（送）货单
                    this.InitGridViewHeadWidth();
                    this.QueryPickUpSettlementListBySettlementObject();
                    break;
            }
        }

        #region DataGridView

        /// <summary>
        /// 数据表滚动条滚动事件处理函数
        /// </summary>
        private void Body_Scroll(Object sender, ScrollEventArgs e)
        {
            // Vertical scrolling does not change hScroll, so only horizontal events recompute it.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                this.UpdataDataGridScroll();
            }
        }

        /// <summary>
        /// 调整列宽事件处理函数
        /// </summary>
        private void grid_OperationDetail_ColumnWidthChanged(Object sender, DataGridViewColumnEventArgs e)
        {
            // A change in column width changes the total width, so Maximum and Enabled must be
            // recomputed.
            this.UpdataDataGridScroll();
        }

        /// <summary>
        /// 调整布局
        /// </summary>
        private void OperationDetailForm_Layout()
        {
            // This takes no event arguments, so it is called directly rather than wired as an
            // event handler.
            this.UpdataDataGridScroll();
        }

        /// <summary>
        /// 滚动条滚动事件处理函数
        /// </summary>
        private void Scrolled(Object sender, ScrollEventArgs e)
        {
            // Same recomputation as Body_Scroll, but for every scroll orientation of gv_Head.
            this.UpdataDataGridScroll();
        }

        #endregion

        #region 界面绘制

        /// <summary>
        /// 绘制顶部灰色区域的边框线
        /// </summary>
        private void Head_Paint(Object sender, PaintEventArgs e)
        {
            // The light band is filled from (1, 1) down to plen_Name's bottom. The grey lines are
            // drawn afterwards, so they sit on top of the fill.
            Graphics g = e.Graphics;
            using (SolidBrush sb = new SolidBrush(Color.FromArgb(242, 243, 235)))
            {
                g.FillRectangle(sb, 1, 1, this.cplen_Center.Width - 2, this.plen_Name.Bottom - 1);
            }

            using (Pen p = new Pen(Color.FromArgb(168, 168, 168)))
            {
                // 最上面的边框
                g.DrawLine(p, 1, this.plen_Name.Top - 1, this.cplen_Center.Width - 2, this.plen_Name.Top - 1);

                // 数据表上面的边框线
                if (this.gv_Body.Visible)
                {
                    // The top border follows whichever grid is visible. The bottom border and
                    // scrollbar line below always use gv_Body's edges.
                    g.DrawLine(p, this.gv_Body.Left + 1, this.gv_Body.Top - 1, this.gv_Body.Right - 1, this.gv_Body.Top - 1);
                }
                else
                {
                    g.DrawLine(p, this.gv_Head.Left + 1, this.gv_Head.Top - 1, this.gv_Head.Right - 1, this.gv_Head.Top - 1);
                }

                // 数据表下面的边框线
                g.DrawLine(p, this.gv_Body.Left + 1, this.gv_Body.Bottom, this.gv_Body.Right - 1, this.gv_Body.Bottom);

                // 横轴滚动条上面的边框线
                g.DrawLine(p, this.gv_Body.Left + 1, this.hScroll.Bottom, this.gv_Body.Right - 1, this.hScroll.Bottom);
            }
        }

        /// <summary>
        /// 绘制车姓名与提送费用对话框样式
        /// </summary>
        private void DetailPaint(Object sender, PaintEventArgs e)
        {
            // Red lines are drawn on the top, left and bottom edges of Panel. The right edge gets
            // no line.
            Graphics g  =e.Graphics;
            using (Pen p = new Pen(Color.Red))
            {
                g.DrawLine(p, 0, 0, this.Panel.Width - 1, 0);
                g.DrawLine(p, 0, 0, 0, this.Panel.Height- 1);
                g.DrawLine(p, 0, this.Panel.Height - 1, this.Panel.Width- 1, this.Panel.Height - 1);
            }
        }

        #endregion

        /// <summary>
        /// After gv_Head binds, Shipping_type_name is derived from Shipping_type_code.
        /// Int32.GetHashCode returns the value itself, so each code cell is compared as text with
        /// the enum's number. A match gives 提 or 送; a cell with a non-string or unmatched value
        /// keeps its name cell unchanged.
        /// </summary>
        private void dataGridView1_BindingComplete(Object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach(DataGridViewRow dgvr in this.gv_Head.Rows)
            {
                if (((Int32)StateEnum.GoodsDeliveryWay.PICK_UP).GetHashCode().ToString().Equals(dgvr.Cells[Shipping_type_code.Name].Value))
                {
                    dgvr.Cells[Shipping_type_name.Name].Value = "提";
                }
                else if (((Int32)StateEnum.GoodsDeliveryWay.SHIPPING).GetHashCode().ToString().Equals(dgvr.Cells[Shipping_type_code.Name].Value))
                {
                    dgvr.Cells[Shipping_type_name.Name].Value = "送";
                }
            }
        }
        #endregion

    }
}
