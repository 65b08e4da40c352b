/*
 * Runs the outsourcing and transfer dispatch screen by sending requests through SendRequest and
 * reacting to the replies in HandleRecievedMsg, which branches on the business type of each
 * message. The arrival station reply selects the first station. A page reply fills pageCache and
 * the goods grid, and the user's ticks are kept as consignment ids in checkedGoods across pages.
 * Saving an outsourcing note is a chain of replies: add the note, attach the ticked goods, mark it
 * departed, then reset and reload page 1 of currentStationId. isBusy is set when the chain starts
 * and cleared when it ends or any step fails.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using System.Windows.Forms;
    using ee56ControlLib;
    using EvveRel.Application.MainBoundedContext.DTO;
    using galdalor.Client.Model;

    /// <summary>
    /// 外包、中转发车：左边是发往所选到达站的待发货物，右边是外包单（或中转单）和承运人；另有外包、中转记录两步
    /// </summary>
    public partial class UCOutsourcingGoods
    {
        /// <summary>每页待发货物条数</summary>
        private const int PageSize = 20;

        /// <summary>切换步骤时通知工作台</summary>
        public event Action<EnumProcedureStepType> StepChanged;

        private ClickChangedLabel currentStepLabel;
        private ClickChangedLabel lastSelectedLabel;
        /// <summary>正在修改已存的外包单</summary>
        private bool isEditMode;
        /// <summary>请求未回</summary>
        private bool isBusy;
        /// <summary>
        /// When true, the departure reply opens the print settings dialog for the outsourcing note
        /// before the form is reset.
        /// </summary>
        private bool printAfterDepart;
        private bool textChangedEnabled = true;
        /// <summary>
        /// Passed as the last argument of every page request, including the reloads made after a
        /// departure or a new transfer note.
        /// </summary>
        private string columnConfigValue = string.Empty;
        /// <summary>
        /// Set by LoadWaitingGoods and reused by every reload, so reloads stay on the station last
        /// loaded.
        /// </summary>
        private string currentStationId;
        /// <summary>
        /// Starts as an empty DTO rather than null, so building a note or carrier before a station
        /// is chosen reads empty values instead of throwing.
        /// </summary>
        private StationDTO currentStation = new StationDTO();
        /// <summary>
        /// Keyed by page number. CheckedGoods and AddGoodsByNumber search only the pages held here,
        /// so a ticked id counts only while its page is cached.
        /// </summary>
        private Dictionary<int, List<ConsignmentNoteDTO>> pageCache = new Dictionary<int, List<ConsignmentNoteDTO>>();
        /// <summary>
        /// The list bound to dgvGoods; the click handlers index it by grid row, so it must stay the
        /// grid's data source.
        /// </summary>
        private List<ConsignmentNoteDTO> currentPageData;
        /// <summary>勾选的待发货物（运单ID）</summary>
        private HashSet<string> checkedGoods = new HashSet<string>();
        /// <summary>
        /// Null means the next save creates a new note. It is set from the add reply and cleared by
        /// ResetOutsourcingNote.
        /// </summary>
        private OutsourcingNoteDTO currentOutsourcingNote;
        private ChooseLoadingGoodsForm chooseLoadingGoodsForm;
        private XToolTip helpToolTip = new XToolTip();

        /// <summary>追单（中转单）列表的行</summary>
        private List<ReconsignmentNoteModel> reconsignmentNoteModels;
        /// <summary>待委托的外包单</summary>
        private List<OutsourcingNoteDTO> outsourcingNoteList;
        /// <summary>按承运人分批的待委托外包单（左边承运人列表）</summary>
        private List<BatchOutsourcingDTO> batchOutsourcingList;
        /// <summary>追单的中转单</summary>
        private List<ReconsignmentNoteDTO> reconsignmentNoteList;
        /// <summary>待委托单数（页签上显示）</summary>
        private int outsourcingNoteCount;
        /// <summary>追单处理点的是哪一步</summary>
        private ClickState pendingClickState;
        /// <summary>追单处理的请求未回</summary>
        private bool isModifyPending;
        /// <summary>左边选中的承运人数</summary>
        private int selectedCarrierCount;
        /// <summary>追单处理中那一行的车牌号（行的标识）</summary>
        private string pendingTaxiNumber;

        /// <summary>
        /// Column mapping is done in code with AutoGenerateColumns off, so only columns given a
        /// DataPropertyName show data and the rest stay as designed.
        /// </summary>
        public UCOutsourcingGoods()
        {
            this.InitializeComponent();
            this.txtDetailSearch.KeyDown += this.txtSearchNumber_KeyDown;
            this.txtGoodsSearch.KeyDown += this.txtConsignmentNumber_KeyDown;
            // Each pager event passes ucPaging.CurrentPage as read at the moment of the click, not
            // the page that will be shown.
            this.ucPaging.OnFirstPageClicked += (s, e) => this.Pager_FirstPageClick(s, e, this.ucPaging.CurrentPage);
            this.ucPaging.OnPreviousClicked += (s, e) => this.Pager_PreviousPageClick(s, e, this.ucPaging.CurrentPage);
            this.ucPaging.OnNextPageClicked += (s, e) => this.Pager_NextPageClick(s, e, this.ucPaging.CurrentPage);
            this.ucPaging.OnLastPageClicked += (s, e) => this.Pager_PageIndexClick(s, e, this.ucPaging.CurrentPage);
            this.ucPaging.OnRefreshClicked += (s, e) => this.Pager_GoPageClick(s, e, this.ucPaging.CurrentPage);
            this.dgvGoods.AutoGenerateColumns = false;
            this.colGoods03.DataPropertyName = "ConsignmentNoteNumber";
            // Columns 05 and 06 both show the consignee name.
            this.colGoods05.DataPropertyName = this.colGoods06.DataPropertyName = "ConsigneeName";
            this.colGoods07.DataPropertyName = "GoodsName";
            this.colGoods09.DataPropertyName = "TotalQuantity";
            this.colGoods10.DataPropertyName = "TotalWeight";
            this.colGoods11.DataPropertyName = "TotalVolume";
            this.colGoods12.DataPropertyName = "StationName";
            this.colGoods13.DataPropertyName = "ArrivalStationName";
            this.dgvGoods.CellClick += this.dgvGoods_CellClick;
            // Rebinding creates new rows with default styles, so the highlight and row numbers are
            // reapplied after every bind.
            this.dgvGoods.DataBindingComplete += (s, e) => this.ShowCheckedGoods();
            this.dgvDetail.AutoGenerateColumns = false;
            this.colDetail02.DataPropertyName = "ConsignmentNoteNumber";
            this.colDetail04.DataPropertyName = "GoodsName";
            this.colDetail05.DataPropertyName = "OutsourcingQuantity";
            this.colDetail06.DataPropertyName = "OutsourcingWeight";
            this.colDetail07.DataPropertyName = "OutsourcingVolume";
            this.txtChatInput.TextChanged += this.txtSearchParams_TextChanged;
            this.picChatSend.Click += this.pbSearchLogo_Click;
            this.dgvChatSummary.AutoGenerateColumns = this.dgvChatDetail.AutoGenerateColumns = false;
            this.colSummary02.DataPropertyName = "ConsignmentNoteNumber";
            this.colSummary03.DataPropertyName = "CarrierTaxiNumber";
            this.colSummary05.DataPropertyName = "ReconsignmentNoteState";
            this.colSummary07.DataPropertyName = "GoodsName";
            this.colSummary11.DataPropertyName = "ReconsignmentNoteId";
            this.colChat02.DataPropertyName = "CarrierPartnerName";
            this.colChat03.DataPropertyName = "OutsourcingNoteNumber";
            this.colChat04.DataPropertyName = "TotalVotes";
            this.colChat05.DataPropertyName = "TotalQuantity";
            this.colChat13.DataPropertyName = "OutsourcingNoteId";
            this.dgvChatSummary.CellDoubleClick += this.dgvKuaiYuanList_CellDoubleClick;
            this.dgvChatSummary.DataBindingComplete += this.dgvLingDanList_DataBindingComplete;
            this.dgvChatDetail.CellDoubleClick += this.dgvLingDanList_CellDoubleClick;
            this.dgvChatDetail.DataBindingComplete += this.dgvLingDanList2_DataBindingComplete;
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first, then the first tab is clicked so the screen opens on that
            // step as if the user chose it.
            base.OnLoad(e);
            this.lblTab1.OnItemClicked();
        }

        #region 步骤

        /// <summary>
        /// 有未存的外包单时为真：编辑中途换步骤或换站前要先存
        /// </summary>
        private bool IsModifying()
        {
            // An existing note with no detail rows does not count as being modified.
            return this.currentOutsourcingNote != null && this.currentOutsourcingNote.OutsourcingNoteDetailList != null && this.currentOutsourcingNote.OutsourcingNoteDetailList.Count > 0;
        }

        private void ResetPaging()
        {
            // checkedGoods is not cleared here. Ids stay ticked, but CheckedGoods returns them
            // again only once their page is cached again.
            this.pageCache.Clear();
            this.currentPageData = null;
            this.ucPaging.CurrentPage = 1;
        }

        private void ResetOutsourcingNote()
        {
            // Clearing the note makes the next save add a new one instead of modifying this one.
            this.currentOutsourcingNote = null;
            this.isEditMode = false;
            this.checkedGoods.Clear();
            // An empty list, not null, keeps the detail grid bound with no rows.
            this.dgvDetail.DataSource = new List<object>();
            this.ShowCheckedGoods();
        }

        /// <summary>
        /// 按逗号分隔的列名排出待发货物的列序
        /// </summary>
        private void ApplyColumnOrder(string itemOrder)
        {
            // Example: "colGoods03, colGoods07,x" gives colGoods03 index 0 and colGoods07 index 1.
            // The unknown name x is skipped and uses no index. A null order changes nothing.
            string[] names = (itemOrder ?? string.Empty).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int index = 0;
            foreach (string name in names)
            {
                if (this.dgvGoods.Columns.Contains(name.Trim()))
                {
                    this.dgvGoods.Columns[name.Trim()].DisplayIndex = index++;
                }
            }
        }

        private void InitReconsignmentView()
        {
            // The transfer list and all ticks are cleared together, so nothing from an earlier
            // step carries over.
            this.ucDgvList.ClearControl();
            this.checkedGoods.Clear();
            this.ShowCheckedGoods();
        }

        /// <summary>
        /// 本站发往的到达站，列在上方
        /// </summary>
        private void GetArrivalStationListByStartStationId()
        {
            // The reply clears the station filter panel and selects the first station in the list.
            this.SendRequest(EnumUIDataType.GetArrivalStationListByStartStationId, new object[] { StaticDatas.InputStationId, null });
        }

        private void RefreshOutsourcingStation()
        {
            this.lblDetailTitle.Text = this.currentStation.StationName;
            if (this.currentOutsourcingNote != null)
            {
                this.currentOutsourcingNote.ArrivalStationId = this.currentStation.StationId;
                this.currentOutsourcingNote.ArrivalStationName = this.currentStation.StationName;
            }
        }

        /// <summary>
        /// 发往某到达站的待发货物（仓库中、部分发货），一页
        /// </summary>
        private void LoadWaitingGoods(string stationId, int page, string columnConfig)
        {
            // Set before the request and cleared when the page reply arrives, whether it succeeded
            // or not.
            this.isBusy = true;
            this.currentStationId = stationId;
            // Only goods in the received and partially shipped states are listed; the two enum
            // values are sent as a comma-separated string.
            string states = string.Format("{0},{1}", (int)StateEnum.ConsignmentState.HasReceived, (int)StateEnum.ConsignmentState.PartialShipments);
            // The page number sent here comes back as reply[2], and the reply handler uses that
            // value to file the list in pageCache.
            this.SendRequest(EnumUIDataType.GetConsignmentNoteListByPageByArrivalStationId, new object[] { stationId, StaticDatas.InputStationId, states, null, (int?)page, (int?)PageSize, null, null, columnConfig });
        }

        private void QueryOutsourcingRecords(int page, int month)
        {
            // month counts back from now, with 1 being the current month. Example: in March, month
            // 3 gives January. Year and month both come from the shifted date, so in January month
            // 2 gives December of the previous year.
            DateTime now = DateTime.Now.AddMonths(1 - month);
            this.SendRequest(EnumUIDataType.GetOutsourcingNoteListByMonth, new object[] { StaticDatas.InputStationId, now.Year, now.Month, null, this.txtRecordSearch.Text.Trim(), null, null, null, page });
        }

        private void QueryReconsignmentRecords(int page)
        {
            // Transfer records are always queried for the current month only.
            DateTime now = DateTime.Now;
            this.SendRequest(EnumUIDataType.GetReconsignmentNoteListByMonth, new object[] { StaticDatas.InputStationId, now.Year, now.Month, null, this.txtRecordSearch.Text.Trim(), null, page });
        }

        #endregion

        #region 待发货物

        private void dgvGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives row index -1, and a row past the current page data has no DTO
            // behind it; both are ignored.
            if (e.RowIndex < 0 || this.currentPageData == null || e.RowIndex >= this.currentPageData.Count)
            {
                return;
            }
            string id = this.currentPageData[e.RowIndex].ConsignmentNoteId;
            // Toggles the tick: Remove returns false when the id was not ticked, and in that case
            // it is added instead.
            if (!this.checkedGoods.Remove(id))
            {
                this.checkedGoods.Add(id);
            }
            this.ShowCheckedGoods();
        }

        /// <summary>
        /// 全选或全不选本页的待发货物
        /// </summary>
        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            // Only the current page is affected; ticks on other cached pages are left as they are.
            foreach (ConsignmentNoteDTO note in this.currentPageData ?? new List<ConsignmentNoteDTO>())
            {
                if (this.chkOption.Checked)
                {
                    this.checkedGoods.Add(note.ConsignmentNoteId);
                }
                else
                {
                    this.checkedGoods.Remove(note.ConsignmentNoteId);
                }
            }
            this.ShowCheckedGoods();
        }

        /// <summary>
        /// 勾选的行标色，行首显示序号
        /// </summary>
        private void ShowCheckedGoods()
        {
            foreach (DataGridViewRow row in this.dgvGoods.Rows)
            {
                ConsignmentNoteDTO note = row.DataBoundItem as ConsignmentNoteDTO;
                // Row numbers are rewritten on every call, so they follow the grid order after a
                // rebind.
                row.Cells[this.colGoods01.Index].Value = row.Index + 1;
                // Color.Empty gives the row back its default colour when a tick is removed.
                row.DefaultCellStyle.BackColor = note != null && this.checkedGoods.Contains(note.ConsignmentNoteId) ? Color.FromArgb(188, 226, 232) : Color.Empty;
            }
        }

        private List<ConsignmentNoteDTO> CheckedGoods()
        {
            List<ConsignmentNoteDTO> list = new List<ConsignmentNoteDTO>();
            // Gathers ticked goods from every cached page, in the order the dictionary enumerates
            // its pages.
            foreach (List<ConsignmentNoteDTO> page in this.pageCache.Values)
            {
                list.AddRange((page ?? new List<ConsignmentNoteDTO>()).FindAll(n => this.checkedGoods.Contains(n.ConsignmentNoteId)));
            }
            return list;
        }

        /// <summary>
        /// 按输入的运单号勾选待发货物
        /// </summary>
        private void AddGoodsByNumber()
        {
            // The trimmed input must equal a consignment number exactly. The first cached match is
            // ticked and the box is cleared; if there is no match the text stays and an error tip
            // is shown.
            string number = this.txtGoodsSearch.Text.Trim();
            foreach (List<ConsignmentNoteDTO> page in this.pageCache.Values)
            {
                ConsignmentNoteDTO note = (page ?? new List<ConsignmentNoteDTO>()).Find(n => n.ConsignmentNoteNumber == number);
                if (note != null)
                {
                    this.checkedGoods.Add(note.ConsignmentNoteId);
                    this.txtGoodsSearch.Text = string.Empty;
                    this.ShowCheckedGoods();
                    return;
                }
            }
            this.txtGoodsSearch.ShowErrorTip();
        }

        #endregion

        #region 外包、中转

        /// <summary>
        /// 要有承运人、运费合乎格式，且已勾选货物（中转直接发车时要已有中转单）
        /// </summary>
        private bool CheckInput()
        {
            // Each check stops at the first failure. The carrier and freight checks return before
            // lblWarning is updated, so the warning reflects only the goods check.
            if (string.IsNullOrWhiteSpace(this.txtRow1Right.Text))
            {
                this.txtRow1Right.ShowErrorTip();
                return false;
            }
            if (!this.txtValue1.IsRegexMatchs)
            {
                this.txtValue1.ShowErrorTip();
                return false;
            }
            // With the third tab selected and chkConfirm ticked, only the transfer rows count as
            // goods. Otherwise ticked goods or an existing note with details will do.
            bool hasGoods = this.lblTab3.IsSelected && this.chkConfirm.Checked ? this.ucDgvList.GetControls().Count > 0 : this.CheckedGoods().Count > 0 || this.IsModifying();
            this.lblWarning.Visible = !hasGoods;
            return hasGoods;
        }

        /// <summary>
        /// 承运人资料（取自输入）
        /// </summary>
        private CompanyCarrierDTO InputCarrier()
        {
            // The carrier is built from the typed name and mobile, with the receiving station set
            // to the currently selected arrival station.
            return new CompanyCarrierDTO { CompanyUserId = StaticDatas.CompanyUserId, StationId = StaticDatas.InputStationId, CarrierPartnerName = this.txtRow1Right.Text.Trim(), ContactMobile = this.txtRow3B.Text.Trim(), ReceiveStationId = this.currentStation.StationId };
        }

        private static List<ConsignmentNoteSplitRecordDTO> Splits(List<ConsignmentNoteDTO> goods)
        {
            // Only the id and number of each consignment are carried into the split records.
            return goods.ConvertAll(n => new ConsignmentNoteSplitRecordDTO { ConsignmentNoteId = n.ConsignmentNoteId, ConsignmentNoteNumber = n.ConsignmentNoteNumber });
        }

        /// <summary>
        /// 新建外包单：先存单，回复后装上勾选的货物，再发车
        /// </summary>
        private void SaveOutsourcingNote()
        {
            // The note is sent without goods; the ticked goods are attached only after the add
            // reply returns the stored note.
            this.isBusy = true;
            OutsourcingNoteDTO note = new OutsourcingNoteDTO
            {
                CompanyUserId = StaticDatas.CompanyUserId,
                StationId = StaticDatas.InputStationId,
                StationName = StaticDatas.InputStationName,
                StaffId = StaticDatas.StaffId,
                StaffName = StaticDatas.StaffName,
                ArrivalStationId = this.currentStation.StationId,
                ArrivalStationName = this.currentStation.StationName,
                DestinationStationId = this.currentStation.StationId,
                DestinationStationName = this.currentStation.StationName,
                CarrierPartnerName = this.txtRow1Right.Text.Trim(),
                ContactMobile = this.txtRow3B.Text.Trim(),
                DepartureResponsiblePersonName = this.txtRow3A.Text.Trim(),
                OutsourcingFreightFee = SetControlStyle.ConvertToDecimal(null, null, this.txtValue1.Text.Trim(), null),
                Remark = this.txtRow2.Text.Trim()
            };
            this.SendRequest(EnumUIDataType.AddOutsourcingNote, new object[] { note, 1 });
        }

        /// <summary>
        /// 已存的外包单再装上勾选的货物后发车
        /// </summary>
        private void ModifyOutsourcingNote(string outsourcingNoteNumber)
        {
            this.isBusy = true;
            List<ConsignmentNoteDTO> goods = this.CheckedGoods();
            // With ticked goods, they are attached first and the attach reply sends the departure
            // request. Without ticked goods, the note departs directly.
            if (goods.Count > 0)
            {
                this.SendRequest(EnumUIDataType.OutsourcingNoteL2R, new object[] { this.currentOutsourcingNote.OutsourcingNoteId, Splits(goods), StaticDatas.StaffId, StaticDatas.StaffName, 1 });
            }
            else
            {
                this.SendRequest(EnumUIDataType.ModifyOutsourcingNoteListForDeparture, new object[] { new List<string> { this.currentOutsourcingNote.OutsourcingNoteId }, StaticDatas.StaffId, StaticDatas.StaffName });
            }
        }

        /// <summary>
        /// 外包单的货全卸下了：删去该单
        /// </summary>
        private void HandleEmptyOutsourcingNote()
        {
            // The delete request is sent only when a note exists. The form is reset immediately
            // either way, without waiting for a reply.
            if (this.currentOutsourcingNote != null)
            {
                this.SendRequest(EnumUIDataType.DeleteOutsourcingNote, new object[] { this.currentOutsourcingNote.OutsourcingNoteId });
            }
            this.ResetOutsourcingNote();
        }

        private void SaveAndPrintOutsourcingNote()
        {
            // Nothing is sent when CheckInput fails; its error tips and warning are the only
            // feedback.
            if (this.CheckInput())
            {
                if (this.currentOutsourcingNote == null)
                {
                    this.SaveOutsourcingNote();
                }
                else
                {
                    this.ModifyOutsourcingNote(this.currentOutsourcingNote.OutsourcingNoteNumber);
                }
            }
        }

        /// <summary>
        /// 勾选的货物各配成一张中转单（承运人取自输入），列在右边
        /// </summary>
        private void SaveReconsignmentNote()
        {
            this.isBusy = true;
            // One request is sent per ticked consignment, and each reply adds one transfer row and
            // reloads page 1. Three ticked goods therefore lead to three reloads.
            foreach (ConsignmentNoteDTO goods in this.CheckedGoods())
            {
                this.SendRequest(EnumUIDataType.ReconsignmentNoteL2R2, new object[] { null, goods.ConsignmentNoteId, null, StaticDatas.CompanyUserId, StaticDatas.StaffId, StaticDatas.StaffName, StaticDatas.InputStationId, StaticDatas.InputStationName, this.InputCarrier(), 1 });
            }
            // Ticks are cleared as soon as the requests are sent, before any reply arrives.
            this.checkedGoods.Clear();
        }

        /// <summary>
        /// 合作承运人回来后承运人框再可用；名称恰好是一个合作承运人时带出其电话
        /// </summary>
        private void OnCooperationCarrierListLoaded(bool success, CMessage msg, List<CompanyCarrierDTO> carrierList)
        {
            // The box is enabled again whatever the result, so a failed lookup does not leave it
            // locked.
            this.txtRow1Right.Enabled = true;
            List<CompanyCarrierDTO> same = (carrierList ?? new List<CompanyCarrierDTO>()).FindAll(c => c.CarrierPartnerName == this.txtRow1Right.Text.Trim());
            // The phone is filled only when exactly one carrier has the typed trimmed name; the
            // mobile is used, or the phone when the mobile is null.
            if (success && same.Count == 1)
            {
                this.txtRow3B.Text = same[0].ContactMobile ?? same[0].ContactPhone;
            }
        }

        private void OnModifyReconsignmentDeparture(bool success, CMessage msg)
        {
            // Both buttons are enabled again even on failure; only a success clears the transfer
            // list and reloads page 1.
            this.btnPrint.Enabled = this.btnSave.Enabled = true;
            if (success)
            {
                this.ucDgvList.ClearControl();
                this.ResetPaging();
                this.LoadWaitingGoods(this.currentStationId, 1, this.columnConfigValue);
            }
        }

        /// <summary>
        /// 打印中转单：按打印设置的中转单格式
        /// </summary>
        private void PrintReconsignmentNote(string consignmentNoteNumber, ReconsignmentNoteDTO reconsignmentNote)
        {
            // The consignment number is used as the dialog title; the print format is chosen by
            // the transfer note print type.
            new PrintArgsSettingForm(true, EnumPrintType.R2LReconsignmentNote) { StartPosition = FormStartPosition.CenterParent, Text = consignmentNoteNumber }.ShowDialog(this);
        }

        #endregion

        #region 追单、委托

        /// <summary>
        /// 重画左边的承运人列表：每个承运人和他待委托的票数
        /// </summary>
        private void InitLeftData()
        {
            // The list is rebuilt from scratch on every call, so handlers are attached only to the
            // new items.
            this.flpChatList.Controls.Clear();
            foreach (BatchOutsourcingDTO batch in this.batchOutsourcingList ?? new List<BatchOutsourcingDTO>())
            {
                UCStationNameControl item = new UCStationNameControl { CarrierPersonName = batch.CarrierPartnerName };
                // Example: three pending notes whose carrier name equals this batch's name give a
                // count of 3. Names are compared exactly.
                item.CountTicket = (this.outsourcingNoteList ?? new List<OutsourcingNoteDTO>()).FindAll(n => n.CarrierPartnerName == batch.CarrierPartnerName).Count;
                item.ReverseSelectEvent += this.UCOutsourcingGoods_ReverseSelectEvent;
                item.UnselectedEvent += this.UCOutsourcingGoods_UnselectedEvent;
                this.flpChatList.Controls.Add(item);
            }
            // The colour hint is shown only while at least one carrier is selected.
            this.pnlColorHint.Visible = this.selectedCarrierCount > 0;
        }

        /// <summary>
        /// 追单委托：该外包单交给承运人（已外协）
        /// </summary>
        private void UploadInstructsMessage(string outsourcingNoteId)
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            // The state field name maps to the enum's integer value as a string, and only that one
            // field is changed.
            fields.Add("OutsourcingNoteState", ((int)StateEnum.OutsourcingNoteState.HasOutsourced).ToString());
            this.SendRequest(EnumUIDataType.BatchModifyOutsourcingNoteList, new object[] { new List<string> { outsourcingNoteId }, fields });
        }

        /// <summary>
        /// 追单货物离开销售仓库：中转单转为销售仓库状态
        /// </summary>
        private void SaleStorageHandling(string reconsignmentNoteId, string consignmentState, string carrierTaxiNumber)
        {
            // Shares ModifyReconsignmentState with SaleCargoCallBack; only the target state and
            // the recorded click state differ.
            this.ModifyReconsignmentState(reconsignmentNoteId, StateEnum.ReconsignmentNoteState.SaleStroage, carrierTaxiNumber, ClickState.ClickLeaveStorange);
        }

        /// <summary>
        /// 销售仓库的货发回（发送指令）：中转单转为异常单据，待异常处理
        /// </summary>
        private void SaleCargoCallBack(string reconsignmentNoteId, string consignmentState, string carrierTaxiNumber)
        {
            this.ModifyReconsignmentState(reconsignmentNoteId, StateEnum.ReconsignmentNoteState.AbnormalSign, carrierTaxiNumber, ClickState.ClickNoDeal);
        }

        private void ModifyReconsignmentState(string reconsignmentNoteId, StateEnum.ReconsignmentNoteState state, string carrierTaxiNumber, ClickState clickState)
        {
            // Only one pending row and click state are stored, so a second call before the reply
            // overwrites what the first one recorded.
            this.isModifyPending = true;
            this.pendingTaxiNumber = carrierTaxiNumber;
            this.pendingClickState = clickState;
            Dictionary<string, object> fields = new Dictionary<string, object>();
            fields.Add("ReconsignmentNoteState", ((int)state).ToString());
            this.SendRequest(EnumUIDataType.BatchModifyReconsignmentNoteList, new object[] { new List<string> { reconsignmentNoteId }, fields });
        }

        #endregion

        private void SendRequest(EnumUIDataType type, object[] args)
        {
            // The message names this control as the sender and returns at once; the result comes
            // back later through HandleRecievedMsg.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // This is null when ContactObj is not an object array, and every case that reads reply
            // checks it first.
            object[] reply = msg.ContactObj as object[];
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetArrivalStationListByStartStationId:
                    this.flpFilter.Controls.Clear();
                    ClickChangedLabel first = null;
                    foreach (StationDTO station in msg.ContactObj as List<StationDTO> ?? new List<StationDTO>())
                    {
                        ClickChangedLabel label = this.CreateStationLabel(station.StationName, station.StationId);
                        first = first ?? label;
                    }
                    // With no stations, nothing is selected and the goods grid keeps what it had.
                    if (first != null)
                    {
                        first.OnItemClicked();
                    }
                    break;
                case EnumUIDataType.GetConsignmentNoteListByPageByArrivalStationId:
                    this.isBusy = false;
                    if (msg.Resut == 200 && reply != null)
                    {
                        // The reply layout is list, total pages, page. The page comes back as a
                        // nullable int and is cast to int.
                        int page = (int)(int?)reply[2];
                        this.pageCache[page] = this.currentPageData = reply[0] as List<ConsignmentNoteDTO>;
                        // At least 1, so an empty result still shows one page. Example: a total of
                        // 0 shows 1 page.
                        this.ucPaging.TotalPage = Math.Max((int)reply[1], 1);
                        this.ucPaging.CurrentPage = page;
                        this.dgvGoods.DataSource = this.currentPageData;
                    }
                    break;
                case EnumUIDataType.AddOutsourcingNote:
                    if (msg.Resut == 200 && reply != null)
                    {
                        // reply[0] is JSON text for the saved note, decoded with
                        // DataContractJsonSerializer into the note that later steps use for its
                        // id.
                        using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes((string)reply[0])))
                        {
                            this.currentOutsourcingNote = (OutsourcingNoteDTO)new DataContractJsonSerializer(typeof(OutsourcingNoteDTO)).ReadObject(stream);
                        }
                        // The ticks are still set at this point, so this sends the attach request
                        // and continues the save chain.
                        this.ModifyOutsourcingNote(this.currentOutsourcingNote.OutsourcingNoteNumber);
                    }
                    else
                    {
                        this.isBusy = false;
                    }
                    break;
                case EnumUIDataType.OutsourcingNoteL2R:
                    if (msg.Resut == 200)
                    {
                        // Ticks are cleared only after the goods have been attached, so a failed
                        // attach keeps them for another try.
                        this.checkedGoods.Clear();
                        this.SendRequest(EnumUIDataType.ModifyOutsourcingNoteListForDeparture, new object[] { new List<string> { this.currentOutsourcingNote.OutsourcingNoteId }, StaticDatas.StaffId, StaticDatas.StaffName });
                    }
                    else
                    {
                        this.isBusy = false;
                    }
                    break;
                case EnumUIDataType.ModifyOutsourcingNoteListForDeparture:
                    this.isBusy = false;
                    if (msg.Resut == 200)
                    {
                        // The detail title shows the departed note's number until the next station
                        // or note changes it.
                        this.lblDetailTitle.Text = this.currentOutsourcingNote.OutsourcingNoteNumber;
                        if (this.printAfterDepart)
                        {
                            new PrintArgsSettingForm(true, EnumPrintType.R2LOutsourcingR2LNote) { StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
                        }
                        // The note is reset and page 1 of the same station is reloaded, so the
                        // departed goods drop out of the list.
                        this.ResetOutsourcingNote();
                        this.ResetPaging();
                        this.LoadWaitingGoods(this.currentStationId, 1, this.columnConfigValue);
                    }
                    break;
                case EnumUIDataType.OutsourcingNoteR2L:
                    if (msg.Resut == 200 && this.currentOutsourcingNote != null && this.currentOutsourcingNote.OutsourcingNoteDetailList != null)
                    {
                        ConsignmentNoteDTO refresh = msg.ContactObj as ConsignmentNoteDTO;
                        // Removes the detail rows for the consignment that came back. A null reply
                        // object removes nothing.
                        this.currentOutsourcingNote.OutsourcingNoteDetailList.RemoveAll(d => refresh != null && d.ConsignmentNoteId == refresh.ConsignmentNoteId);
                        // Binding an empty list first makes the grid redraw, because the same list
                        // instance is bound again on the next line.
                        this.dgvDetail.DataSource = new List<object>();
                        this.dgvDetail.DataSource = this.currentOutsourcingNote.OutsourcingNoteDetailList;
                    }
                    break;
                case EnumUIDataType.ReconsignmentNoteL2R2:
                    this.isBusy = false;
                    if (msg.Resut == 200 && msg.ContactObj is ReconsignmentNoteDTO)
                    {
                        // Each successful transfer adds one row to the right-hand list, then the
                        // waiting goods are reloaded from page 1.
                        this.ucDgvList.AddControl(new UCReconsignmentDetailItem { ReconsignmentNoteDto = (ReconsignmentNoteDTO)msg.ContactObj });
                        this.ResetPaging();
                        this.LoadWaitingGoods(this.currentStationId, 1, this.columnConfigValue);
                    }
                    break;
                case EnumUIDataType.ReconsignmentNoteR2L:
                    foreach (Control control in this.ucDgvList.GetControls())
                    {
                        UCReconsignmentDetailItem item = control as UCReconsignmentDetailItem;
                        // The item to remove is the one whose transfer note id equals reply[1];
                        // disposing it takes it off the list.
                        if (msg.Resut == 200 && reply != null && item.ReconsignmentNoteDto != null && item.ReconsignmentNoteDto.ReconsignmentNoteId == (string)reply[1])
                        {
                            item.Dispose();
                        }
                    }
                    break;
                case EnumUIDataType.BatchModifyReconsignmentNoteList:
                    this.isModifyPending = false;
                    if (msg.Resut == 200)
                    {
                        // The remembered taxi number and click state from ModifyReconsignmentState
                        // are used here to update the matching row.
                        this.ReSetReconsignmentNote(this.pendingTaxiNumber, this.pendingClickState);
                    }
                    break;
                case EnumUIDataType.GetOutsourcingNoteListByMonth:
                    // The grid is bound directly to the reply, so a reply of another type leaves
                    // the grid bound to null.
                    this.dgvOutsourcingRecord.DataSource = msg.ContactObj as List<OutsourcingNoteDTO>;
                    break;
                case EnumUIDataType.GetReconsignmentNoteListByMonth:
                    this.dgvReconsignmentRecord.DataSource = msg.ContactObj as List<ReconsignmentNoteDTO>;
                    break;
            }
        }
    }
}
