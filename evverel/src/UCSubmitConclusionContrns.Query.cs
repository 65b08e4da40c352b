/*
 * Drives the query half of a station-conclusion screen. The search-type handler reshapes the
 * search controls for the selected department tab, and the query method reads those same controls
 * back to build a request. The visibility of the two date pickers is the state the two methods
 * share: both visible means a day range, only calendarPicker2 visible means one whole month, and
 * neither visible means no date limit. The caption in label3 decides which request parameter
 * receives the search text. Each list query creates its own OperateBuluConcluded, attaches a
 * result handler and then calls it, so results arrive through handlers rather than return values.
 */
#region 命名空间

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using galdalor.Client.BLL.Operate;
using galdalor.Client.BLL.Util;
using ee56ControlLib;
using CheckType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType;
using StationConcludeType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.StationConcludeType;

#endregion

namespace evverel
{
    public partial class UCSubmitConclusionContrns : UCContentControl
    {
        #region 重置屏幕数据
        #region 动态响应“终端结论类型”屏幕数据
        /// <summary>
        /// Resets the search box and pickers, then sets caption, hint text, picker mode and
        /// visibility from the selected tab (tabItemButton1 to 6) and the chosen search type. For a
        /// search type not listed under the selected tab, only the reset applies: day mode, label2
        /// hidden and calendarPicker2 shown. flowLayoutPanelSearch and calendarPicker1 then keep
        /// their previous visibility.
        /// </summary>
        private void ddlSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These comparisons use captions without a trailing colon, while the branches below
            // write captions with one. So these exits match only when label3 holds exactly one of
            // these two strings, and then nothing is reset, not even the end date.
            if (label3.Text == "零担托运单号")
            {
                return;
            }
            else if (label3.Text == "中转调度单号")
            {
                return;
            }
            //初始化各个控件
            searchTextBoxDropDown.Text = "";//查询内容置空
            // Clearing ControlList as well as the text drops any list attached for the previous
            // search type.
            searchTextBoxDropDown.ControlList = null;
            calendarPicker2.CalendarPickerType = EnumCalendarPickerType.DayBox;//日选框
            // Moves the start date to day 1 of calendarPicker2's current month: for day 17,
            // AddDays(-17 + 1) steps back 16 days. This runs before calendarPicker2 is set to the
            // environment date at the end, so it uses the picker's previous date.
            calendarPicker1.SelectDate = calendarPicker2.SelectDate.AddDays(-calendarPicker2.SelectDate.Day + 1);
            // The search type is matched by its display text, so every branch below depends on the
            // exact item strings in ddlSearchType.
            String ddlSearch_SelectedItem = ddlSearchType.Text;
            label2.Visible = false;
            calendarPicker2.Visible = true;

            //当终端选项包含“接货部”
            #region 当终端选项包含“接货部”
            if (tabItemButton1.IsSelected == true)
            {
                #region 开单服务部=>开单收银员 or 应收账款客户  时间：单选 模糊查询：单选（收银员、6种客户制单号） or 	
                // Cashier search hides the text search panel and shows both pickers plus label2,
                // which QueryStationConcludeData treats as a day range from calendarPicker1 to
                // calendarPicker2. Under this tab and the next, label3 keeps whatever caption it
                // had before.
                if (ddlSearch_SelectedItem.Equals("开单收银员"))//
                {
                    this.flowLayoutPanelSearch.Visible = false;
                    this.calendarPicker1.Visible = true;
                    label2.Visible = true;
                }
                else if (ddlSearch_SelectedItem.Equals("中转部制单号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入查询中转部制单号";
                    label3.Text = "中转部制单号:";
                    // Month mode with calendarPicker1 hidden makes the query cover the whole month
                    // selected in calendarPicker2.
                    calendarPicker2.CalendarPickerType = EnumCalendarPickerType.MonthBox;//月选框
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                }
                else if (ddlSearch_SelectedItem.Equals("接货部制单号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入查询接货部制单号";
                    label3.Text = "接货部制单号:";
                    calendarPicker2.CalendarPickerType = EnumCalendarPickerType.MonthBox;//月选框
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                }
                else if (ddlSearch_SelectedItem.Equals("配载部发车结算号"))
                {
                    // Hiding both pickers makes QueryStationConcludeData send null for startDate
                    // and endDate, so only the entered number narrows the results.
                    searchTextBoxDropDown.TextTips = "请输入配载部发车结算号";
                    label3.Text = "配载部发车结算号:";
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                    this.calendarPicker2.Visible = false;
                }
                #endregion
            }
            #endregion
            //当终端选项包含“仓储部”
            #region 当终端选项包含“仓储部”
            else if (tabItemButton2.IsSelected == true)
            {
                #region 开单服务部=>开单收银员 or 应收账款客户  时间：单选 模糊查询：单选（收银员、6种客户制单号） or 	
                // Same cashier layout as the first tab; label3 is again left unchanged.
                if (ddlSearch_SelectedItem.Equals("开单收银员"))//
                {
                    this.flowLayoutPanelSearch.Visible = false;
                    this.calendarPicker1.Visible = true;//可选
                    label2.Visible = true;
                }
                else if (ddlSearch_SelectedItem.Equals("零担托运单号"))
                {
                    // The caption written here, with its colon, is what routes the search text
                    // into consignmentNoteNumber in the Receipt, Take and ReconsignmentConfirm
                    // queries.
                    searchTextBoxDropDown.TextTips = "请输入查询开单部开出的零担托运单号";
                    label3.Text = "零担托运单号:";
                    calendarPicker2.CalendarPickerType = EnumCalendarPickerType.MonthBox;//月选框
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                }
                else if (ddlSearch_SelectedItem.Equals("发车配载单号"))
                {
                    // No CalendarPickerType is set here, so calendarPicker2 keeps the day mode
                    // from the reset, although it is hidden.
                    searchTextBoxDropDown.TextTips = "请输入发车配载单号";
                    label3.Text="发车配载单号:";
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                    this.calendarPicker2.Visible = false;
                }
                #endregion
            }
            #endregion
            //当终端选项包含“配载部”
            #region 当终端选项包含“配载部”
            else if (tabItemButton3.IsSelected == true)
            {
                #region 开单服务部=>开单收银员 or 应收账款客户  时间：单选 模糊查询：单选（收银员、6种客户制单号） or 	
                // From this tab on, the cashier branch also sets label3, so no caption from the
                // previous search type is left behind.
                if (ddlSearch_SelectedItem.Equals("开单收银员"))//
                {
                    label3.Text = "开单收银员:";
                    this.flowLayoutPanelSearch.Visible = false;
                    this.calendarPicker1.Visible = true;//可选
                    label2.Visible = true;
                }
                else if (ddlSearch_SelectedItem.Equals("仓储部入库单号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入查询仓储部入库单号";
                    label3.Text = "仓储部入库单号:";
                    calendarPicker2.CalendarPickerType = EnumCalendarPickerType.MonthBox;//月选框
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                }
                else if (ddlSearch_SelectedItem.Equals("发车配载单号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入发车配载单号";
                    label3.Text = "发车配载单号:";
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                    this.calendarPicker2.Visible = false;
                }
                #endregion
            }
            #endregion
            //当终端选项包含“中途部”
            #region 当终端选项包含“中途部”
            else if (tabItemButton4.IsSelected == true)
            {
                #region 开单服务部=>开单收银员 or 应收账款客户  时间：单选 模糊查询：单选（收银员、6种客户制单号） or 	
                if (ddlSearch_SelectedItem.Equals("开单收银员"))//
                {
                    label3.Text = "开单收银员:";
                    this.flowLayoutPanelSearch.Visible = false;
                    this.calendarPicker1.Visible = true;//可选
                    label2.Visible = true;
                }
                else if (ddlSearch_SelectedItem.Equals("外管部托运单号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入查询外管部托运单号";
                    label3.Text = "外管部托运单号:";
                    calendarPicker2.CalendarPickerType = EnumCalendarPickerType.MonthBox;//月选框
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                }
                else if (ddlSearch_SelectedItem.Equals("中转调度单号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入查询中转调度单号";
                    label3.Text = "中转调度单号:";
                    calendarPicker2.CalendarPickerType = EnumCalendarPickerType.MonthBox;//月选框
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                }
                else if (ddlSearch_SelectedItem.Equals("发车配载单号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入发车配载单号";
                    label3.Text = "发车配载单号:";
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                    this.calendarPicker2.Visible = false;
                }
                #endregion
            }
            #endregion
            //当终端选项包含“代提部”
            #region 当终端选项包含“代提部”
            else if (tabItemButton5.IsSelected == true)
            {
                #region 开单服务部=>开单收银员 or 应收账款客户  时间：单选 模糊查询：单选（收银员、6种客户制单号） or 	
                if (ddlSearch_SelectedItem.Equals("开单收银员"))//
                {
                    label3.Text = "开单收银员:";
                    this.flowLayoutPanelSearch.Visible = false;
                    this.calendarPicker1.Visible = true;//可选
                    label2.Visible = true;
                }
                else if (ddlSearch_SelectedItem.Equals("代提部制单号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入查询代提部制单号";
                    label3.Text = "代提部制单号:";
                    calendarPicker2.CalendarPickerType = EnumCalendarPickerType.MonthBox;//月选框
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                }
                else if (ddlSearch_SelectedItem.Equals("发车配载单号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入发车配载单号";
                    label3.Text = "发车配载单号:";
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                    this.calendarPicker2.Visible = false;
                }
                #endregion
            }
            #endregion
            //当终端选项包含“专线部”
            #region 当终端选项包含“专线部”
            else if (tabItemButton6.IsSelected == true)
            {
                #region 开单服务部=>开单收银员 or 应收账款客户  时间：单选 模糊查询：单选（收银员、6种客户制单号） or 	
                if (ddlSearch_SelectedItem.Equals("开单收银员"))//
                {
                    label3.Text = "开单收银员:";
                    this.flowLayoutPanelSearch.Visible = false;
                    this.calendarPicker1.Visible = true;//可选
                    label2.Visible = true;
                }
                else if (ddlSearch_SelectedItem.Equals("发车配载单号"))
                {
                    // Under this tab the loading number is searched by month, whereas the other
                    // tabs remove all date limits for this search type.
                    searchTextBoxDropDown.TextTips = "请输入查询发车配载单号";
                    label3.Text = "发车配载单号:";
                    calendarPicker2.CalendarPickerType = EnumCalendarPickerType.MonthBox;//月选框
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                }
                else if (ddlSearch_SelectedItem.Equals("配载部发车结算号"))
                {
                    searchTextBoxDropDown.TextTips = "请输入配载部发车结算号";
                    label3.Text = "配载部发车结算号:";
                    this.flowLayoutPanelSearch.Visible = true;
                    this.calendarPicker1.Visible = false;
                    this.calendarPicker2.Visible = false;
                }

                #endregion
            }
            #endregion
            // On every path past the early returns, calendarPicker2 ends on the environment date,
            // so month mode selects the current month.
            calendarPicker2.SelectDate = StaticDatas.EnvironmentDateTime;//结束时间设置为当前时间
        }
        #endregion
        #endregion
        #region 父容器改变时重新布局子控件
        /// <summary>
        /// 父容器改变时重新布局子控件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnParentChanged(EventArgs e)
        {
            // Calling the base first keeps the ParentChanged event raised as usual before the
            // layout hook is added.
            base.OnParentChanged(e);
            // Parent is null when the control has been removed, and then there is nothing to hook.
            if (this.Parent != null)
            {
                // A Layout handler is added on each parent change, so the control resizes itself
                // whenever its new parent lays out.
                this.Parent.Layout += new LayoutEventHandler(base_Parent_Layout);

            }
        }
        /// <summary>
        /// 父容器改变时重新布局子控件
        /// </summary>
        /// <param name="e"></param>
        void base_Parent_Layout(object sender, LayoutEventArgs e)
        {
            // Resizes only when the parent's exact type is XColorPanel and this control is not at
            // index 0 in that panel's controls. A type derived from XColorPanel fails the GetType
            // comparison.
            if ((this.Parent != null) && (this.Parent.GetType() == typeof(XColorPanel)) && ((this.Parent as XColorPanel).Controls.GetChildIndex(this) != 0))
            {
                ReSizingUIControl();
            }
        }
        #endregion
        #region 设置按钮 生成操作列（数据显示时调用，在每个发车配载数据生成方法最后一句进行）
        /// <summary>
        /// Returns the conclusion controls to an unselected state: submit disabled, header checkbox
        /// cleared and lblSearchType emptied. RefreshData calls it when stateFlag is false.
        /// </summary>
        private void ResetConcludeButton()
        {
            // Nothing in this method re-enables the button.
            btnSubmit.Enabled = false;//调用代码之前，结论按钮显示禁用 
            //当前状态：操作列其中的CheckBox执行全部选中或全部不选中
            DataGridViewCheckBoxColumn columnCheck = this.dgvConclusion.Columns[column16.Name] as DataGridViewCheckBoxColumn;
            // The header cell's exact type is checked before the cast, so a column with any other
            // header cell is left alone instead of throwing.
            if (columnCheck.HeaderCell.GetType() == typeof(DataGridViewCheckboxHeaderCell))
            {
                ((DataGridViewCheckboxHeaderCell)columnCheck.HeaderCell).Checked = false;
            }
            lblSearchType.Text = "";
        }
        #endregion
        #region 刷新数据
        /// <summary>
        /// Blanks the grid, then either reloads through StationConcludeShow for the current
        /// checkType when stateFlag is true, or only resets the conclusion controls when it is
        /// false.
        /// </summary>
        public void RefreshData()
        {
            // The loading indicator is switched off before the grid is rebound, since no query is
            // started at this point.
            dgvConclusion.IsShowLoading = false;
            this.dgvConclusion.DataSource = new object();
            if (stateFlag == true)
            {
                StationConcludeShow(checkType);//响应CheckType变换动态变 
            }
            else
            {
                ResetConcludeButton();
            }
        }
        #endregion
        #region 查询数据
        /// <summary>
        /// 恢复查询前的首行及当前行位置
        /// </summary>
        private void RestoreGridPosition()
        {
            // Restores the saved scroll and selection only if the reloaded grid is long enough.
            // With padding 20 and selectedRowIndex 23, a grid of 30 rows scrolls so row 20 is
            // first and selects row 23; a grid of 15 rows is left untouched.
            if (dgvConclusion.Rows.Count > padding && selectedRowIndex < dgvConclusion.Rows.Count)
            {
                // Clearing first leaves only the saved row selected, rather than adding it to any
                // existing selection.
                dgvConclusion.ClearSelection();
                dgvConclusion.FirstDisplayedScrollingRowIndex = padding;
                dgvConclusion.Rows[selectedRowIndex].Selected = true;
            }
        }
        /// <summary>
        /// 按当前选择条件查询数据
        /// </summary>
        /// <param name="isKeepPosition">是否保留当前行位置</param>
        private void QueryStationConcludeData(bool isKeepPosition)
        {
            // padding and selectedRowIndex are fields shared with RestoreGridPosition, so the
            // values saved here are what a later restore uses.
            if (isKeepPosition)
            {
                padding = dgvConclusion.FirstDisplayedScrollingRowIndex;
                // With no selected row, selectedRowIndex keeps the value from an earlier query.
                if (dgvConclusion.SelectedRows.Count > 0)
                {
                    selectedRowIndex = dgvConclusion.SelectedRows[0].Index;
                }
            }
            else
            {
                // Without keeping the position, both fields are zeroed, so a later restore scrolls
                // to the top and selects row 0.
                padding = 0;
                selectedRowIndex = 0;
            }
            // The day range takes its start from calendarPicker1 and its end from calendarPicker2
            // through DateTimeOperate. It is kept only when both pickers are visible, which the
            // search-type handler sets up for the cashier search.
            DateTime? startDate = DateTimeOperate.GetFirstTimeOfDate(calendarPicker1.SelectDate);
            DateTime? endDate = DateTimeOperate.GetLastTimeOfDate(calendarPicker2.SelectDate);
            // A hidden calendarPicker2 is how the search-type handler marks a number search with
            // no date limit.
            if (!calendarPicker2.Visible)
            {
                //时间不限
                startDate = null;
                endDate = null;
            }
            else if (!calendarPicker1.Visible)
            {
                //按月查询
                startDate = new DateTime(calendarPicker2.SelectDate.Year, calendarPicker2.SelectDate.Month, 1);
                // Month range: the start is day 1 of calendarPicker2's month, and the end is the
                // first moment of the next month. For month 3, that is day 1 of month 3 at 00:00
                // to day 1 of month 4 at 00:00; AddMonths carries month 12 into the next year.
                endDate = startDate.Value.AddMonths(1);
            }
            // The empty list and loading indicator are set before the request, so the grid shows
            // no stale rows while the result handler is pending.
            dgvConclusion.DataSource = new List<object>();
            dgvConclusion.IsShowLoading = true;
            // checkType picks the list query and its result handler. Each case passes the search
            // text only to the parameter whose caption matches label3 exactly, colon included, and
            // null to the others; isConclude, the order list and all paging arguments are null. A
            // checkType with no case leaves the grid empty with the loading indicator on.
            switch (checkType)
            {
                // Receipt and Take differ only in the StationConcludeType sent, which is passed as
                // the string of the enum member's GetHashCode result.
                case CheckType.Receipt:
                    GetStationConcludeConsignmentListByPage(startDate, endDate,
                        label3.Text == "零担托运单号:" ? searchTextBoxDropDown.Text : null,
                        label3.Text == "托运人:" ? searchTextBoxDropDown.Text : null,
                        label3.Text == "收货人:" ? searchTextBoxDropDown.Text : null,
                        StationConcludeType.ConsignmentReceive.GetHashCode().ToString(), null, null, null, null, null, null);
                    break;
                case CheckType.Take:
                    GetStationConcludeConsignmentListByPage(startDate, endDate,
                        label3.Text == "零担托运单号:" ? searchTextBoxDropDown.Text : null,
                        label3.Text == "托运人:" ? searchTextBoxDropDown.Text : null,
                        label3.Text == "收货人:" ? searchTextBoxDropDown.Text : null,
                        StationConcludeType.ConsignmentDelivery.GetHashCode().ToString(), null, null, null, null, null, null);
                    break;
                // Pickup, with a lower-case u, is the loading query; PickUp further down is a
                // separate member for the pick-up settlement query.
                case CheckType.Pickup:
                    GetStationConcludeLoadingListByPage(startDate, endDate,
                        label3.Text == "发车配载单号:" ? searchTextBoxDropDown.Text : null,
                        label3.Text == "车牌号:" ? searchTextBoxDropDown.Text : null,
                        label3.Text == "司机:" ? searchTextBoxDropDown.Text : null,
                        StationConcludeType.LoadingDeparture.GetHashCode().ToString(), null, null, null, null, null, null);
                    break;
                case CheckType.Outsourcing:
                    GetStationConcludeOutsourcingListByPage(startDate, endDate,
                        label3.Text == "外管部托运单号:" ? searchTextBoxDropDown.Text : null,
                        label3.Text == "承运商:" ? searchTextBoxDropDown.Text : null,
                        StationConcludeType.OutsourcingDeparture.GetHashCode().ToString(), null, null, null, null, null, null);
                    break;
                // vehicleNumber and driverName are passed as null here; only the settlement number
                // or settlement-object caption fills a filter.
                case CheckType.PickUp:
                    GetStationConcludePickUpListByPage(startDate, endDate,
                        label3.Text == "代提部制单号:" ? searchTextBoxDropDown.Text : null,
                        null, null,
                        label3.Text == "结算对象:" ? searchTextBoxDropDown.Text : null,
                        StationConcludeType.PickUpSettlement.GetHashCode().ToString(), null, null, null, null, null, null);
                    break;
                // Reconsignment reads the same consignment-number caption as the Receipt and Take
                // cases.
                case CheckType.ReconsignmentConfirm:
                    GetStationConcludeReconsignmentListByPage(startDate, endDate,
                        label3.Text == "零担托运单号:" ? searchTextBoxDropDown.Text : null,
                        label3.Text == "承运商:" ? searchTextBoxDropDown.Text : null,
                        StationConcludeType.ReconsignmentDeparture.GetHashCode().ToString(), null, null, null, null, null, null);
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region 分页查询
        /// <summary>
        /// 分页查询托运单结论列表
        /// </summary>
        public void GetStationConcludeConsignmentListByPage(DateTime? startDate, DateTime? endDate, string consignmentNoteNumber, string consignorName, string consigneeName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            // A new OperateBuluConcluded per call ties each handler to a single request, so
            // repeated queries do not pile up subscriptions on one shared instance.
            OperateBuluConcluded operate = new OperateBuluConcluded();
            // The handler is attached before the call, so it is already in place even if the
            // result event is raised during the call itself.
            operate.OnGetStationConcludeConsignmentListByPage += new OperateBuluConcluded.GetStationConcludeConsignmentListByPageHandler(Ucr_GetStationConcludeConsignmentList_Event);
            operate.GetStationConcludeConsignmentListByPage(startDate, endDate, consignmentNoteNumber, consignorName, consigneeName, stationConcludeType, isConclude, orderList, pageIndex, pageCount, startRowIndex, endRowIndex);
        }
        /// <summary>
        /// 分页查询专线结论列表
        /// </summary>
        public void GetStationConcludeReconsignmentListByPage(DateTime? startDate, DateTime? endDate, string consignmentNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            OperateBuluConcluded operate = new OperateBuluConcluded();
            operate.OnGetStationConcludeReconsignmentListByPage += new OperateBuluConcluded.GetStationConcludeReconsignmentListByPageHandler(Ucr_GetStationConcludeReconsignmentDTOList_Event);
            operate.GetStationConcludeReconsignmentListByPage(startDate, endDate, consignmentNoteNumber, carrierPartnerName, stationConcludeType, isConclude, orderList, pageIndex, pageCount, startRowIndex, endRowIndex);
        }
        /// <summary>
        /// 分页查询发车配载结论列表
        /// </summary>
        public void GetStationConcludeLoadingListByPage(DateTime? startDate, DateTime? endDate, string loadingNoteNumber, string vehicleNumber, string driverName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            // Loading results are delivered to Ucr_GetStationConcludePaymentDTOList_Event.
            OperateBuluConcluded operate = new OperateBuluConcluded();
            operate.OnGetStationConcludeLoadingListByPage += new OperateBuluConcluded.GetStationConcludeLoadingListByPageHandler(Ucr_GetStationConcludePaymentDTOList_Event);
            operate.GetStationConcludeLoadingListByPage(startDate, endDate, loadingNoteNumber, vehicleNumber, driverName, stationConcludeType, isConclude, orderList, pageIndex, pageCount, startRowIndex, endRowIndex);
        }
        /// <summary>
        /// 分页查询外包结论列表
        /// </summary>
        public void GetStationConcludeOutsourcingListByPage(DateTime? startDate, DateTime? endDate, string outsourcingNoteNumber, string carrierPartnerName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            OperateBuluConcluded operate = new OperateBuluConcluded();
            operate.OnGetStationConcludeOutsourcingListByPage += new OperateBuluConcluded.GetStationConcludeOutsourcingListByPageHandler(GetStationConcludeOutsourcingDTOList_Event);
            operate.GetStationConcludeOutsourcingListByPage(startDate, endDate, outsourcingNoteNumber, carrierPartnerName, stationConcludeType, isConclude, orderList, pageIndex, pageCount, startRowIndex, endRowIndex);
        }
        /// <summary>
        /// 分页查询代提结论列表
        /// </summary>
        public void GetStationConcludePickUpListByPage(DateTime? startDate, DateTime? endDate, string pickUpSettlementNoteNumber, string vehicleNumber, string driverName, string settlementObjectName, string stationConcludeType, string isConclude, Dictionary<string, string> orderList, int? pageIndex, int? pageCount, int? startRowIndex, int? endRowIndex)
        {
            OperateBuluConcluded operate = new OperateBuluConcluded();
            operate.OnGetStationConcludePickUpListByPage += new OperateBuluConcluded.GetStationConcludePickUpListByPageHandler(GetStationConcludePickUpDTOList_Event);
            operate.GetStationConcludePickUpListByPage(startDate, endDate, pickUpSettlementNoteNumber, vehicleNumber, driverName, settlementObjectName, stationConcludeType, isConclude, orderList, pageIndex, pageCount, startRowIndex, endRowIndex);
        }
        /// <summary>
        /// 查询托运单结论匹配列表
        /// </summary>
        public void GetStationConcludeConsignmentMatchList(DateTime? startDate, DateTime? endDate, string consignmentNoteNumber, string consignorName, string consigneeName, string stationConcludeType, string isConclude)
        {
            // Unlike the paged queries, this one takes no order or paging arguments and reports
            // through the key-match handler; QueryStationConcludeData does not call it.
            OperateBuluConcluded operate = new OperateBuluConcluded();
            operate.OnGetStationConcludeConsignmentMatchList += new OperateBuluConcluded.GetStationConcludeConsignmentMatchListHandler(Ucr_GetStationConcludeConsignmentKeyMatch_Event);
            operate.GetStationConcludeConsignmentMatchList(startDate, endDate, consignmentNoteNumber, consignorName, consigneeName, stationConcludeType, isConclude);
        }
        #endregion

    }
}
