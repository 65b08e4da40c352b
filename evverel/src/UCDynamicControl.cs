/*
 * Builds the starting state of a WinForms query screen with two grids, `dgvMain` and `dgvDetail`,
 * a condition panel and a pagination bar, all inside one constructor. Paging values, caches and
 * lookup collections are set first. After `InitializeComponent` creates the designer controls, the
 * constructor styles them, chooses which grid columns may be sorted, and attaches the event
 * handlers that run the screen later. Next it fills `reportNameMap` with one report name for each
 * `UCDynamicType`. Last, it seeds the current station and date from `StaticDatas`. Any statement
 * that touches a control must stay below `InitializeComponent`.
 */
using galdalor;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace evverel
{
	public partial class UCDynamicControl : UCContentControl
	{
		/// <summary>
		/// The constructor fully configures an instance, so screen behaviour depends on the order
		/// below, not on any later setup call.
		/// </summary>
		public UCDynamicControl()
		{
			// These state fields are plain values, so they can be set before
			// `InitializeComponent`. Paging starts at page index 1 with a page size of 15. Each
			// collection starts empty rather than null.
			this.isFirstLoad = true;
			this.isLeftPanelExpanded = true;
			this.isAutoQuery = true;
			this.groupColumnNames = new Dictionary<string, List<string>>();
			this.mergeCellRanges = new List<int[]>();
			this.pageIndex = 1;
			this.pageSize = 15;
			this.rowDataCache = new Dictionary<int, object>();
			this.reportNameMap = new Dictionary<UCDynamicType, Dictionary<string, string>>();
			this.allowQuery = true;
			// The designer-declared control fields stay null until this call creates them. Moving
			// any later statement above this line would throw a `NullReferenceException`.
			this.InitializeComponent();
			// Links the query-condition control to the main grid it works with.
			this.queryCondition.ConnectDatagrid = this.dgvMain;
			// Only direct children of `panelCondition` are visited, so labels inside nested
			// containers are left unchanged.
			foreach (Control control in this.panelCondition.Controls)
			{
				// The exact type test skips any class derived from `Label`, which an `is Label`
				// check would include.
				if (control.GetType() == typeof(Label))
				{
					Label label = control as Label;
					// With `AutoSize` turned off, each label keeps its designer width, so
					// `MiddleRight` alignment can push the text against the right edge next to its
					// input.
					label.AutoSize = false;
					label.TextAlign = ContentAlignment.MiddleRight;
				}
			}
			// The five statistic labels are all centred; `lblStatistic5` is just set in a separate
			// statement.
			this.lblStatistic5.TextAlign = ContentAlignment.MiddleCenter;
			this.lblStatistic1.TextAlign = this.lblStatistic2.TextAlign = this.lblStatistic3.TextAlign = this.lblStatistic4.TextAlign = ContentAlignment.MiddleCenter;
			// A chained assignment is evaluated from right to left and gives the same value to
			// every target. Here `colValue38` and `colValue01` to `colValue37` all end up
			// right-aligned.
			this.colValue38.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colValue01.DefaultCellStyle.Alignment = this.colValue02.DefaultCellStyle.Alignment = this.colValue03.DefaultCellStyle.Alignment = this.colValue04.DefaultCellStyle.Alignment =
				this.colValue05.DefaultCellStyle.Alignment = this.colValue06.DefaultCellStyle.Alignment = this.colValue07.DefaultCellStyle.Alignment = this.colValue08.DefaultCellStyle.Alignment =
				this.colValue09.DefaultCellStyle.Alignment = this.colValue10.DefaultCellStyle.Alignment = this.colValue11.DefaultCellStyle.Alignment = this.colValue12.DefaultCellStyle.Alignment =
				this.colValue13.DefaultCellStyle.Alignment = this.colValue14.DefaultCellStyle.Alignment = this.colValue15.DefaultCellStyle.Alignment = this.colValue16.DefaultCellStyle.Alignment =
				this.colValue17.DefaultCellStyle.Alignment = this.colValue18.DefaultCellStyle.Alignment = this.colValue19.DefaultCellStyle.Alignment = this.colValue20.DefaultCellStyle.Alignment =
				this.colValue21.DefaultCellStyle.Alignment = this.colValue22.DefaultCellStyle.Alignment = this.colValue23.DefaultCellStyle.Alignment = this.colValue24.DefaultCellStyle.Alignment =
				this.colValue25.DefaultCellStyle.Alignment = this.colValue26.DefaultCellStyle.Alignment = this.colValue27.DefaultCellStyle.Alignment = this.colValue28.DefaultCellStyle.Alignment =
				this.colValue29.DefaultCellStyle.Alignment = this.colValue30.DefaultCellStyle.Alignment = this.colValue31.DefaultCellStyle.Alignment = this.colValue32.DefaultCellStyle.Alignment =
				this.colValue33.DefaultCellStyle.Alignment = this.colValue34.DefaultCellStyle.Alignment = this.colValue35.DefaultCellStyle.Alignment = this.colValue36.DefaultCellStyle.Alignment =
				this.colValue37.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// The detail grid gets the same treatment: `colDetailValue34` and `colDetailValue01`
			// to `colDetailValue33` are right-aligned.
			this.colDetailValue34.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.colDetailValue01.DefaultCellStyle.Alignment = this.colDetailValue02.DefaultCellStyle.Alignment = this.colDetailValue03.DefaultCellStyle.Alignment = this.colDetailValue04.DefaultCellStyle.Alignment =
				this.colDetailValue05.DefaultCellStyle.Alignment = this.colDetailValue06.DefaultCellStyle.Alignment = this.colDetailValue07.DefaultCellStyle.Alignment = this.colDetailValue08.DefaultCellStyle.Alignment =
				this.colDetailValue09.DefaultCellStyle.Alignment = this.colDetailValue10.DefaultCellStyle.Alignment = this.colDetailValue11.DefaultCellStyle.Alignment = this.colDetailValue12.DefaultCellStyle.Alignment =
				this.colDetailValue13.DefaultCellStyle.Alignment = this.colDetailValue14.DefaultCellStyle.Alignment = this.colDetailValue15.DefaultCellStyle.Alignment = this.colDetailValue16.DefaultCellStyle.Alignment =
				this.colDetailValue17.DefaultCellStyle.Alignment = this.colDetailValue18.DefaultCellStyle.Alignment = this.colDetailValue19.DefaultCellStyle.Alignment = this.colDetailValue20.DefaultCellStyle.Alignment =
				this.colDetailValue21.DefaultCellStyle.Alignment = this.colDetailValue22.DefaultCellStyle.Alignment = this.colDetailValue23.DefaultCellStyle.Alignment = this.colDetailValue24.DefaultCellStyle.Alignment =
				this.colDetailValue25.DefaultCellStyle.Alignment = this.colDetailValue26.DefaultCellStyle.Alignment = this.colDetailValue27.DefaultCellStyle.Alignment = this.colDetailValue28.DefaultCellStyle.Alignment =
				this.colDetailValue29.DefaultCellStyle.Alignment = this.colDetailValue30.DefaultCellStyle.Alignment = this.colDetailValue31.DefaultCellStyle.Alignment = this.colDetailValue32.DefaultCellStyle.Alignment =
				this.colDetailValue33.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// Five operate columns share one shared style helper: `colMainOperate` and
			// `colOperate2` to `colOperate5`.
			SetControlStyle.SetDataGridViewOperateColumnStyle(this.colMainOperate);
			SetControlStyle.SetDataGridViewOperateColumnStyle(this.colOperate2);
			SetControlStyle.SetDataGridViewOperateColumnStyle(this.colOperate3);
			SetControlStyle.SetDataGridViewOperateColumnStyle(this.colOperate4);
			SetControlStyle.SetDataGridViewOperateColumnStyle(this.colOperate5);
			SetControlStyle.SetBlueButtonStyle(this.btnQuery);
			// The checkbox columns in both grids cannot be resized by the user, so they keep their
			// designer width.
			this.colMainCheck.Resizable = DataGridViewTriState.False;
			this.colDetailCheck.Resizable = DataGridViewTriState.False;
			this.lblExpand.Cursor = Cursors.Hand;
			this.lblCaption.Font = FontManager.CommonFont;
			// Each image button gets the same picture for its normal and mouse-on states, so
			// hovering does not change its look. The local `image` variable is only reused to hand
			// one resource to each pair of properties.
			Image image = galdalor.Client.PublicResource.Properties.Resources.btn_ExpandRight;
			this.btnExpand.ImgOrignal = image;
			this.btnExpand.ImgMouseon = image;
			image = galdalor.Client.PublicResource.Properties.Resources.btn_ColumnLocation;
			this.btnColumnLocation.ImgOrignal = image;
			this.btnColumnLocation.ImgMouseon = image;
			image = galdalor.Client.PublicResource.Properties.Resources.btn_Location;
			this.btnLocation.ImgOrignal = image;
			this.btnLocation.ImgMouseon = image;
			image = galdalor.Client.PublicResource.Properties.Resources.btn_BackDy;
			this.btnBack.ImgOrignal = image;
			this.btnBack.ImgMouseon = image;
			image = galdalor.Client.PublicResource.Properties.Resources.btn_PrevDy;
			this.btnPrevious.ImgOrignal = image;
			this.btnPrevious.ImgMouseon = image;
			image = galdalor.Client.PublicResource.Properties.Resources.btn_NextDy;
			this.btnNext.ImgOrignal = image;
			this.btnNext.ImgMouseon = image;
			// The title, subtitle and header labels use explicit point sizes of 12, 12 and 13; the
			// other text uses the common font.
			this.lblTitle.Font = FontManager.GetDefineFont(12f);
			this.lblSubTitle.Font = FontManager.GetDefineFont(12f);
			this.lblHeader.Font = FontManager.GetDefineFont(13f);
			// `dgvMain` allows single selection only, centres its cells and headers, and blocks
			// row resizing.
			this.dgvMain.AllowUserToResizeRows = false;
			this.dgvMain.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgvMain.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dgvMain.MultiSelect = false;
			// Header-height resizing is disabled here so that the height of 42 set below stays
			// fixed.
			this.dgvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// With auto-generation off, data binding only fills the columns defined in the
			// designer and never adds extra columns for other properties.
			this.dgvMain.AutoGenerateColumns = false;
			this.dgvMain.ForeColor = ColorManager.DataGridView_ForeColor;
			this.dgvMain.Font = FontManager.CommonFont;
			this.lblExpand.Font = FontManager.CommonFont;
			// Both scrollbars of `panelContent` are hidden, and its vertical scrolling is also
			// disabled.
			this.panelContent.VerticalScroll.Visible = false;
			this.panelContent.VerticalScroll.Enabled = false;
			this.panelContent.HorizontalScroll.Visible = false;
			// `SelectDate` is set here and `CurrentDate` at the end of the constructor, both from
			// the same `StaticDatas.EnvironmentDateTime` value.
			this.dateSelector.SelectDate = StaticDatas.EnvironmentDateTime;
			// `dgvDetail` gets the shared basic grid style, while `dgvMain` was styled property by
			// property above.
			SetControlStyle.SetBasicDataGridViewStyle(this.dgvDetail);
			this.colDetailStartTime.DefaultCellStyle.Format = "START_TIME_FORMAT";
			this.colDetailEndTime.DefaultCellStyle.Format = "END_TIME_FORMAT";
			// A 1×1 bitmap is the default image, so cells without a value show no visible picture
			// instead of the image column's default error glyph.
			this.colMainImage.Image = new Bitmap(1, 1);
			this.colDetailImage.Image = new Bitmap(1, 1);
			this.dgvMain.ColumnHeadersHeight = 42;
			// In a `DataGridView`, freezing a column also holds every column left of it in display
			// order. So the index, name, operate and check columns stay visible during horizontal
			// scrolling.
			this.colMainIndex.Frozen = this.colMainName.Frozen = this.colMainOperate.Frozen = this.colMainCheck.Frozen = true;
			this.ucPagination.UpdateColorStyle(ColorManager.UcBillingForm_MainColor, EnumColorType.ColorString);
			// `list` and `list2` collect the column indexes that may be sorted in `dgvMain` and
			// `dgvDetail`.
			List<int> list = new List<int>();
			List<int> list2 = new List<int>();
			foreach (DataGridViewColumn dataGridViewColumn2 in this.dgvMain.Columns)
			{
				// Every `dgvMain` column counts as sortable unless its `Name` is in this exclusion
				// set. A name with no matching column has no effect. For example, if `rowIndex`
				// sits at index 0 and no other excluded name matches, the list holds every index
				// from 1 upward.
				if (dataGridViewColumn2.Name != "rowIndex" && dataGridViewColumn2.Name != "cStationStartTime" && dataGridViewColumn2.Name != "cStationEndTime" && dataGridViewColumn2.Name != "cOrleave" && dataGridViewColumn2.Name != "endStationStartTime" && dataGridViewColumn2.Name != "endStationEndTime" && dataGridViewColumn2.Name != "UNSORTABLE_COLUMN")
				{
					// The stored value is `Column.Index`, the position in the `Columns`
					// collection, not `DisplayIndex`. So the column moved at the end of the
					// constructor keeps its entry.
					list.Add(dataGridViewColumn2.Index);
				}
			}
			foreach (DataGridViewColumn dataGridViewColumn3 in this.dgvDetail.Columns)
			{
				// `dgvDetail` uses its own, longer exclusion list, checked by name in the same
				// way. Names such as `endStationStartTime` and `cOrleave` appear in both lists.
				if (dataGridViewColumn3.Name != "rowIndex" && dataGridViewColumn3.Name != "cTransportSourcingCarCondition" && dataGridViewColumn3.Name != "cLongFullDirverName" && dataGridViewColumn3.Name != "cLongFullCarCode" && dataGridViewColumn3.Name != "cLongFullNeedDriverName" && dataGridViewColumn3.Name != "cLongFullNeedCarCode" && dataGridViewColumn3.Name != "cTransportRemainingVehicleTons" && dataGridViewColumn3.Name != "cTransportRemainingVehicleVolume" && dataGridViewColumn3.Name != "cLongFullNeedPersonCount" && dataGridViewColumn3.Name != "endStationStartTime" && dataGridViewColumn3.Name != "cLongFullDriverPhoneNumber" && dataGridViewColumn3.Name != "cOrleave" && dataGridViewColumn3.Name != "cLongFullNeedStation" && dataGridViewColumn3.Name != "cLongFullStation" && dataGridViewColumn3.Name != "cTransportSourcingCarConditionName")
				{
					list2.Add(dataGridViewColumn3.Index);
				}
			}
			// The custom grid properties take the finished lists together with the hover colour
			// for column headers.
			this.dgvMain.ListSortableColumnIndex = list;
			this.dgvMain.ColumnHeaderHoverColor = ColorManager.DataGridView_ColumnHeaderMouseHover_BackColor;
			this.dgvDetail.ListSortableColumnIndex = list2;
			this.dgvDetail.ColumnHeaderHoverColor = ColorManager.DataGridView_ColumnHeaderMouseHover_BackColor;
			((Control)this.btnExpand).Click += this.Expand_Click;
			this.lblExpand.Click += this.Expand_Click;
			// These handlers are attached only after all styling and column setup above is done.
			// The form's `Load` event and the control's own `OnLoadedCompelete` event get separate
			// handlers.
			base.Load += this.UCDynamicControl_Load;
			this.OnLoadedCompelete += this.UCDynamicControl_OnLoadedCompelete;
			this.dgvMain.DataBindingComplete += this.dgvMain_DataBindingComplete;
			this.dgvDetail.DataBindingComplete += this.dgvDetail_DataBindingComplete;
			// Each grid has separate handlers for `CellContentClick` and `CellClick`. The first
			// fires for clicks on cell content such as buttons or checkboxes; the second fires for
			// any cell click.
			this.dgvMain.CellContentClick += this.dgvMain_CellContentClick;
			this.dgvDetail.CellContentClick += this.dgvDetail_CellContentClick;
			this.dgvMain.CellClick += this.dgvMain_CellClick;
			this.dgvDetail.CellClick += this.dgvDetail_CellClick;
			// Each of the four pagination events has its own handler here.
			this.ucPagination.OnFirstPageClicked += this.Pagination_FirstPageClicked;
			this.ucPagination.OnLastPageClicked += this.Pagination_LastPageClicked;
			this.ucPagination.OnNextPageClicked += this.Pagination_NextPageClicked;
			this.ucPagination.OnPreviousClicked += this.Pagination_PreviousClicked;
			// Two custom `dgvMain` events, one for size-change clicks and one for checkbox clicks,
			// are bound with explicit delegate types.
			this.dgvMain.changSizeClickEventHandler += new ChangeSizeClick(this.dgvMain_ChangeSizeClick);
			this.dgvMain.ClickCheckBoxEventHandle += new EventHandler(this.dgvMain_ClickCheckBox);
			this.panelContent.Resize += this.panelContent_Resize;
			// `reportNameMap` pairs each `UCDynamicType` with its own one-entry dictionary, where
			// the key and the value are the same report name.
			Dictionary<string, string> reportNames = new Dictionary<string, string>();
			this.reportNameMap.Clear();
			reportNames.Add("StationSummaryInfo", "StationSummaryInfo");
			// `Dictionary.Add` throws `ArgumentException` on a duplicate key. Adding the same
			// `UCDynamicType` twice, or the same report name twice within one inner dictionary,
			// would fail during construction.
			this.reportNameMap.Add(UCDynamicType.OneReceipt, reportNames);
			// A new dictionary is created before each `Add`, because the map stores references.
			// Reusing one instance would make every type share the same growing set of entries.
			reportNames = new Dictionary<string, string>();
			reportNames.Add("DepartCarCountPrintRpt", "DepartCarCountPrintRpt");
			this.reportNameMap.Add(UCDynamicType.DepartCar, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("UnLoadingOutsoucingPrintRpt", "UnLoadingOutsoucingPrintRpt");
			this.reportNameMap.Add(UCDynamicType.OneOutSourcing, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("UnLoadingTransportPrintRpt", "UnLoadingTransportPrintRpt");
			this.reportNameMap.Add(UCDynamicType.OneTransportSourcing, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("PickUpPlanPrintRpt", "PickUpPlanPrintRpt");
			this.reportNameMap.Add(UCDynamicType.TakePlan, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("CarStatisticReport", "CarStatisticReport");
			this.reportNameMap.Add(UCDynamicType.Car, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("VehicleForklifts2PrintRpt", "VehicleForklifts2PrintRpt");
			this.reportNameMap.Add(UCDynamicType.TwoOutSourcing, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("Transfer2PrintRpt", "Transfer2PrintRpt");
			this.reportNameMap.Add(UCDynamicType.TwoTransportSourcing, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("PlansToArriveReport", "PlansToArriveReport");
			this.reportNameMap.Add(UCDynamicType.TwoReceipt, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("TransportationTransferPrintRpt", "TransportationTransferPrintRpt");
			this.reportNameMap.Add(UCDynamicType.OneTransfer, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("OneArriveReport", "OneArriveReport");
			this.reportNameMap.Add(UCDynamicType.OneArrive, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("TransportationTransferPrintRpt2", "TransportationTransferPrintRpt2");
			this.reportNameMap.Add(UCDynamicType.TwoTransfer, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("TwoArriveReport", "TwoArriveReport");
			this.reportNameMap.Add(UCDynamicType.TwoArrive, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("PickUpDetailPrintRpt", "PickUpDetailPrintRpt");
			this.reportNameMap.Add(UCDynamicType.TakeTheir, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("HistoryReceiveDayCountRpt", "HistoryReceiveDayCountRpt");
			// The receipt, car, outsourcing, transport, pick-up, arrival and delivery history
			// types follow a day, month and year pattern. Each `ForYear` type maps to a report
			// whose name contains `Season` or `Session`.
			this.reportNameMap.Add(UCDynamicType.ReceiptsForDate, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("HistoryReceiveMonthCountRpt", "HistoryReceiveMonthCountRpt");
			this.reportNameMap.Add(UCDynamicType.ReceiptsForMonth, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("HistoryReceiveSeasonCountRpt", "HistoryReceiveSeasonCountRpt");
			this.reportNameMap.Add(UCDynamicType.ReceiptsForYear, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("CarHistoryDayCountRpt", "CarHistoryDayCountRpt");
			this.reportNameMap.Add(UCDynamicType.CarForDate, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("CarHistoryMonthCountRpt", "CarHistoryMonthCountRpt");
			this.reportNameMap.Add(UCDynamicType.CarForMonth, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("CarHistorySessionCountRpt", "CarHistorySessionCountRpt");
			this.reportNameMap.Add(UCDynamicType.CarForYear, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("OutSourcingHistoryDayCountRpt", "OutSourcingHistoryDayCountRpt");
			this.reportNameMap.Add(UCDynamicType.OutSourcingForDate, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("OutSourcingHistoryMonthCountRpt", "OutSourcingHistoryMonthCountRpt");
			this.reportNameMap.Add(UCDynamicType.OutSourcingForMonth, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("OutSourcingHistorySessionCountRpt", "OutSourcingHistorySessionCountRpt");
			this.reportNameMap.Add(UCDynamicType.OutSourcingForYear, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("TransportOutsourcingHistoryDayCountRpt", "TransportOutsourcingHistoryDayCountRpt");
			this.reportNameMap.Add(UCDynamicType.TransportForDate, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("TransportOutsourcingHistoryMonthCountRpt", "TransportOutsourcingHistoryMonthCountRpt");
			this.reportNameMap.Add(UCDynamicType.TransportForMonth, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("TransportOutsourcingHistorySessionCountRpt", "TransportOutsourcingHistorySessionCountRpt");
			this.reportNameMap.Add(UCDynamicType.TransportForYear, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("PickupDayCountRpt", "PickupDayCountRpt");
			this.reportNameMap.Add(UCDynamicType.TakeDelForDate, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("PickupMonthCountRpt", "PickupMonthCountRpt");
			this.reportNameMap.Add(UCDynamicType.TakeDelForMonth, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("PickupSeasonCountRpt", "PickupSeasonCountRpt");
			this.reportNameMap.Add(UCDynamicType.TakeDelForYear, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("ArriverDelDateCountRpt", "ArriverDelDateCountRpt");
			this.reportNameMap.Add(UCDynamicType.ArriverDelForDate, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("ArriverDelMonthCountRpt", "ArriverDelMonthCountRpt");
			this.reportNameMap.Add(UCDynamicType.ArriverDelForMonth, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("ArriverDelSeasonCountRpt", "ArriverDelSeasonCountRpt");
			this.reportNameMap.Add(UCDynamicType.ArriverDelForYear, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("StatementDayCountRpt", "StatementDayCountRpt");
			this.reportNameMap.Add(UCDynamicType.DeliveryForDate, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("StatementMonthCountRpt", "StatementMonthCountRpt");
			this.reportNameMap.Add(UCDynamicType.DeliveryForMonth, reportNames);
			reportNames = new Dictionary<string, string>();
			reportNames.Add("StatementSeasonCountRpt", "StatementSeasonCountRpt");
			this.reportNameMap.Add(UCDynamicType.DeliveryForYear, reportNames);
			// The station is captured from `StaticDatas` once, at construction time. Later changes
			// to `InputStationId` or `InputStationName` do not update `currentStation`.
			this.currentStation = new StationDTO
			{
				StationId = StaticDatas.InputStationId,
				StationName = StaticDatas.InputStationName
			};
			// Setting `DisplayIndex` moves `colRelocated` into `colValue26`'s display slot. The
			// grid then shifts the columns in between by one position, so `colValue26` ends up
			// next to it.
			this.colRelocated.DisplayIndex = this.colValue26.DisplayIndex;
			// This sets `CurrentDate`, a separate property from the `SelectDate` assigned earlier,
			// to the same environment date.
			this.dateSelector.CurrentDate = StaticDatas.EnvironmentDateTime;
		}
	}
}
