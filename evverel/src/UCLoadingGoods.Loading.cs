/*
 * Drives a loading screen: it queries the station's stock of consignment notes and the vehicles
 * whose trunk-line loading notes are not yet dispatched, then binds them into a paged left grid
 * and into vehicle tabs with a right grid. It sends load (left to right) and unload (right to
 * left) requests. Every server request goes out through SendMessage or SendQuery, and every reply
 * comes back through HandleRecievedMsg, which clears the pending bookkeeping, rebinds on success
 * and re-sends a query that was requested again while it was in flight. Tabs map to batches in
 * batchDictionary, and loading always targets the first loading note of the shown tab, so a
 * vehicle must be shown first. Selection, scanned piece counts and drag state are shared fields
 * that ClearSelectedData resets after each successful load or unload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
using galdalor.Client.PublicResource.Properties;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 装车：本站库存的运单（左）装上所选车辆的干线单（右），查车时没有未发车的干线单就新建一张
    /// </summary>
    public partial class UCLoadingGoods
    {
        #region 字段

        /// <summary>
        /// Pen colour for panel borders and for the top line of the statistics panel.
        /// </summary>
        private Color gridLineColor;
        /// <summary>
        /// Pen colour for the outer border of the whole control.
        /// </summary>
        private Color grayBorderColor;
        /// <summary>库存运单号的查询关键字（运单号框回车时取）</summary>
        private string searchKeyword;
        private bool isFirstLoad;
        private bool isUCLoadingGoodsOnLoaded;
        /// <summary>当前的装车来源站（一键装车按它找干线单）</summary>
        private StationDTO currentStation;
        /// <summary>已发出、还没回复的请求；为空时解除等待</summary>
        private List<EnumUIDataType> uiDataTypes;
        /// <summary>
        /// Drag threshold in pixels, measured as the horizontal plus vertical distance from the
        /// mouse-down point.
        /// </summary>
        private int tipOffset;
        /// <summary>勾选的库存运单号</summary>
        private List<string> selectedNumbers;
        private string isAssistantNameVisible;
        /// <summary>
        /// Mouse-down position in the stock grid's client coordinates, used to decide when a move
        /// becomes a drag.
        /// </summary>
        private Point mouseDownPoint;
        /// <summary>
        /// Set to the load or unload direction just before the matching request is sent.
        /// </summary>
        private EnumOperateOfLockConsignment lockOperate;
        /// <summary>
        /// Must be true for MoveVehicle_MouseMove to start any drag.
        /// </summary>
        private bool isCanDrag;
        /// <summary>拖动中（按下后移动超过几个像素）</summary>
        private bool isDragging;
        private int deathLine;
        /// <summary>最后查的车牌号：车辆列表回来后选中它</summary>
        private string lastVehicleNumber;
        /// <summary>车辆页签序号对应已装的运单</summary>
        private Dictionary<int, List<ConsignmentNoteDTO>> vehicleConsignments;
        /// <summary>库存表行号对应扫货号选中的件数（没有的行装余下全部）</summary>
        private Dictionary<int, int> pendingVehicle;
        private Dictionary<string, string> currencyInfo;
        private EnumLoadingGoodsType loadingGoodsType;
        /// <summary>车辆页签对应的批次（车次）</summary>
        private Dictionary<Control, BatchLoadingDTO> batchDictionary;
        /// <summary>当前显示的车辆页签</summary>
        private TabCarNameButton showLoadingGoodsControl;
        private Dictionary<string, ResourcesOccupiedDTO> batchNumerToResourcesOccupiedId;
        /// <summary>
        /// Each tick refreshes only when no request is awaiting a reply.
        /// </summary>
        private System.Windows.Forms.Timer jkTimerObj;
        /// <summary>扫货号的件数规则：1 每扫一次装一件，否则装余下全部</summary>
        private string loadingRule;
        /// <summary>当前的库存运单（GetConsignmentNoteListByNumberFuzzy 的结果里有余量的）</summary>
        private List<ConsignmentNoteDTO> pendingNotes = new List<ConsignmentNoteDTO>();
        /// <summary>在途的查询又要查时记下，回复到后再查一次（先发的回复可能后到）</summary>
        private readonly List<EnumUIDataType> queryAgain = new List<EnumUIDataType>();
        /// <summary>已发出、还没回复的查询</summary>
        private readonly List<EnumUIDataType> inFlight = new List<EnumUIDataType>();

        /// <summary>线路（零担）</summary>
        private List<FCC_LineTransportDTO> lineTransportList;
        /// <summary>一键装车找不到干线单时已提示过</summary>
        private bool isEmptyTipShown;
        /// <summary>批次查询条件</summary>
        private Dictionary<string, string> batchQuery = new Dictionary<string, string>();
        /// <summary>批次查询的排序（列名*方向）</summary>
        private string batchSort = string.Empty;
        /// <summary>取得焦点的到站标签</summary>
        private List<string> focusedStationLabels = new List<string>();
        /// <summary>到站标签取得焦点时该到站行的颜色</summary>
        private Color focusedStationRowColor = Color.FromArgb(0, 151, 146);
        private XToolTip NmNcV129HeN;
        /// <summary>本界面已载入的线路（到站编号对应批次）</summary>
        private Dictionary<string, BatchLoadingDTO> batchByArrivalStation = new Dictionary<string, BatchLoadingDTO>();

        #endregion

        #region 消息

        /// <summary>
        /// Single entry point for server replies. Each reply is first removed from the pending
        /// lists, then handled by type, and finally passed to the general error handling and the
        /// unlock check.
        /// </summary>
        public void HandleRecievedMsg(CMessage msg)
        {
            // Both lists are cleared before the switch, so a query re-sent below is not blocked by
            // SendQuery's in-flight check.
            this.uiDataTypes.Remove(msg.BussinessType);
            this.inFlight.Remove(msg.BussinessType);
            // Only result 200 counts as success; every other code goes to the failure paths.
            bool success = msg.Resut == 200;
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetConsignmentNoteListByNumberFuzzy:
                    // When the same query was requested again while this one was in flight, this
                    // reply is dropped even on success and the query is sent anew, so only the
                    // latest request's result is ever bound.
                    if (this.queryAgain.Remove(msg.BussinessType))
                    {
                        this.QueryPending(true);
                    }
                    else if (success)
                    {
                        // A reply without a list binds an empty list, which empties the stock
                        // grid.
                        this.BindPendingNotes(msg.ContactObj as List<ConsignmentNoteDTO> ?? new List<ConsignmentNoteDTO>());
                    }
                    break;
                case EnumUIDataType.GetLoadingNoteListByBatchLoading:
                    if (this.queryAgain.Remove(msg.BussinessType))
                    {
                        this.QueryVehicles();
                    }
                    else if (success)
                    {
                        this.BindVehicles(msg.ContactObj as List<BatchLoadingDTO> ?? new List<BatchLoadingDTO>());
                    }
                    break;
                case EnumUIDataType.AddLoadingNote:
                    if (success)
                    {
                        // Re-querying makes the new loading note appear as a tab; BindVehicles
                        // selects it through lastVehicleNumber.
                        this.QueryVehicles();
                    }
                    break;
                case EnumUIDataType.LoadingNoteL2R:
                case EnumUIDataType.LoadingNoteR2L:
                    if (success)
                    {
                        // Selection and scanned counts are keyed by row index and number, and
                        // those rows change after the reload, so they are cleared first.
                        this.ClearSelectedData();
                        // Not automatic, so the stock query locks the screen while it reloads.
                        this.RefreshData(false);
                    }
                    else
                    {
                        // 400：所装件数超过余量或运单不能再配载；404：运单或干线单不在
                        this.ShowToolTipMsg(string.Format("装车失败（{0}）", msg.Resut), this.gridCtrlHaveLoading.PointToScreen(Point.Empty));
                    }
                    break;
                // Suggestions from the vehicle or phone search fill the vehicle combo box, with
                // duplicate plate numbers removed.
                case EnumUIDataType.GetVehicleNumberList:
                    if (success)
                    {
                        List<VehicleNumberMatchDTO> vehicles = msg.ContactObj as List<VehicleNumberMatchDTO> ?? new List<VehicleNumberMatchDTO>();
                        this.cbo_StationName.setItems(vehicles.Select(v => v.VehicleNumber).Distinct().ToList());
                    }
                    break;
            }
            // A 400 reply never reaches the general error tips: for load and unload it only shows
            // the tooltip above, and for other types it shows nothing.
            if (!success && msg.Resut != 400)
            {
                DataProcessing.ShowErrorTips(string.Empty, msg.BussinessType, msg.Resut, msg, this);
            }
            // The unlock check runs only while the control is attached to a parent.
            if (this.Parent != null)
            {
                this.CheckReadCompleted();
            }
        }

        /// <summary>
        /// 记下发出的请求并锁住界面，回复到齐后 CheckReadCompleted 解锁
        /// </summary>
        private void ChangeCurrentStatus(EnumUIDataType dataType)
        {
            // Delegates to SetWaittingState with the request type.
            this.SetWaittingState(dataType);
        }

        /// <summary>
        /// 释放占用的资源（批次）
        /// </summary>
        private void ObjectCalled(string resourcesOccupiedId)
        {
            // Sends an UnLockNote notice carrying the occupied-resource id, with this control as
            // the sender.
            CMessage msg = new CMessage(EnumMsgType.ActionEventNotice);
            msg.MsgControl = this;
            msg.ContactObj = resourcesOccupiedId;
            msg.BussinessType = EnumUIDataType.UnLockNote;
            MessageService.GetInstant().PutMessage(msg);
        }

        #endregion

        #region 查询

        /// <summary>
        /// 重新查本站库存和未发车的车辆；isAuto 为定时刷新（不锁界面）
        /// </summary>
        private void RefreshData(bool isAuto)
        {
            // Without an input station nothing is queried, and the timer is left in its current
            // state.
            if (string.IsNullOrEmpty(StaticDatas.InputStationId))
            {
                return;
            }
            // Each manual or automatic refresh re-enables the timer.
            this.SetTimer(true);
            // Only the stock query honours isAuto; QueryVehicles always locks the screen.
            this.QueryPending(!isAuto);
            this.QueryVehicles();
            this.isFirstLoad = false;
        }

        /// <summary>
        /// 本站库存的运单
        /// </summary>
        private void QueryPending(bool lockScreen)
        {
            // Asks the server for the station's notes matching searchKeyword. Filtering by
            // remaining quantity happens afterwards in BindPendingNotes.
            this.SendQuery(EnumUIDataType.GetConsignmentNoteListByNumberFuzzy,
                new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, this.searchKeyword, null, null, null }, lockScreen);
        }

        /// <summary>
        /// 本站未发车（待装车、装车中）的车次
        /// </summary>
        private void QueryVehicles()
        {
            // The two allowed states are sent as a comma-joined string of their enum values
            // (GetHashCode of an int-based enum returns its value).
            string states = string.Join(",", new[] { StateEnum.LoadingNoteState.NotLoading.GetHashCode().ToString(), StateEnum.LoadingNoteState.HasLoading.GetHashCode().ToString() });
            this.SendQuery(EnumUIDataType.GetLoadingNoteListByBatchLoading,
                new object[] { StaticDatas.InputStationId, string.Empty, string.Empty, states, null, null, StaticDatas.CompanyUserId }, true);
        }

        /// <summary>
        /// 同一查询在途时不再发，记下回复到后再查一次：先发的回复可能后到，界面只用最后一次的结果
        /// </summary>
        private void SendQuery(EnumUIDataType dataType, object args, bool lockScreen)
        {
            // Example: the stock query is in flight and the user presses Enter twice. The type is
            // queued once and nothing is sent now; when the reply arrives, HandleRecievedMsg drops
            // it and sends one fresh query.
            if (this.inFlight.Contains(dataType))
            {
                if (!this.queryAgain.Contains(dataType))
                {
                    this.queryAgain.Add(dataType);
                }
                return;
            }
            // Marks the type in flight before sending; HandleRecievedMsg removes the mark when the
            // reply arrives.
            this.inFlight.Add(dataType);
            this.SendMessage(dataType, args, lockScreen);
        }

        /// <summary>
        /// 按条件查第 page 页的批次
        /// </summary>
        private void QueryBatchLoading(Dictionary<string, string> query, int page, string sort)
        {
            // Null query or sort becomes empty, and the page is raised to at least 1 on the same
            // pager the stock grid uses.
            this.batchQuery = query ?? new Dictionary<string, string>();
            this.batchSort = sort ?? string.Empty;
            this.upPagination.CurrentPage = Math.Max(page, 1);
            this.QueryVehicles();
        }

        /// <summary>
        /// 重新查当前车辆页签的数据
        /// </summary>
        private void RefreshCurrentTab()
        {
            // Remembers the shown tab's vehicle, so BindVehicles reselects it after the tabs are
            // rebuilt.
            if (this.showLoadingGoodsControl != null && this.batchDictionary.ContainsKey(this.showLoadingGoodsControl))
            {
                this.lastVehicleNumber = this.batchDictionary[this.showLoadingGoodsControl].VehicleNumber;
            }
            this.QueryVehicles();
        }

        /// <summary>
        /// Keeps only notes with pieces left, newest input first, and shows the current page of
        /// them.
        /// </summary>
        private void BindPendingNotes(List<ConsignmentNoteDTO> notes)
        {
            // A null remainder falls back to the total, and a null total to 0. Notes that end at 0
            // or less are dropped.
            this.pendingNotes = notes.Where(n => (n.RemainderQuantity ?? n.TotalQuantity ?? 0) > 0).OrderByDescending(n => n.InputTime).ToList();
            int pageSize = Math.Max(1, this.PageSize());
            // Rounds up: 101 notes at 50 per page give (101+49)/50 = 3 pages, and 0 notes still
            // give 1 page.
            this.upPagination.TotalPage = Math.Max(1, (this.pendingNotes.Count + pageSize - 1) / pageSize);
            // Clamps the page to the new range; if the user was on page 3 and the list shrinks to
            // 60 notes, the page becomes 2.
            int page = Math.Min(Math.Max(this.upPagination.CurrentPage, 1), this.upPagination.TotalPage);
            this.upPagination.CurrentPage = page;
            // For page 2 at 50 per page, this skips 50 notes and shows the next 50.
            this.gridCtrlPendingLoading.DataSource = new SortableBindingList<ConsignmentNoteDTO>(this.pendingNotes.Skip((page - 1) * pageSize).Take(pageSize).ToList());
        }

        private int PageSize()
        {
            int size;
            // A Tag that is missing, not a number, or not positive gives 50 per page.
            return int.TryParse(Convert.ToString(this.tb_PageSize.Tag), out size) && size > 0 ? size : 50;
        }

        /// <summary>
        /// 每个车次一个页签（批次装车的页签栏），选中上次查的车或原来选中的车
        /// </summary>
        private void BindVehicles(List<BatchLoadingDTO> batches)
        {
            // Prefers the vehicle last searched or typed, and otherwise the vehicle of the tab
            // shown before the rebind.
            string selected = this.lastVehicleNumber;
            if (string.IsNullOrEmpty(selected) && this.showLoadingGoodsControl != null && this.batchDictionary.ContainsKey(this.showLoadingGoodsControl))
            {
                selected = this.batchDictionary[this.showLoadingGoodsControl].VehicleNumber;
            }
            // Old tabs are removed and disposed, and all three lookups are cleared, before one tab
            // is built per batch.
            foreach (Control old in this.batchDictionary.Keys)
            {
                this.flpTabs.Controls.Remove(old);
                old.Dispose();
            }
            this.batchDictionary.Clear();
            this.vehicleConsignments.Clear();
            this.batchByArrivalStation.Clear();
            this.showLoadingGoodsControl = null;
            TabCarNameButton select = null;
            foreach (BatchLoadingDTO batch in batches)
            {
                TabCarNameButton tab = new TabCarNameButton();
                tab.Text = batch.VehicleNumber;
                tab.AutoSize = true;
                tab.IsSupportClick = true;
                tab.Click += new EventHandler(this.VehicleTab_Click);
                this.flpTabs.Controls.Add(tab);
                this.batchDictionary.Add(tab, batch);
                // Key is the tab's position among flpTabs children just after it is added.
                this.vehicleConsignments.Add(this.flpTabs.Controls.GetChildIndex(tab), new List<ConsignmentNoteDTO>());
                foreach (LoadingNoteDTO note in batch.LoadingNoteList ?? new List<LoadingNoteDTO>())
                {
                    if (!string.IsNullOrEmpty(note.ArrivalStationId))
                    {
                        // If several batches serve the same arrival station, the later batch
                        // overwrites the earlier one.
                        this.batchByArrivalStation[note.ArrivalStationId] = batch;
                    }
                }
                // The first tab is the default, and each tab whose vehicle matches the wanted one
                // replaces it, so the last match wins.
                if (select == null || batch.VehicleNumber == selected)
                {
                    select = tab;
                }
            }
            // The wanted vehicle is forgotten only once its tab exists; otherwise it is kept for
            // the bind that follows AddLoadingNote.
            if (select != null && select.Text == this.lastVehicleNumber)
            {
                // 查的车已选中；还没在列表里时留着，等新建的干线单查回来
                this.lastVehicleNumber = string.Empty;
            }
            // With no batches this passes null and clears the right side.
            this.ShowVehicle(select);
        }

        private void VehicleTab_Click(object sender, EventArgs e)
        {
            this.ShowVehicle(sender as TabCarNameButton);
        }

        /// <summary>
        /// 右边显示该车干线单上的运单
        /// </summary>
        private void ShowVehicle(TabCarNameButton tab)
        {
            // A null tab clears the vehicle, note number and right grid. Otherwise the details of
            // all the batch's loading notes are flattened into one list.
            this.showLoadingGoodsControl = tab;
            BatchLoadingDTO batch = tab == null ? null : this.batchDictionary[tab];
            this.VehicleNumberForTheTime.Text = batch == null ? string.Empty : batch.VehicleNumber;
            this.txtLoadBillNumber.Text = batch == null ? string.Empty : batch.LoadingNoteNumber;
            List<LoadingNoteDetailDTO> details = batch == null ? new List<LoadingNoteDetailDTO>()
                : (batch.LoadingNoteList ?? new List<LoadingNoteDTO>()).SelectMany(n => n.LoadingNoteDetailList ?? new List<LoadingNoteDetailDTO>()).ToList();
            this.gridCtrlHaveLoading.DataSource = new SortableBindingList<LoadingNoteDetailDTO>(details);
        }

        #endregion

        #region 装车、卸车

        /// <summary>
        /// 把选中的库存运单装上当前车辆的干线单
        /// </summary>
        private void LoadSelectedNotes()
        {
            // Requires a shown tab whose batch has at least one loading note.
            LoadingNoteDTO loading = this.CurrentLoadingNote();
            if (loading == null)
            {
                this.ShowToolTipMsg("请先查车", this.btnSearchVehicle.PointToScreen(Point.Empty));
                return;
            }
            List<ConsignmentNoteSplitRecordDTO> splits = new List<ConsignmentNoteSplitRecordDTO>();
            // Rows are taken in grid order, not in the order they were selected; rows without a
            // bound note are skipped.
            foreach (DataGridViewRow row in this.gridCtrlPendingLoading.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index))
            {
                ConsignmentNoteDTO note = row.DataBoundItem as ConsignmentNoteDTO;
                if (note == null)
                {
                    continue;
                }
                int count;
                splits.Add(new ConsignmentNoteSplitRecordDTO
                {
                    ConsignmentNoteId = note.ConsignmentNoteId,
                    ConsignmentNoteNumber = note.ConsignmentNoteNumber,
                    Quantity = this.pendingVehicle.TryGetValue(row.Index, out count) ? count : (int?)null
                });
            }
            if (splits.Count == 0)
            {
                this.ShowToolTipMsg("请选择运单", this.gridCtrlPendingLoading.PointToScreen(Point.Empty));
                return;
            }
            this.lockOperate = EnumOperateOfLockConsignment.L2RConsignment;
            // Sent to the first loading note of the shown batch, along with the staff, station and
            // company of the session.
            this.SendMessage(EnumUIDataType.LoadingNoteL2R, new object[] { loading.LoadingNoteId, splits, StaticDatas.StaffId, StaticDatas.InputStationId, StaticDatas.CompanyUserId, 0 });
        }

        private LoadingNoteDTO CurrentLoadingNote()
        {
            // Returns null when no tab is shown, when the tab is not in the lookup, or when its
            // batch has no loading notes.
            if (this.showLoadingGoodsControl == null || !this.batchDictionary.ContainsKey(this.showLoadingGoodsControl))
            {
                return null;
            }
            return (this.batchDictionary[this.showLoadingGoodsControl].LoadingNoteList ?? new List<LoadingNoteDTO>()).FirstOrDefault();
        }

        /// <summary>
        /// 双击车上的运单：卸回库存
        /// </summary>
        private void gridCtrlHaveLoading_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row (index -1) and rows without a detail are ignored.
            LoadingNoteDetailDTO detail = e.RowIndex < 0 ? null : this.gridCtrlHaveLoading.Rows[e.RowIndex].DataBoundItem as LoadingNoteDetailDTO;
            if (detail == null)
            {
                return;
            }
            this.lockOperate = EnumOperateOfLockConsignment.R2LConsignment;
            this.SendMessage(EnumUIDataType.LoadingNoteR2L, new object[] { detail.LoadingNoteId, detail.LoadingNoteDetailId, StaticDatas.CompanyUserId });
        }

        /// <summary>
        /// 查车：该车没有未发车的干线单时新建一张（待装车）
        /// </summary>
        private void btnSearchVehicle_Click(object sender, EventArgs e)
        {
            // Reads the plate from the text box, or from the combo box when the text box does not
            // exist.
            string vehicleNumber = this.tb_VehicleNumber == null ? this.cbo_StationName.Text.Trim() : this.tb_VehicleNumber.Text.Trim();
            if (string.IsNullOrEmpty(vehicleNumber))
            {
                this.ShowToolTipMsg("请输入车牌号", this.websiteControl.PointToScreen(Point.Empty));
                return;
            }
            // Kept so that the tab built from the re-query is selected.
            this.lastVehicleNumber = vehicleNumber;
            // An existing tab matching the plate (ignoring case) is just shown, and no request is
            // sent.
            foreach (KeyValuePair<Control, BatchLoadingDTO> pair in this.batchDictionary)
            {
                if (vehicleNumber.Equals(pair.Value.VehicleNumber, StringComparison.OrdinalIgnoreCase))
                {
                    this.ShowVehicle(pair.Key as TabCarNameButton);
                    return;
                }
            }
            // The new note starts in the not-loading state with Batch as its source and an empty
            // detail list. Trailer and driver phone stay null when those boxes do not exist.
            LoadingNoteDTO loading = new LoadingNoteDTO
            {
                CompanyUserId = StaticDatas.CompanyUserId,
                VehicleNumber = vehicleNumber,
                TrailerNumber = this.tb_VehicleNumber_backup == null ? null : this.tb_VehicleNumber_backup.Text.Trim(),
                DriverMobile = this.txb_DriverPhone == null ? null : this.txb_DriverPhone.Text.Trim(),
                SourceType = StateEnum.SourceType.Batch.GetHashCode().ToString(),
                SourceStationId = StaticDatas.InputStationId,
                StationId = StaticDatas.InputStationId,
                StationName = StaticDatas.InputStationName,
                StaffId = StaticDatas.StaffId,
                StaffName = StaticDatas.StaffName,
                LoadingNoteState = StateEnum.LoadingNoteState.NotLoading.GetHashCode().ToString(),
                LoadingNoteDetailList = new List<LoadingNoteDetailDTO>()
            };
            // A successful reply triggers QueryVehicles in HandleRecievedMsg.
            this.SendMessage(EnumUIDataType.AddLoadingNote, new object[] { loading, StaticDatas.CompanyUserId });
        }

        #endregion

        #region 库存表

        /// <summary>
        /// 库存表绑定后：按运单填各列，合计
        /// </summary>
        private void DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Row numbers continue across pages: on page 3 at 50 per page, the first row shows
            // 101.
            int rowNumber = (Math.Max(this.upPagination.CurrentPage, 1) - 1) * this.PageSize();
            foreach (DataGridViewRow row in this.gridCtrlPendingLoading.Rows)
            {
                ConsignmentNoteDTO note = row.DataBoundItem as ConsignmentNoteDTO;
                if (note == null)
                {
                    continue;
                }
                row.Cells[this.col_SendNum.Index].Value = this.col_SendNum.Image;
                row.Cells[this.col_Number.Index].Value = ++rowNumber;
                row.Cells[this.col_ConsignmentNoteId.Index].Value = note.ConsignmentNoteId;
                row.Cells[this.col_ConsignmentNumber.Index].Value = note.ConsignmentNoteNumber;
                row.Cells[this.col_ConsignDate.Index].Value = note.ConsignmentDate;
                row.Cells[this.col_FromStationName.Index].Value = note.StationName;
                row.Cells[this.col_ToStationId.Index].Value = note.ArrivalStationId;
                row.Cells[this.col_ToStationName.Index].Value = note.ArrivalStationName;
                row.Cells[this.col_ConsignerName.Index].Value = note.ConsignorName;
                row.Cells[this.col_ConsigneeName.Index].Value = note.ConsigneeName;
                row.Cells[this.col_GoodsName.Index].Value = note.GoodsName;
                row.Cells[this.col_PackageType.Index].Value = note.PackageName;
                row.Cells[this.col_TotalNumber.Index].Value = note.TotalQuantity;
                // Loaded equals total minus remainder, for example 10 - 4 = 6. A null remainder
                // counts as nothing loaded yet.
                row.Cells[this.col_LoadedActual.Index].Value = (note.TotalQuantity ?? 0) - (note.RemainderQuantity ?? note.TotalQuantity ?? 0);
                row.Cells[this.col_UnloadedNumber.Index].Value = note.RemainderQuantity ?? note.TotalQuantity;
                row.Cells[this.col_Weight.Index].Value = note.TotalWeight;
                row.Cells[this.col_Volume.Index].Value = note.TotalVolume;
                row.Cells[this.col_TotalFee.Index].Value = note.TotalFreightFee;
                row.Cells[this.col_CollectionAmount.Index].Value = note.CollectionGoodsPayment;
                row.Cells[this.col_CurrentStationName.Index].Value = note.CurrentStationName;
                row.Cells[this.col_Remark.Index].Value = note.ConsignmentRemark;
                // Rebinding loses the grid selection, so it is restored from the selected note
                // numbers.
                row.Selected = this.selectedNumbers.Contains(note.ConsignmentNoteNumber);
            }
            // The footer totals cover every stock note, not only the rows on the current page.
            this.lb_SendNumberValue.Text = this.pendingNotes.Count.ToString();
            this.lb_UnitNumberValue.Text = this.pendingNotes.Sum(n => n.RemainderQuantity ?? n.TotalQuantity ?? 0).ToString();
            this.lb_AmountValue.Text = this.pendingNotes.Sum(n => n.TotalWeight ?? 0).ToString("0.##");
            this.lb_FeeValue.Text = this.pendingNotes.Sum(n => n.TotalFreightFee ?? 0).ToString("0.##");
            this.UpdateSelectedCount();
        }

        private void UpdateSelectedCount()
        {
            this.lb_SendCountValue.Text = this.gridCtrlPendingLoading.SelectedRows.Count.ToString();
        }

        /// <summary>
        /// 车上表绑定后：合计件数、运费
        /// </summary>
        private void DataBindingCompleteforGridCtrlHaveLoading(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Totals are taken from the rows actually bound in the right grid, with null amounts
            // counted as 0.
            List<LoadingNoteDetailDTO> details = this.gridCtrlHaveLoading.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as LoadingNoteDetailDTO).Where(d => d != null).ToList();
            this.lb_NumberOfSegmentationValue.Text = details.Count.ToString();
            this.lb_ReceiveValue.Text = details.Sum(d => d.LoadingQuantity ?? 0).ToString();
            this.lbl_InsuranceFees.Text = details.Sum(d => d.TotalDeclaredValue ?? 0).ToString("0.##");
            this.lbl_ProceedsAndHuiDan.Text = details.Sum(d => d.CollectionGoodsPayment ?? 0).ToString("0.##");
            this.lbl_PaymentToDwellingValue.Text = details.Sum(d => d.TotalFreightFee ?? 0).ToString("0.##");
            // The floating tooltip shows the same total piece count.
            this.toolTipLoading.Text = this.lb_ReceiveValue.Text;
        }

        private void gridCtrlPendingLoading_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0)
            {
                Rectangle cell = this.gridCtrlPendingLoading.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                // Converts the cell-relative mouse position into grid coordinates, matching what
                // MouseMove reports, and resets the drag state.
                this.mouseDownPoint = new Point(cell.X + e.X, cell.Y + e.Y);
                this.isDragging = false;
            }
        }

        /// <summary>
        /// 按住拖动选中的运单：浮动标签跟着鼠标，显示票数
        /// </summary>
        private void MoveVehicle_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging needs dragging enabled, the left button held and at least one selected row.
            if (!this.isCanDrag || e.Button != MouseButtons.Left || this.gridCtrlPendingLoading.SelectedRows.Count == 0)
            {
                return;
            }
            // For example, with tipOffset 5, a move of 3 across and 1 down gives 4 and does not
            // start a drag; once dragging has started, no threshold applies.
            if (!this.isDragging && Math.Abs(e.X - this.mouseDownPoint.X) + Math.Abs(e.Y - this.mouseDownPoint.Y) < this.tipOffset)
            {
                return;
            }
            this.isDragging = true;
            this.lblFullCargoMoveText.Text = this.gridCtrlPendingLoading.SelectedRows.Count.ToString();
            // The count label sits 8 pixels below and right of the cursor, kept inside the grid's
            // bounds.
            this.lblFullCargoMove.Location = new Point(Math.Max(0, Math.Min(e.X + 8, this.gridCtrlPendingLoading.Width - this.lblFullCargoMove.Width)), Math.Max(0, Math.Min(e.Y + 8, this.gridCtrlPendingLoading.Height - this.lblFullCargoMove.Height)));
            this.lblFullCargoMove.Visible = true;
            this.lblFullCargoMove.BringToFront();
        }

        /// <summary>
        /// 在车上表处松开：装车
        /// </summary>
        private void MoveVehicle_MouseUp(object sender, MouseEventArgs e)
        {
            // The label is hidden and the selected count updated on every release, including a
            // plain click.
            this.lblFullCargoMove.Visible = false;
            this.UpdateSelectedCount();
            if (!this.isDragging)
            {
                return;
            }
            this.isDragging = false;
            // Both positions are converted to screen coordinates, because the drop target is a
            // different control.
            Point screen = this.gridCtrlPendingLoading.PointToScreen(e.Location);
            if (this.gridCtrlHaveLoading.RectangleToScreen(this.gridCtrlHaveLoading.ClientRectangle).Contains(screen))
            {
                this.LoadSelectedNotes();
            }
        }

        /// <summary>
        /// 运单号列固定在最前
        /// </summary>
        private void gridCtrlPendingLoading_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Moving any other column away from the front puts the first column back. BeginInvoke
            // defers the reset until the grid finishes the current reorder.
            if (e.Column != this.col_SendNum && this.col_SendNum.DisplayIndex != 0)
            {
                this.BeginInvoke(new MethodInvoker(() => this.col_SendNum.DisplayIndex = 0));
            }
        }

        private void gridCtrlHaveLoading_Scroll(object sender, ScrollEventArgs e)
        {
            // The total tooltip is hidden while the right grid scrolls.
            if (this.toolTipLoading != null && this.toolTipLoading.Visible)
            {
                this.toolTipLoading.Visible = false;
            }
        }

        /// <summary>
        /// 运单号回车：按运单号查库存
        /// </summary>
        private void tb_ConsignmentNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The keyword is kept for later automatic refreshes, and the search restarts from
                // page 1.
                this.searchKeyword = this.tb_ConsignmentNumber.Text.Trim();
                this.upPagination.CurrentPage = 1;
                this.RefreshData(false);
            }
        }

        /// <summary>
        /// 货号回车：选中该运单（按装车规则记件数）并装上当前车辆
        /// </summary>
        private void tb_GoodsNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            string number = this.tb_GoodsNumber.Text.Trim();
            // Looks for an exact, case-sensitive number match among the bound rows only, which are
            // those on the current page.
            DataGridViewRow found = this.gridCtrlPendingLoading.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem is ConsignmentNoteDTO && number.Equals(((ConsignmentNoteDTO)r.DataBoundItem).ConsignmentNoteNumber));
            if (found == null)
            {
                this.ShowToolTipMsg("库存中没有该货号", this.tb_GoodsNumber.PointToScreen(Point.Empty));
                return;
            }
            // Exactly one row ends up selected, so only the scanned note is loaded.
            this.gridCtrlPendingLoading.ClearSelection();
            found.Selected = true;
            // With rule 1, each scan adds one piece to that row's count (first scan 1, second 2).
            // Under any other rule no count is kept, so the whole remainder is loaded.
            if (this.loadingRule == "1")
            {
                int count;
                this.pendingVehicle[found.Index] = this.pendingVehicle.TryGetValue(found.Index, out count) ? count + 1 : 1;
            }
            this.LoadSelectedNotes();
            // Clearing the box raises TextChanged, which empties the scanned counts.
            this.tb_GoodsNumber.Text = string.Empty;
        }

        private void tb_GoodsNumber_TextChanged(object sender, EventArgs e)
        {
            // Typing or clearing the goods number empties all scanned counts.
            this.pendingVehicle.Clear();
        }

        private void SetLoadingRule(string configValue)
        {
            this.loadingRule = configValue;
        }

        /// <summary>
        /// 清除选中的运单和件数
        /// </summary>
        private void ClearSelectedData()
        {
            // Clears the remembered numbers, scanned counts, grid selection and drag label, so
            // nothing carries over to the next bind.
            this.selectedNumbers.Clear();
            this.pendingVehicle.Clear();
            this.gridCtrlPendingLoading.ClearSelection();
            this.lblFullCargoMove.Visible = false;
        }

        #endregion

        #region 分页、定时刷新

        /// <summary>
        /// The pager has already changed CurrentPage, so each page button just re-slices the local
        /// list without querying the server.
        /// </summary>
        private void upPagination_OnFirstPageClicked(object sender, EventArgs e)
        {
            this.ShowPendingPage(this.upPagination.CurrentPage);
        }

        private void upPagination_OnLastPageClicked(object sender, EventArgs e)
        {
            this.ShowPendingPage(this.upPagination.CurrentPage);
        }

        private void upPagination_OnNextPageClicked(object sender, EventArgs e)
        {
            this.ShowPendingPage(this.upPagination.CurrentPage);
        }

        private void upPagination_OnPreviousClicked(object sender, EventArgs e)
        {
            this.ShowPendingPage(this.upPagination.CurrentPage);
        }

        private void upPagination_OnRefreshClicked(object sender, EventArgs e)
        {
            // Only refresh goes back to the server.
            this.RefreshData(false);
        }

        private void ShowPendingPage(int page)
        {
            // Raises the page to at least 1; BindPendingNotes then clamps it to the page count.
            this.upPagination.CurrentPage = Math.Max(1, page);
            this.BindPendingNotes(this.pendingNotes);
        }

        /// <summary>
        /// 每页条数取本地配置（没有时 50）
        /// </summary>
        private void RestorePageSize(TextBox pageSizeBox)
        {
            // The setting name is the control's config name followed by PageSize. Without a stored
            // setting the Tag becomes "50", which PageSize reads.
            DBOperatorLib.OtherCfg cfg = new DBOperatorLib.ConfigOther().GetConfigByName(DBOperatorLib.OtherConfigName.UCLoadingGoods.ToString() + "PageSize");
            pageSizeBox.Tag = cfg == null ? "50" : cfg.configValue;
        }

        private void jkTimerObj_Tick(object sender, EventArgs e)
        {
            // Skips the tick while any request is still awaiting its reply, so automatic refreshes
            // do not pile up.
            if (this.uiDataTypes.Count == 0)
            {
                this.RefreshData(true);
            }
        }

        private void SetTimer(bool start)
        {
            // Does nothing when no timer was created.
            if (this.jkTimerObj != null)
            {
                this.jkTimerObj.Enabled = start;
            }
        }

        #endregion

        #region 车牌、零担

        private void tb_VehicleNumber_Click(object sender, EventArgs e)
        {
            this.tb_VehicleNumber.dropDownShow();
        }

        /// <summary>
        /// 输入车牌号或电话时查匹配的车
        /// </summary>
        private void tb_VehicleNumber_TextChanged(object sender, EventArgs e)
        {
            SearchTextBoxDropDown box = sender as SearchTextBoxDropDown;
            // Searches only from two characters on. Text from the phone box is sent as the phone
            // argument and any other box's text as the plate.
            if (box != null && box.Text.Trim().Length >= 2)
            {
                this.SendMessage(EnumUIDataType.GetVehicleNumberList, new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, box == this.txb_DriverPhone ? null : box.Text.Trim(), box == this.txb_DriverPhone ? box.Text.Trim() : null, null, null }, false);
            }
        }

        private void tb_VehicleNumber_SetControlDataEventHandler()
        {
            // Remembers the chosen plate for selection after the vehicle query.
            this.lastVehicleNumber = this.tb_VehicleNumber.Text.Trim();
        }

        private void tb_VehicleNumber_DropCloseEventHandler()
        {
            this.tb_VehicleNumber.dropDownClose();
        }

        private void tb_VehicleNumber_textbox_LostFocus(object sender, EventArgs e)
        {
            // Remembers the typed plate when the box loses focus.
            this.lastVehicleNumber = this.tb_VehicleNumber.Text.Trim();
        }

        private void GetVehicleNumberListByStationId()
        {
            // Asks for all the station's vehicles, without a plate or phone filter.
            this.SendMessage(EnumUIDataType.GetVehicleNumberList, new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, null, null, null, null }, false);
        }

        private void cbo_StationName_TextChanged(object sender, EventArgs e)
        {
            // Each edit of the combo box text becomes the wanted vehicle.
            this.lastVehicleNumber = this.cbo_StationName.Text.Trim();
        }

        /// <summary>
        /// 站点派车配置
        /// </summary>
        private void Pb_LcConfiguration_OnPictureBoxClicked(object sender, EventArgs e)
        {
            // The form is disposed once RequestShowPopupForm returns.
            using (DispatchStationForm form = new DispatchStationForm())
            {
                this.RequestShowPopupForm(form, true);
            }
        }

        #endregion

        #region 车辆页签切换

        private void pb_Left_Click(object sender, EventArgs e)
        {
            this.StepVehicle(-1);
        }

        private void pb_Right_Click(object sender, EventArgs e)
        {
            this.StepVehicle(1);
        }

        private void StepVehicle(int step)
        {
            // Tabs are taken in the lookup's key order.
            List<Control> tabs = this.batchDictionary.Keys.ToList();
            if (tabs.Count == 0)
            {
                return;
            }
            // With no tab shown, the first tab is chosen whatever the step. A shown tab missing
            // from the lookup gives IndexOf -1, so a step of 1 also lands on index 0.
            int index = this.showLoadingGoodsControl == null ? 0 : tabs.IndexOf(this.showLoadingGoodsControl) + step;
            // Wraps around: with 3 tabs, going left from index 0 gives (-1+3)%3 = 2.
            this.ShowVehicle(tabs[(index + tabs.Count) % tabs.Count] as TabCarNameButton);
        }

        /// <summary>
        /// 关闭当前车辆：不再显示，查车框清空
        /// </summary>
        private void pb_VehicleNumberClose_Click(object sender, EventArgs e)
        {
            // Clears the right side without removing the tab, which stays selectable.
            this.ShowVehicle(null);
            if (this.tb_VehicleNumber != null)
            {
                this.tb_VehicleNumber.Text = string.Empty;
            }
        }

        #endregion

        #region 画边框

        private void CallLogisticsPaint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(this.grayBorderColor))
            {
                // Width and height minus 1 keep the right and bottom edges inside the paint area.
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }

        private void Panel_BorderPaint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            using (Pen pen = new Pen(this.gridLineColor))
            {
                // Draws the border of whichever panel raised the event, using its own size.
                e.Graphics.DrawRectangle(pen, 0, 0, panel.Width - 1, panel.Height - 1);
            }
        }

        private void pl_Statistics_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(this.gridLineColor))
            {
                // Only a line along the top edge is drawn.
                e.Graphics.DrawLine(pen, 0, 0, this.pl_Statistics.Width, 0);
            }
        }

        private void splitContainer2_Resize(object sender, EventArgs e)
        {
            // Resizes the split only when the container is wider than twice Panel1MinSize, then
            // gives the left panel three fifths: a width of 1000 puts the splitter at 600.
            if (this.splitContainer2.Width > this.splitContainer2.Panel1MinSize * 2)
            {
                this.splitContainer2.SplitterDistance = this.splitContainer2.Width * 3 / 5;
            }
        }

        /// <summary>
        /// 按 Tag 找界面上的标签
        /// </summary>
        private Label GetLableInfoById(string id)
        {
            // Walks the whole control tree with a stack and returns the first Label whose Tag text
            // equals id, or null if none does.
            Stack<Control> stack = new Stack<Control>(this.Controls.Cast<Control>());
            while (stack.Count > 0)
            {
                Control control = stack.Pop();
                if (control is Label && control.Tag != null && control.Tag.ToString() == id)
                {
                    return (Label)control;
                }
                foreach (Control child in control.Controls)
                {
                    stack.Push(child);
                }
            }
            return null;
        }

        #endregion
    }
}
