/*
 * Lists delivery appointments waiting to arrive, lets the user filter and sort them, and opens the
 * follow-up forms for a chosen row. LoadPickUpReconsignmentList requests the list and its callback
 * stores it in appointmentDtoList; FilterAppointmentList binds the matching rows, and
 * dgvAppointment_DataBindingComplete then fills the display-only columns from hidden bound
 * columns. A click on a link cell first asks OperateLocker to lock the note; the lock callbacks
 * record the lock id in currentLockerNoteId, open a form directly or after one more lookup, and
 * call UnLockNote once done. Several paths write StaticDatas station fields when they are empty
 * and reset them after the form closes.
 */
using galdalor.Client.BLL.Operate;
using galdalor.Client.Model;
using ee56ControlLib;
using galdalor.Client.PublicResource.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    public partial class UCNewOrderForDelivery : UCContentControl
    {
        /// <summary>
        /// First visible row index, saved just before a reload clears the grid and restored by
        /// FilterAppointmentList after rebinding.
        /// </summary>
        private int startIndex;
        /// <summary>
        /// Selected row index, saved and restored together with startIndex; it falls back to 0 when
        /// nothing was selected.
        /// </summary>
        private int selectIndex;
        /// <summary>
        /// Id of the lock taken by the last successful lock callback; empty means nothing is held,
        /// and UnLockNote clears it after releasing.
        /// </summary>
        private string currentLockerNoteId;
        /// <summary>
        /// Full, unfiltered result of the last load; FilterAppointmentList always filters from this
        /// list, and it is null while a load is pending or when the last load returned no rows.
        /// </summary>
        private List<PickUpReconsignmentDTO> appointmentDtoList;

        /// <summary>
        /// Applies the shared grid style and then overrides some of its colours and fonts, so these
        /// assignments must stay after SetCommonDataGridViewStyle2014.
        /// </summary>
        public UCNewOrderForDelivery()
        {            
            currentLockerNoteId = string.Empty;
            InitializeComponent();
            SetControlStyle.SetCommonDataGridViewStyle2014(dgvAppointment);
            dgvAppointment.ColumnHeaderColor = Color.FromArgb(235, 240, 244);
            dgvAppointment.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
            dgvAppointment.GridViewLineColor = Color.FromArgb(180, 180, 181);
            dgvAppointment.DefaultCellStyle.Font = FontManager.GetDefineFont(12F);
            txtSearch.BorderColor = Color.FromArgb(206, 206, 206);
            txtSearch.WaterMarkForeColor = ColorManager.WaterMarkForeColor;
            // Replaces the numeric format set in the designer, so booking times show as month-day
            // hour:minute.
            colBookingTime.DefaultCellStyle.Format = "MM-dd HH:mm";
            // A 1x1 bitmap serves as the blank image that DataBindingComplete puts into every
            // image cell before deciding on a real picture.
            colCombineIcon.Image = new Bitmap(1, 1);
            colPrintLabel.Image = new Bitmap(1, 1);

            // Only these columns read DTO properties; the index, transport type, visible note
            // number, state, carrier link and both image columns have no binding and are filled
            // per row after each bind.
            colHiddenConsignmentNoteNumber.DataPropertyName = "ConsignmentNoteNumber";
            colBookingTime.DataPropertyName = "PickUpAppointmentTime";
            colStationName.DataPropertyName = "StationName";
            colQuantity.DataPropertyName = "TotalQuantity";
            colWeight.DataPropertyName = "TotalWeight";
            colVolume.DataPropertyName = "TotalVolume";
            colGoodsName.DataPropertyName = "GoodsName";
            colPackageName.DataPropertyName = "PackageName";
            // The operate column shows the raw appointment note id through binding.
            colOperate.DataPropertyName = "PickUpAppointmentNoteId";
            colCombineState.DataPropertyName = "CombineState";
            colBarCode.DataPropertyName = "BarCode";
            colConsignmentType.DataPropertyName = "ConsignmentType";
            colPickUpAppointmentNoteId.DataPropertyName = "PickUpAppointmentNoteId";
            colConsignmentNoteId.DataPropertyName = "ConsignmentNoteId";
            colHarvestStationConfirm.DataPropertyName = "WayBillharvestStationConfirm";           
            colArrivalStationName.DataPropertyName = "ArrivalStationName";
            colArrivalStationId.DataPropertyName = "ArrivalStationId";

            // Handlers are attached in code rather than in the designer; Load is the only event
            // wired there.
            dgvAppointment.DataBindingComplete += dgvAppointment_DataBindingComplete;
            dgvAppointment.CellContentClick += dgvAppointment_CellContentClick;
            dgvAppointment.ColumnHeaderMouseClick += dgvAppointment_ColumnHeaderMouseClick;
            txtSearch.TextChanged += txtSearch_TextChanged;
        }

        private void UCNewOrderForDelivery_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            FilterAppointmentList();
        }

        /// <summary>
        /// Runs after every rebind, including filtering and the state sort, so all computed cell
        /// values are rebuilt each time from the hidden bound columns.
        /// </summary>
        private void dgvAppointment_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppointment.Rows)
            {                
                // The sequence number is 1-based and follows the current row order, so it is
                // renumbered after sorting or filtering.
                row.Cells[colIndex.Name].Value = row.Index + 1;
                // Mono draws its error image for a cell without a value: the blank image is the value.
                row.Cells[colCombineIcon.Name].Value = colCombineIcon.Image;
                row.Cells[colPrintLabel.Name].Value = colPrintLabel.Image;

                // Any non-null combine state, whatever its value, switches the icon to the
                // combined-transport picture.
                if (row.Cells[colCombineState.Name].Value != null)
                {
                    row.Cells[colCombineIcon.Name].Value = Resources.ico_combineTransport;
                }
                
                // The visible link column is unbound, so the note number is copied in from the
                // hidden bound column; a missing number becomes an empty link text.
                if (row.Cells[colHiddenConsignmentNoteNumber.Name].Value == null)
                {
                    row.Cells[colConsignmentNoteNumber.Name].Value = "";
                }
                else
                {
                    row.Cells[colConsignmentNoteNumber.Name].Value = row.Cells[colHiddenConsignmentNoteNumber.Name].Value;                    
                }
                
                // The enum's int is turned into its digit string and compared with
                // string.Equals(object), which is true only when the cell holds a string with
                // exactly those digits; null or any other value falls through to the third label.
                if (((int)StateEnum.ConsignmentType.Land).GetHashCode().ToString().Equals(row.Cells[colConsignmentType.Name].Value))
                {
                    row.Cells[colTransportType.Name].Value = "干线";
                }                
                else if (((int)StateEnum.ConsignmentType.Plains).GetHashCode().ToString().Equals(row.Cells[colConsignmentType.Name].Value))
                {
                    row.Cells[colTransportType.Name].Value = "同城";
                }
                else
                {
                    row.Cells[colTransportType.Name].Value = "干支线";
                }
                
                // The checks run in priority order: a station confirmation wins over a consignment
                // note id, which wins over an appointment note id. For example, a row with both
                // ids but no confirmation gets the second state and an empty carrier link.
                if (row.Cells[colHarvestStationConfirm.Name].Value != null)
                {
                    row.Cells[colState.Name].Value = "离站确认";
                    row.Cells[colSelectCarrier.Name].Value = "";
                }
                else if (row.Cells[colConsignmentNoteId.Name].Value != null)
                {
                    row.Cells[colState.Name].Value = "已到站";
                    row.Cells[colSelectCarrier.Name].Value = "";
                }
                else if (row.Cells[colPickUpAppointmentNoteId.Name].Value != null)
                {
                    // Only the last two states leave text in the carrier link column, so only
                    // those rows offer a clickable action there.
                    row.Cells[colState.Name].Value = "待完善";
                    row.Cells[colSelectCarrier.Name].Value = "补送货地址";
                }
                else
                {
                    row.Cells[colState.Name].Value = "已预约";
                    row.Cells[colSelectCarrier.Name].Value = "修改预约";
                }
                
                // Rows with a bar code get a label image built from a link containing that bar
                // code; rows without one keep the blank bitmap.
                if (row.Cells[colBarCode.Name].Value != null)
                {
                    row.Cells[colPrintLabel.Name].Value = DrawManager.GetLogisticsLabel(string.Format("https://labels.example/PickUpNote/PickUpNoteMgr?barCode={0}", row.Cells[colBarCode.Name].Value), 0, false);
                }
            }
        }

        /// <summary>
        /// The -1 checks skip clicks on the header row or header column, where Rows[e.RowIndex]
        /// would fail.
        /// </summary>
        private void dgvAppointment_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                // string.Format turns a null id into an empty string, so noteNumber is never null.
                string noteNumber = string.Format("{0}", dgvAppointment.Rows[e.RowIndex].Cells[colPickUpAppointmentNoteId.Name].Value);
                if (e.ColumnIndex == colSelectCarrier.Index)
                {
                    // Land and Plains rows always go to the appointment-note lock, even when
                    // noteNumber is empty; other types use it only when an appointment id exists.
                    if (((int)StateEnum.ConsignmentType.Land).GetHashCode().ToString().Equals(dgvAppointment.Rows[e.RowIndex].Cells[colConsignmentType.Name].Value)
                          || ((int)StateEnum.ConsignmentType.Plains).GetHashCode().ToString().Equals(dgvAppointment.Rows[e.RowIndex].Cells[colConsignmentType.Name].Value))
                    {
                        GetUnlockedPickUpAppointmentNote(noteNumber, colSelectCarrier.Index);
                        return;
                    }
                    if (!string.IsNullOrEmpty(noteNumber))
                    {
                        GetUnlockedPickUpAppointmentNote(noteNumber, colSelectCarrier.Index);
                        return;
                    }
                    // With no appointment id, the consignment-note lock is requested by the row's
                    // arrival station id wrapped in single quotes; its result is handled by
                    // bllCaseOrder_OnGetUnlockedConsignmentNote.
                    string arrivalStationIds = string.Format("'{0}'", dgvAppointment.Rows[e.RowIndex].Cells[colArrivalStationId.Name].Value);
                    GetUnlockedConsignmentNote(arrivalStationIds);
                }
                else if (e.ColumnIndex == colConsignmentNoteNumber.Index)
                {
                    // Land_Transfer rows skip locking and open the consignment note form straight
                    // from the matching DTO in appointmentDtoList.
                    if (((int)StateEnum.ConsignmentType.Land_Transfer).GetHashCode().ToString().Equals(dgvAppointment.Rows[e.RowIndex].Cells[colConsignmentType.Name].Value))
                    {
                        // The DTO is looked up by the visible note number, which
                        // DataBindingComplete copied from the hidden column.
                        PickUpReconsignmentDTO appointment = appointmentDtoList.Find(delegate (PickUpReconsignmentDTO x) { return x.ConsignmentNoteNumber == string.Format("{0}", dgvAppointment.Rows[e.RowIndex].Cells[colConsignmentNoteNumber.Name].Value); });

                        // A station is filled into StaticDatas only when none is set, and is reset
                        // to empty with the placeholder name after the form returns; an existing
                        // station is never touched.
                        bool isNeedToClearStationInfo = false;
                        if (string.IsNullOrEmpty(StaticDatas.InputStationId))
                        {
                            isNeedToClearStationInfo = true;
                            StaticDatas.InputStationId = appointment.StationId;
                            StaticDatas.InputStationName = appointment.StationName;
                        }
                        ConsignmentNoteForm form = new ConsignmentNoteForm(true, appointment.ConsignmentNoteNumber);
                        RequestShowPopupForm(form, true);
                        if (isNeedToClearStationInfo)
                        {
                            StaticDatas.InputStationId = "";
                            StaticDatas.InputStationName = "未登录";
                        }
                    }
                    else
                    {
                        GetUnlockedPickUpAppointmentNote(noteNumber, e.ColumnIndex);
                    }
                }
            }
        }
                
        /// <summary>
        /// Only header clicks on the state, transport type and note number columns are handled;
        /// clicks on other headers do nothing here.
        /// </summary>
        private void dgvAppointment_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(e.RowIndex == -1)
            {
                if (e.ColumnIndex == colState.Index)
                {
                    // The state column has no bound value, so it is sorted by rebuilding the list
                    // instead of the grid sorting a column.
                    var ds = dgvAppointment.DataSource as SortableBindingList<PickUpReconsignmentDTO>;
                    if (ds != null && ds.Count > 0)
                    {
                        var resuleList = new List<PickUpReconsignmentDTO>(ds);
                        dgvAppointment.SortedColumnIndex = e.ColumnIndex;
                        // Each click flips the direction, and the flag is shared with the other
                        // custom-sorted columns.
                        dgvAppointment.IsDescendingSorted = !dgvAppointment.IsDescendingSorted;
                        
                        // Clearing the binding before sorting avoids changing the list the grid is
                        // still showing.
                        dgvAppointment.DataSource = null;

                        if (e.ColumnIndex == colState.Index)
                        {
                            resuleList.Sort(delegate (PickUpReconsignmentDTO a1, PickUpReconsignmentDTO b1)
                            {
                                int result = 0;

                                // Builds a three-character key from which times are set, in the
                                // order delivery completed, completed, scheduled. For example, a
                                // row with only SchedulingTime gives "001" and a fully finished
                                // one gives "111", so ascending order puts "001" first.
                                string strA = string.Format("{0}{1}{2}"
                                    ,a1.CompleteDeliveryTime.HasValue ? "1" : "0"
                                    ,a1.CompleteTime.HasValue ? "1" : "0"
                                    ,a1.SchedulingTime.HasValue ? "1" : "0");
                                string strB = string.Format("{0}{1}{2}"
                                    , b1.CompleteDeliveryTime.HasValue ? "1" : "0"
                                    , b1.CompleteTime.HasValue ? "1" : "0"
                                    , b1.SchedulingTime.HasValue ? "1" : "0");
                                result = strA.CompareTo(strB);
                                if (dgvAppointment.IsDescendingSorted)
                                {
                                    // Negating the comparison gives descending order without a
                                    // second comparer.
                                    result *= -1;
                                }
                                return result;
                            });
                        }

                        // Rebinding triggers DataBindingComplete, which recomputes the state text
                        // and row numbers in the new order.
                        dgvAppointment.DataSource = new SortableBindingList<PickUpReconsignmentDTO>(resuleList);
                    }
                }
                else if(e.ColumnIndex == colTransportType.Index || e.ColumnIndex == colConsignmentNoteNumber.Index){
                    dgvAppointment.SortedColumnIndex = e.ColumnIndex;
                    dgvAppointment.IsDescendingSorted = !dgvAppointment.IsDescendingSorted;

                    // The displayed transport type and note number are unbound, so sorting uses
                    // the hidden bound column that carries the same data.
                    var appointmentNumberColumn = e.ColumnIndex == colTransportType.Index ? colConsignmentType : colHiddenConsignmentNoteNumber;
                    if (dgvAppointment.IsDescendingSorted)
                    {
                        dgvAppointment.Sort(appointmentNumberColumn, ListSortDirection.Descending);
                    }
                    else
                    {
                        dgvAppointment.Sort(appointmentNumberColumn, ListSortDirection.Ascending);
                    }
                }
            }
        }
        

        /// <summary>
        /// The search box is cleared with its handler detached so that clearing does not filter the
        /// list that is about to be replaced; the reload then refilters through its callback.
        /// </summary>
        public void RefreshData()
        {
            txtSearch.TextChanged -= txtSearch_TextChanged;
            txtSearch.Text = string.Empty;
            txtSearch.TextChanged += txtSearch_TextChanged;
            LoadPickUpReconsignmentList();
        }
        
        /// <summary>
        /// Does nothing while appointmentDtoList is null, which covers a load in progress and a
        /// load that returned no rows.
        /// </summary>
        private void FilterAppointmentList()
        {
            if (appointmentDtoList != null)
            {
                string strSearch = txtSearch.Text.Trim();
                // A row matches when its note number, goods name or package name contains the
                // text, or when its quantity printed as text does. Contains is case-sensitive.
                // With an empty search every row matches, since an empty string is contained in
                // any string, including the empty text of a null quantity.
                List<PickUpReconsignmentDTO> searchList = appointmentDtoList.FindAll(delegate (PickUpReconsignmentDTO x)
                {
                    return string.IsNullOrEmpty(x.ConsignmentNoteNumber) || !x.ConsignmentNoteNumber.Contains(strSearch)
                        ? string.IsNullOrEmpty(x.GoodsName) || !x.GoodsName.Contains(strSearch)
                            ? string.IsNullOrEmpty(x.PackageName) || !x.PackageName.Contains(strSearch)
                                ? string.Format("{0}", x.TotalQuantity).Contains(strSearch)
                                    ? true
                                    : false
                                : true
                            : true
                        : true;
                });

                dgvAppointment.DataSource = new SortableBindingList<PickUpReconsignmentDTO>(searchList);

                // Scrolling is restored only for a saved index above 0 and within the new row
                // count; selection accepts 0 as well.
                if (dgvAppointment.Rows.Count > startIndex && startIndex > 0)
                {
                    dgvAppointment.FirstDisplayedScrollingRowIndex = startIndex;
                }
                if (dgvAppointment.Rows.Count > selectIndex && selectIndex >= 0)
                {
                    dgvAppointment.Rows[selectIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// Shows the arrangement dialog modally for pickDto and reloads the list when it closes
        /// with Yes, OK or Ignore.
        /// </summary>
        private void ArrangePickUpForm(PickUpAppointmentNoteDTO pickDto, bool hasOccupied, bool isTransportReceipt = false, string currentStationId = "", string currentStationName = "")
        {
            bool isNeedToClearStationInfo = false;
            // When no station is set, the caller's current station is preferred and the DTO's
            // station is the fallback; both are cleared again after the dialog.
            if (string.IsNullOrEmpty(StaticDatas.InputStationId))
            {
                isNeedToClearStationInfo = true;
                if (string.IsNullOrEmpty(currentStationId))
                {
                    StaticDatas.InputStationId = pickDto.StationId;
                    StaticDatas.InputStationName = pickDto.StationName;
                }
                else
                {
                    StaticDatas.InputStationId = currentStationId;
                    StaticDatas.InputStationName = currentStationName;
                }
            }
            PickUpArrangementForm form = new PickUpArrangementForm(pickDto, hasOccupied, isTransportReceipt, true);

            DialogResult dr = form.ShowDialog(this);
            if (isNeedToClearStationInfo)
            {
                StaticDatas.InputStationId = "";
                StaticDatas.InputStationName = "未登录";
            }

            if (dr == DialogResult.Yes || dr == DialogResult.OK || dr == DialogResult.Ignore)
            {
                LoadPickUpReconsignmentList();
            }           
            // The form is disposed after the result is read, whether or not the list was reloaded.
            form.Dispose();
        }

        /// <summary>
        /// A new OperatePickUpNote is created per load and its result arrives through
        /// operatePickUpNote_OnGetPickUpReconsignmentListByDistributionHandler.
        /// </summary>
        private void LoadPickUpReconsignmentList()
        {
            OperatePickUpNote operatePickUpNote = new OperatePickUpNote();
            operatePickUpNote.OnGetPickUpReconsignmentListByDistributionHandler += new OperatePickUpNote.GetPickUpReconsignmentListByDistributionHandler(operatePickUpNote_OnGetPickUpReconsignmentListByDistributionHandler);
            // Position and selection are read before the grid is emptied below, because clearing
            // would reset both.
            startIndex = dgvAppointment.Rows.Count > 0 ? dgvAppointment.FirstDisplayedScrollingRowIndex : 0;
            selectIndex = dgvAppointment.SelectedRows.Count > 0 ? dgvAppointment.SelectedRows[0].Index : 0;
            //操作挂起，清空绑定
            dgvAppointment.DataSource = new List<object>();
            // Nulling the list makes typing during the load a no-op in FilterAppointmentList.
            appointmentDtoList = null;
            dgvAppointment.IsShowLoading = true;
            // Requests rows for the dispatch stations using the WaitArrive selection code as a
            // digit string and an empty third argument.
            operatePickUpNote.GetPickUpReconsignmentListByDistribution(OperateStation.GetDispatchStationList(), ((int)StateEnum.DistributionSelectType.WaitArrive).GetHashCode().ToString(), string.Empty);
        }
                
        /// <summary>
        /// 获取站点服务人员信息(调用者不需要传站点信息，代码会判断，按这种组合顺序：站点ID、线路ID、公司人员ID)
        /// </summary>
        /// <param name="pickDto">预约单实体</param>
        /// <param name="companyUserId">公司人员ID</param>
        /// <param name="stationId">站点ID</param>
        /// <param name="lineId">线路ID</param>
        /// <param name="currentStationId">登录站点ID</param>
        /// <param name="currentStationName">登录站点名称</param>
        public void GetStationContactInfo(PickUpAppointmentNoteDTO pickDto, int? companyUserId, string stationId, string lineId, string currentStationId = "", string currentStationName = "")
        {
            // With no station, line or user id there is nothing to look up, so it returns at once
            // without opening a form or releasing a lock.
            if (string.IsNullOrEmpty(stationId) && string.IsNullOrEmpty(lineId) && !companyUserId.HasValue)
            {
                return;
            }

            OperatePickUpNote operatePickUpNote = new OperatePickUpNote();
            // On success the returned carrier, receiving station and contact are copied into
            // pickDto before opening the arrangement dialog as a transport receipt; a successful
            // call with a null DTO opens nothing. The lock is released in every case once the
            // callback runs.
            operatePickUpNote.OnGetStationContactInfo += (isSuccessful, msg, dto) =>
                {
                    if (isSuccessful)
                    {
                        if (dto != null)
                        {
                            pickDto.CarrierPartnerName = dto.CarrierPartnerName;
                            pickDto.CarrierPartnerCompanyId = dto.CarrierPartnerCompanyId;
                            pickDto.ReceiveStationName = dto.ReceiveStationName;
                            pickDto.ReceiveStationId = dto.ReceiveStationId;
                            pickDto.PlanCommissionedContactName = dto.ContactName;
                            pickDto.PlanCommissionedContactPhone = dto.ContactPhone;
                            pickDto.PlanCommissionedAddress = dto.ContactAddress;

                            ArrangePickUpForm(pickDto, false, true, currentStationId, currentStationName);
                        }
                    }
                    else
                    {
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
                    }
                    UnLockNote();
                };
            operatePickUpNote.GetStationContactInfo(companyUserId, stationId, lineId);
        }

        /// <summary>
        /// Loads the appointment note and its task by id and opens the arrangement dialog with
        /// hasOccupied true; the lock is released after the dialog or the error tip.
        /// </summary>
        private void GetConsignmentNoteListCountByArrivalStationIdForPickUp(string arrivalId, int type, bool isDelivery)
        {
            OperatePickUpNote bllCaseOrder = new OperatePickUpNote();
            bllCaseOrder.OnGetPickUpAppointmentNoteAndTask += (isSuccessful, msg, dto) =>
            {
                if (isSuccessful)
                {
                    ArrangePickUpForm(dto, true, isDelivery);
                }
                else
                {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
                }
                UnLockNote();
            };
            bllCaseOrder.GetPickUpAppointmentNoteAndTask(arrivalId, type);
        }

        /// <summary>
        /// Requests a lock on a consignment note with the same-station appointment lock type; a
        /// blank argument returns without a request.
        /// </summary>
        private void GetUnlockedConsignmentNote(string consignmentNoteNumber)
        {
            if (string.IsNullOrWhiteSpace(consignmentNoteNumber))
            {
                return;
            }
            OperateLocker bllCaseOrder = new OperateLocker();
            bllCaseOrder.OnGetUnlockedConsignmentNote += new OperateLocker.GetUnlockedConsignmentNoteHandler(bllCaseOrder_OnGetUnlockedConsignmentNote);
            bllCaseOrder.GetUnlockedConsignmentNote(consignmentNoteNumber, (int)StateEnum.Locker2.SameStationPickUpAppointmentNote);
        }

        /// <summary>
        /// Locks the appointment note and, on success, picks the next step from the clicked column
        /// and the note's state. The lock is released after each branch finishes, or in the
        /// callback of the further lookup for new notes.
        /// </summary>
        private void GetUnlockedPickUpAppointmentNote(string consignmentNoteNumber, int columnIndex)
        {
            OperateLocker bllCaseOrder = new OperateLocker();
            bllCaseOrder.OnGetUnlockedPickUpAppointmentNote += (isSuccessful, msg, ocupiedUserName, ocupiedStationName, dto) =>
                {
                    if (msg.Resut == (int)MessageResutEnum.缓存获取单号成功)
                    {
                        if (dto != null)
                        {
                            if (dto.Locker != null)
                            {
                                // The lock id is kept so UnLockNote can release it when the opened
                                // form or dialog is done.
                                currentLockerNoteId = dto.Locker.ResourcesOccupiedId;
                            }
                            if (columnIndex == colConsignmentNoteNumber.Index)
                            {
                                bool isNeedToClearStationInfo = false;
                                if (string.IsNullOrEmpty(StaticDatas.InputStationId))
                                {
                                    isNeedToClearStationInfo = true;
                                    StaticDatas.InputStationId = dto.StationId;
                                    StaticDatas.InputStationName = dto.StationName;
                                }

                                ConsignmentNoteForm form = null;
                                // A note that already has a consignment note number, the
                                // PlanHasCreateConsignmentNote combine state and a completion or
                                // delivery time opens the existing consignment note; any other
                                // note opens the plan-arrangement form with the DTO attached.
                                if (dto.CombineState == ((int)StateEnum.CombineState.PlanHasCreateConsignmentNote).GetHashCode().ToString()
                                    && !string.IsNullOrEmpty(dto.ConsignmentNoteNumber)
                                    && (dto.CompleteTime != null || dto.CompleteDeliveryTime != null))
                                {
                                    form = new ConsignmentNoteForm(true, dto.ConsignmentNoteNumber);
                                }
                                else
                                {
                                    form = new ConsignmentNoteForm(ConsignmentNoteForm.FormSource.ArrangePlanNote, ConsignmentNoteForm.PlanNoteOperateEnum.Consignment, dto.ConsignmentNoteId);
                                    form.PickUpAppointmentNoteDto = dto;
                                }
                                RequestShowPopupForm(form);

                                if (isNeedToClearStationInfo)
                                {
                                    StaticDatas.InputStationId = "";
                                    StaticDatas.InputStationName = "未登录";
                                }

                                UnLockNote();
                            }
                            else
                            {
                                // Arrived notes get a delivery type from the combine state before
                                // the dialog: WaybillArrive maps to arrival delivery,
                                // OnlyTransferWaybillArrive to commissioned delivery, and other
                                // values keep the type already on the DTO.
                                if (dto.PickUpAppointmentNoteState == ((int)StateEnum.PickUpAppointmentNoteState.Arrived).GetHashCode().ToString())
                                {
                                    if (((int)StateEnum.CombineState.WaybillArrive).GetHashCode().ToString().Equals(dto.CombineState))
                                    {
                                        dto.PlanDeliveryType = ((int)StateEnum.PlanDeliveryType.ArrivalDelivery).GetHashCode().ToString();
                                    }
                                    else if (((int)StateEnum.CombineState.OnlyTransferWaybillArrive).GetHashCode().ToString().Equals(dto.CombineState))
                                    {
                                        dto.PlanDeliveryType = ((int)StateEnum.PlanDeliveryType.CommissionedDelivery).GetHashCode().ToString();
                                    }
                                    ArrangePickUpForm(dto, false);
                                    UnLockNote();
                                }
                                else if (dto.PickUpAppointmentNoteState == ((int)StateEnum.PickUpAppointmentNoteState.New).GetHashCode().ToString())
                                {

                                    // New notes need one more fetch; the last argument is true
                                    // only for delivery-notice notes, and that fetch's callback
                                    // releases the lock.
                                    GetConsignmentNoteListCountByArrivalStationIdForPickUp(dto.PickUpAppointmentNoteId, 1, ((int)StateEnum.PickUpAppointmentNoteType.DeliverNotice).GetHashCode().ToString().Equals(dto.PickUpAppointmentNoteType));
                                }
                                else
                                {
                                    // Any other state shows a tip, reloads the list so the row
                                    // disappears, and releases the lock.
                                    OperateTipForm maskTip = new OperateTipForm("预约单已被删除！", "", false, false);
                                    maskTip.ShowDialog(this);
                                    LoadPickUpReconsignmentList();
                                    UnLockNote();
                                }
                            }
                            // A successful call with a null DTO skips this return and falls out of
                            // the callback without opening anything.
                            return;
                        }
                    }
                    else
                    {
                        // When the note is held by someone else or the cache returned nothing, the
                        // tip names the station and user holding it, and no unlock is attempted.
                        if (msg.Resut == (int)MessageResutEnum.载入缓存已被其他用户或站点占用 || msg.Resut == (int)MessageResutEnum.缓存获取单号是空或信息为空)
                        {
                            OperateTipForm maskTip = new OperateTipForm("该托运单已被编辑，请返回重试。", ocupiedStationName + ocupiedUserName + "正在编辑该托运单", "", false, true);
                            maskTip.ShowDialog(this);
                            return;
                        }
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                    }
                };
            bllCaseOrder.GetUnlockedPickUpAppointmentNote(consignmentNoteNumber);
        }

        /// <summary>
        /// Handles the consignment-note lock result from GetUnlockedConsignmentNote. Only rejected
        /// or abnormal notes continue; they are turned into a new delivery-notice appointment in
        /// the arrived state and sent to the arrangement dialog.
        /// </summary>
        private void bllCaseOrder_OnGetUnlockedConsignmentNote(CMessage msg, string arrTip, string ocupiedStationName, ConsignmentNoteDTO dto)
        {
            if (msg.Resut == (int)MessageResutEnum.缓存获取单号成功)
            {
                if (dto != null)
                {
                    if (dto.Locker != null)
                    {
                        currentLockerNoteId = dto.Locker.ResourcesOccupiedId;
                    }
                    // States are compared as two-digit strings, so an enum value of 3 is matched
                    // as "03".
                    if (dto.ConsignmentState == ((int)StateEnum.ConsignmentState.Rejected).GetHashCode().ToString("D2")
                                    || dto.ConsignmentState == ((int)StateEnum.ConsignmentState.ConsignmentNoteAbnormal).GetHashCode().ToString("D2"))
                    {
                        PickUpAppointmentNoteDTO pickUpAppointmentNoteDTO = new PickUpAppointmentNoteDTO();
                        pickUpAppointmentNoteDTO.CompanyUserId = dto.CompanyUserId;
                        pickUpAppointmentNoteDTO.ConsignorName = dto.ConsignorName;
                        pickUpAppointmentNoteDTO.ContactName = dto.ContactName;
                        pickUpAppointmentNoteDTO.ContactMobile = dto.ContactMobile;
                        pickUpAppointmentNoteDTO.ContactPhone = dto.ContactPhone;
                        pickUpAppointmentNoteDTO.GoodsName = dto.GoodsName;
                        pickUpAppointmentNoteDTO.PackageName = dto.PackageName;
                        pickUpAppointmentNoteDTO.Quantity = dto.TotalQuantity;
                        pickUpAppointmentNoteDTO.Weight = dto.TotalWeight;
                        pickUpAppointmentNoteDTO.Volume = dto.TotalVolume;
                        pickUpAppointmentNoteDTO.StationId = dto.CurrentStationId;
                        pickUpAppointmentNoteDTO.StationName = dto.CurrentStationName;
                        pickUpAppointmentNoteDTO.PickUpAppointmentNoteState = ((int)StateEnum.PickUpAppointmentNoteState.Arrived).GetHashCode().ToString();
                        pickUpAppointmentNoteDTO.ConsignmentNoteId = dto.ConsignmentNoteId;
                        pickUpAppointmentNoteDTO.ConsignmentNoteNumber = dto.ConsignmentNoteNumber;
                        pickUpAppointmentNoteDTO.NumberType = dto.NumberType;
                        pickUpAppointmentNoteDTO.WeightUnit = ((int)StateEnum.WeightUnit.KG).GetHashCode().ToString();
                        pickUpAppointmentNoteDTO.NoteState = "01";
                        // The planned delivery address and contact are copied only when goods were
                        // brought to the warehouse by the shipper; otherwise they stay unset.
                        if (((int)StateEnum.GoodsDeliveryWay.SelfToWarehouse).GetHashCode().ToString().Equals(dto.GoodsDeliveryWay))
                        {
                            pickUpAppointmentNoteDTO.PlanDeliveryAddress = dto.DeliveryAddress;
                            pickUpAppointmentNoteDTO.PlanDeliveryContactName = dto.DeliveryContactName;
                            pickUpAppointmentNoteDTO.PlanDeliveryContactPhone = dto.DeliveryContactMobile;
                        }
                        pickUpAppointmentNoteDTO.ArrivalLocation = dto.ArrivalLocation;
                        pickUpAppointmentNoteDTO.TotalFreightInsurance = dto.TotalFreightInsurance;
                        pickUpAppointmentNoteDTO.ConsigneeName = dto.ConsigneeName;
                        pickUpAppointmentNoteDTO.OnlineOrderNumber = dto.OnlineOrderNumber;
                        pickUpAppointmentNoteDTO.TotalDeclaredValue = dto.TotalDeclaredValue;
                        pickUpAppointmentNoteDTO.PickUpAppointmentNoteType = ((int)StateEnum.PickUpAppointmentNoteType.DeliverNotice).GetHashCode().ToString();
                        pickUpAppointmentNoteDTO.NoteStationId = dto.StationId;
                        pickUpAppointmentNoteDTO.NoteStationName = dto.StationName;
                        // When the arrival storage time is missing, the consignment submit time is
                        // used instead.
                        if (dto.ArrivalStorageTime.HasValue)
                        {
                            pickUpAppointmentNoteDTO.ArrivalStorageTime = dto.ArrivalStorageTime;
                        }
                        else
                        {
                            pickUpAppointmentNoteDTO.ArrivalStorageTime = dto.ConsignmentSubmitTime;
                        }
                        pickUpAppointmentNoteDTO.PlanDeliveryType = ((int)StateEnum.PlanDeliveryType.ArrivalDelivery).GetHashCode().ToString();
                        // With a combine state, contact details are looked up first:
                        // PlanHasCreateConsignmentNote uses the transport company user and line
                        // id, any other state uses the arrival company user and arrival station.
                        // It returns early because GetStationContactInfo's callback opens the
                        // dialog and releases the lock.
                        if (!string.IsNullOrEmpty(dto.CombineState))
                        {
                            pickUpAppointmentNoteDTO.CombineState = dto.CombineState;
                            if (pickUpAppointmentNoteDTO.CombineState.Equals(((int)StateEnum.CombineState.PlanHasCreateConsignmentNote).GetHashCode().ToString()))
                            {
                                GetStationContactInfo(pickUpAppointmentNoteDTO, dto.TransportCompanyUserId, string.Empty, dto.LineId, dto.CurrentStationId, dto.CurrentStationName);
                                return;
                            }
                            else
                            {
                                GetStationContactInfo(pickUpAppointmentNoteDTO, dto.ArrivalCompanyUserId, dto.ArrivalStationId, string.Empty, dto.CurrentStationId, dto.CurrentStationName);
                                return;
                            }
                        }

                        // Without a combine state the dialog opens directly for the current
                        // station.
                        ArrangePickUpForm(pickUpAppointmentNoteDTO, false, true, dto.CurrentStationId, dto.CurrentStationName);
                    }
                    else
                    {
                        // Notes in any other state show a tip and trigger a reload.
                        OperateTipForm maskTip = new OperateTipForm("对不起，该运单已作废！", "", false, false);
                        maskTip.ShowDialog(this);
                        LoadPickUpReconsignmentList();
                    }
                    UnLockNote();
                    return;
                }
            }
            else
            {
                if (msg.Resut == (int)MessageResutEnum.载入缓存已被其他用户或站点占用 || msg.Resut == (int)MessageResutEnum.缓存获取单号是空或信息为空)
                {
                    // The tip combines the occupying station with the text passed back by the lock
                    // call; no unlock is attempted.
                    OperateTipForm maskTip = new OperateTipForm("失败！", ocupiedStationName + arrTip + "   " + "请稍后重试.", "", false, true);
                    maskTip.ShowDialog(this);
                    return;
                }
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
            }
        }

        /// <summary>
        /// Hides the loading indicator before checking the result, so it goes away on failure too.
        /// </summary>
        private void operatePickUpNote_OnGetPickUpReconsignmentListByDistributionHandler(bool isSuccessful, CMessage msg, List<PickUpReconsignmentDTO> list)
        {
            dgvAppointment.IsShowLoading = false;
            if (isSuccessful)
            {
                if (list != null && list.Count > 0)
                {
                    // Only a non-empty list is stored; filtering then applies the current search
                    // text and restores the saved scroll and selection.
                    appointmentDtoList = list;
                    FilterAppointmentList();
                }
                else
                {
                    // An empty result leaves appointmentDtoList null from the load, so later
                    // typing in the search box changes nothing.
                    dgvAppointment.DataSource = new List<object>();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// Releases the held lock at most once: the id is cleared after the request, so repeated
        /// calls from several callbacks are no-ops.
        /// </summary>
        public void UnLockNote()
        {
            if (!string.IsNullOrEmpty(currentLockerNoteId))
            {
                OperateLocker bllCaseOrder = new OperateLocker();
                bllCaseOrder.UnLockNote(currentLockerNoteId);
                currentLockerNoteId = string.Empty;
            }
        }
    }
}
