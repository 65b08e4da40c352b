/*
 * Reconciles collected payments for the current check type. The user ticks rows in gvCheckList,
 * and btnCheck_Click matches each ticked row against the list held in objDailyCashReport. It
 * copies the received or paid amounts into the matching record's Check fields, stamps the current
 * staff, and hands the batch to DailyCashReportCommonForm; when that form returns OK,
 * SearchCheckList reloads the grid. The constructor starts with the PickUp check type, styles the
 * controls, sets a month-to-date range and wires the grid events. Load then clicks the pickup type
 * button and subscribes to station dispatch, which runs UCLoad and may refresh data, while parent
 * layout passes also run UCLoad while resourcesOccupied is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using ee56ControlLib;
using galdalor.Client.PublicResource;
using EvveRel.Application.MainBoundedContext.DTO;
namespace evverel
{
    /// <summary>
    /// 回款对账
    /// </summary>
    public partial class UCDailyCashReportControl : UCContentControl
    {
        #region 变量
        /// <summary>
        /// Add and remove update the backing delegate without a lock: each pass combines or removes
        /// the handler on a snapshot and publishes it with CompareExchange only if the field still
        /// holds that snapshot. If another thread changed the field meanwhile, the loop retries
        /// with the fresh value, so a concurrent subscription is not overwritten.
        /// </summary>
        public event UCHeaderMenuBase.SwitchProcedureHandler OnSwitchPrcedure
        {
            add 
            {
                UCHeaderMenuBase.SwitchProcedureHandler temp = event_SwitchProcedureHandler;
                UCHeaderMenuBase.SwitchProcedureHandler newHandler;
                do
                {
                    newHandler = temp;
                    UCHeaderMenuBase.SwitchProcedureHandler currentHandler = (UCHeaderMenuBase.SwitchProcedureHandler)Delegate.Combine(newHandler, value);
                    // CompareExchange returns the value it found; when that equals newHandler the
                    // swap took place and the loop ends, otherwise temp already holds the newer
                    // delegate for the next pass.
                    temp = System.Threading.Interlocked.CompareExchange(
                        ref event_SwitchProcedureHandler, currentHandler, newHandler);
                } while (temp != newHandler);
            }
            remove 
            {
                UCHeaderMenuBase.SwitchProcedureHandler temp = event_SwitchProcedureHandler;
                UCHeaderMenuBase.SwitchProcedureHandler newHandler;
                do
                {
                    newHandler = temp;
                    // Delegate.Remove drops the last occurrence of value; if value was never added
                    // it returns the list unchanged, and the loop still ends after one successful
                    // swap.
                    UCHeaderMenuBase.SwitchProcedureHandler delHandler = (UCHeaderMenuBase.SwitchProcedureHandler)Delegate.Remove(newHandler, value);
                    temp = System.Threading.Interlocked.CompareExchange(
                        ref event_SwitchProcedureHandler, delHandler, newHandler);
                } while (temp != newHandler);
            } 
        }
        #endregion
        public UCDailyCashReportControl()
        {
            // isShowCheck gates btnCheck_Click: while it is true and resourcesOccupied is set,
            // clicking shows a tip naming the staff instead of checking. isFromControlAway is
            // cleared after a confirmed check, just before SearchCheckList runs.
            isFromControlAway = true;
            isShowCheck = true;
            // btnCheck_Click branches on CheckType to decide which list type objDailyCashReport
            // must be and which Check fields are filled.
            CheckType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.CheckType.PickUp;
            InitializeComponent();

            SetControlStyle.SetNewBlueButtonStyle(btnSearch, true);
            SetControlStyle.SetNewLineButtonStyle(btnCheck);
            SetControlStyle.SetMessageFormDataGridViewStyle(gvCheckList);
            SetControlStyle.SetDataGridViewOperateColumnStyle(ckDetail);

            this.gvCheckList.IsDisplayBackgroundImage = false;
            this.gvCheckList.ReadOnly = false;
            // With ReadOnly false but EditMode set to EditProgrammatically, a click or keystroke
            // never opens a cell for editing; editing starts only when code calls BeginEdit.
            this.gvCheckList.EditMode = DataGridViewEditMode.EditProgrammatically;
            //设置字体 为了适应 那个 字体宽咯
            foreach (XColorPanel xp in (xpNavigation.Controls).OfType<XColorPanel>())
            {
                // Only the direct children of each XColorPanel in the navigation strip get the
                // common font; controls nested deeper are not reached by this loop.
                foreach (Control c in (xp.Controls))
                {
                    c.Font = FontManager.CommonFont;

                }
            }
            foreach (TabItemButton tib in (this.xColorPanel1.Controls).OfType<TabItemButton>())
            {
                tib.Font = FontManager.GetDefineFont(12);

            }
            // The range runs from the first day of the environment month to the environment date
            // itself, taken from StaticDatas rather than the local clock; for an environment date
            // on the 20th, From is the 1st of that month and To is the 20th.
            this.calendarConsignTimeTo.SelectDate = this.calendarConsignTimeTo.CurrentDate = StaticDatas.EnvironmentDateTime;
            this.calendarConsignTimeFrom.SelectDate = this.calendarConsignTimeFrom.CurrentDate = new DateTime(StaticDatas.EnvironmentDateTime.Year, StaticDatas.EnvironmentDateTime.Month, 1);

            // The drop-down keeps the combo's own width and a fixed height of 100.
            this.cmbConsignee.DropDownSize = new System.Drawing.Size(this.cmbConsignee.Width, 100);

            // Handlers are attached after InitializeComponent, when gvCheckList and the other
            // designer controls exist.
            this.Load += new EventHandler(UCDailyCashReportControl_Load);
            this.gvCheckList.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(gvCheckList_DataBindingComplete);
            this.gvCheckList.CellContentClick += new DataGridViewCellEventHandler(gvCheckList_CellContentClick);
            this.gvCheckList.CellClick += new DataGridViewCellEventHandler(gvCheckList_CellClick);
            imgColChecked.Image = galdalor.Client.PublicResource.Properties.Resources.ico_CheckGreen;
            this.gvCheckList.DataError += new DataGridViewDataErrorEventHandler(gvCheckList_DataError);
            this.gvCheckList.CellEndEdit += new DataGridViewCellEventHandler(gvCheckList_CellEndEdit);
            if (event_SwitchProcedureHandler != null)
            {
                event_SwitchProcedureHandler(EnumProcedureStepType.MONEY_SETTLEMENT);
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // Every new parent gets its own Layout subscription to Parent_Layout; clearing the
            // parent adds nothing.
            if (this.Parent != null)
            {
                this.Parent.Layout += new LayoutEventHandler(Parent_Layout);
            }
        }
        void Parent_Layout(object sender, LayoutEventArgs e)
        {
            // The type test is exact, so a subclass of XColorPanel does not qualify. UCLoad runs
            // only when this control is not at child index 0 of the panel and resourcesOccupied is
            // set; the index 0 case is where StaticEventManager_OnStationDispatch calls
            // RefreshData.
            if (this.Parent != null && this.Parent.GetType() == typeof(XColorPanel))
            {
                if ((this.Parent as XColorPanel).Controls.GetChildIndex(this) != 0)
                    if (resourcesOccupied != null)
                        UCLoad();
            }
        }

        /// <summary>
        /// 对账
        /// </summary>
        void btnCheck_Click(object sender, EventArgs e)
        {
            if (isShowCheck && resourcesOccupied != null)
            {
                // Concatenating with an empty string turns a null StaffName into empty text.
                OperateTipForm tipForm = new OperateTipForm(resourcesOccupied.StaffName + "", "", false, false);
                tipForm.ShowDialog(this);
                return;
            }

            List<object> checkedList = new List<object>();
            foreach (DataGridViewRow row in gvCheckList.Rows)
            {
                // A row counts only when its select cell is exactly a DataGridViewCheckBoxCell and
                // its value converts to true; Convert.ToBoolean gives false for null, so an
                // untouched cell is skipped.
                if (row.Cells[ckSelect.Name].GetType() != typeof(DataGridViewCheckBoxCell) || !Convert.ToBoolean(row.Cells[ckSelect.Name].Value))
                    continue;

                // Each case requires objDailyCashReport to be exactly the list type for that check
                // type; on a mismatch, or when the needed records are not found, the row adds
                // nothing. The Is...Row predicates locate, for this row, the source record that
                // supplies amounts and the record that receives them in its Check fields.
                switch (CheckType)
                {
                    case StateEnum.CheckType.Delivery:
                        {
                            if (objDailyCashReport.GetType() != typeof(List<StationConsignmentDataDTO>))
                                break;
                            List<StationConsignmentDataDTO> consignmentList = objDailyCashReport as List<StationConsignmentDataDTO>;
                            // FirstOrDefault takes the first match, so if several records satisfy
                            // a predicate only the first is used.
                            StationConsignmentDataDTO source = consignmentList.FirstOrDefault(d => IsDeliveryRowSource(d, row));
                            StationConsignmentDataDTO target = consignmentList.FirstOrDefault(d => IsDeliveryRowTarget(d, row));
                            if (target == null || source == null)
                                break;
                            target.PickUpPayReceivedCheck = source.PickUpPayReceived;
                            target.CollectionGoodsPaymentCheck = source.CollectionGoodsPaymentReceived;
                            target.ServiceChargePaidCheck = source.ServiceChargePaid;
                            target.CheckStaffId = StaticDatas.StaffId;
                            target.CheckStaffName = StaticDatas.StaffName;
                            checkedList.Add(target);
                            break;
                        }
                    case StateEnum.CheckType.PickUp:
                        {
                            if (objDailyCashReport.GetType() != typeof(List<StationConsignmentDataDTO>))
                                break;
                            List<StationConsignmentDataDTO> consignmentList = objDailyCashReport as List<StationConsignmentDataDTO>;
                            StationConsignmentDataDTO source = consignmentList.FirstOrDefault(d => IsPickUpRowSource(d, row));
                            StationConsignmentDataDTO target = consignmentList.FirstOrDefault(d => IsPickUpRowTarget(d, row));
                            if (target == null || source == null)
                                break;
                            target.SpotPayCheck = source.SpotPay;
                            target.IntermediaryFeePaidCheck = source.IntermediaryFeePaid;
                            target.AdvanceCollectionGoodsCheck = source.AdvanceCollectionGoodsPayment;
                            target.CheckStaffId = StaticDatas.StaffId;
                            target.CheckStaffName = StaticDatas.StaffName;
                            checkedList.Add(target);
                            break;
                        }
                    case StateEnum.CheckType.Loading:
                        {
                            if (objDailyCashReport.GetType() != typeof(List<StationLoadingDataDTO>))
                                break;
                            List<StationLoadingDataDTO> loadingList = objDailyCashReport as List<StationLoadingDataDTO>;
                            StationLoadingDataDTO target = loadingList.FirstOrDefault(d => IsLoadingRowTarget(d, row));
                            StationLoadingDataDTO source = loadingList.FirstOrDefault(d => IsLoadingRowSource(d, row));
                            if (target == null || source == null)
                                break;
                            // NoteStationType is held as text, so it is compared with the enum's
                            // integer value written as a string; for an enum value of 2 the test
                            // is against "2". Both branches read the source's departure amounts,
                            // and a note of any other station type gets no amounts but is still
                            // stamped and added.
                            if (target.NoteStationType == StateEnum.NoteStationType.DepartureLoading.GetHashCode().ToString())
                            {
                                target.DepartureVehiclePaidCheck = source.DeparturePayVehicleFee;
                                target.DepartureHandlingPaidCheck = source.DepartureVehicleHandlingPaid;
                            }
                            else if (target.NoteStationType == StateEnum.NoteStationType.ArrivalLoading.GetHashCode().ToString())
                            {
                                target.ArrivalVehiclePaidCheck = source.DeparturePayVehicleFee;
                                target.ArrivalHandlingPaidCheck = source.DepartureVehicleHandlingPaid;
                            }
                            target.CheckStaffId = StaticDatas.StaffId;
                            target.CheckStaffName = StaticDatas.StaffName;
                            checkedList.Add(target);
                            break;
                        }
                    case StateEnum.CheckType.Outsourcing:
                        {
                            if (objDailyCashReport.GetType() != typeof(List<StationOutsourcingDataDTO>))
                                break;
                            List<StationOutsourcingDataDTO> outsourcingList = objDailyCashReport as List<StationOutsourcingDataDTO>;
                            // FindAll gathers every note for the row, while Find returns only the
                            // first matching source.
                            List<StationOutsourcingDataDTO> notes = outsourcingList.FindAll(d => IsOutsourcingRowNote(d, row));
                            StationOutsourcingDataDTO source = outsourcingList.Find(d => IsOutsourcingRowSource(d, row));
                            // With two or more notes, each one is stamped and added even when no
                            // source is found; notes of station types other than departure
                            // outsourcing and transfer get no amounts.
                            if (notes != null && notes.Count > 1)
                            {
                                foreach (StationOutsourcingDataDTO note in notes)
                                {
                                    if (note.NoteStationType == StateEnum.NoteStationType.DepartureOutsourcing.GetHashCode().ToString())
                                    {
                                        // The null-coalescing keeps a value already checked, so a
                                        // check of 0 stays 0, and only a null check falls back to
                                        // the note's own DeparturePayOutsourcingFee.
                                        note.DepartureOutsourcingPaidCheck = note.DepartureOutsourcingPaidCheck ?? note.DeparturePayOutsourcingFee;
                                        if (source != null)
                                            note.DepartureHandlingPaidCheck = source.DepartureFreightHandlingPaid;
                                    }
                                    else if (note.NoteStationType == StateEnum.NoteStationType.OutsourcingTransfer.GetHashCode().ToString())
                                    {
                                        note.DepartureOutsourcingPaidCheck = note.DepartureOutsourcingPaidCheck ?? note.DeparturePayOutsourcingFee;
                                    }
                                    note.CheckStaffId = StaticDatas.StaffId;
                                    note.CheckStaffName = StaticDatas.StaffName;
                                    checkedList.Add(note);
                                }
                                break;
                            }
                            // FindAll returns an empty list rather than null, so a row with a
                            // source but no note is skipped here.
                            if (source == null || notes == null || notes.Count == 0)
                                break;
                            // The single-note path requires a source and overwrites the check
                            // fields from the source's departure amounts; an arrival note stores
                            // them in its arrival fields, a transfer note gets only the
                            // outsourcing fee, and any other type is stamped and added without
                            // amounts.
                            notes[0].CheckStaffId = StaticDatas.StaffId;
                            notes[0].CheckStaffName = StaticDatas.StaffName;
                            if (notes[0].NoteStationType == StateEnum.NoteStationType.DepartureOutsourcing.GetHashCode().ToString())
                            {
                                notes[0].DepartureOutsourcingPaidCheck = source.DeparturePayOutsourcingFee;
                                notes[0].DepartureHandlingPaidCheck = source.DepartureFreightHandlingPaid;
                            }
                            else if (notes[0].NoteStationType == StateEnum.NoteStationType.ArrivalOutsourcing.GetHashCode().ToString())
                            {
                                notes[0].ArrivalOutsourcingPaidCheck = source.DeparturePayOutsourcingFee;
                                notes[0].ArrivalHandlingPaidCheck = source.DepartureFreightHandlingPaid;
                            }
                            else if (notes[0].NoteStationType == StateEnum.NoteStationType.OutsourcingTransfer.GetHashCode().ToString())
                            {
                                notes[0].DepartureOutsourcingPaidCheck = source.DeparturePayOutsourcingFee;
                            }
                            checkedList.Add(notes[0]);
                            break;
                        }
                    case StateEnum.CheckType.PickUpSettlement:
                        {
                            if (objDailyCashReport.GetType() != typeof(List<PickUpSettlementNoteDTO>))
                                break;
                            List<PickUpSettlementNoteDTO> settlementList = objDailyCashReport as List<PickUpSettlementNoteDTO>;
                            PickUpSettlementNoteDTO target = settlementList.FirstOrDefault(d => IsSettlementRowTarget(d, row));
                            PickUpSettlementNoteDTO source = settlementList.FirstOrDefault(d => IsSettlementRowSource(d, row));
                            if (target == null || source == null)
                                break;
                            target.SettlementVehicleFeeCheck = source.SettlementVehicleFee;
                            target.SettlementHandlingFeeCheck = source.SettlementHandlingFee;
                            target.SettlementOtherFeeCheck = source.SettlementOtherFee;
                            target.CheckStaffId = StaticDatas.StaffId;
                            target.CheckStaffName = StaticDatas.StaffName;
                            checkedList.Add(target);
                            break;
                        }
                    case StateEnum.CheckType.Reconsignment:
                        {
                            if (objDailyCashReport.GetType() != typeof(List<StationReconsignmentDataDTO>))
                                break;
                            List<StationReconsignmentDataDTO> reconsignmentList = objDailyCashReport as List<StationReconsignmentDataDTO>;
                            List<StationReconsignmentDataDTO> notes = reconsignmentList.FindAll(d => IsReconsignmentRowNote(d, row));
                            // Two or more notes need both an outset note and an arrival note; if
                            // either is missing the row adds nothing. When no source is found,
                            // both are still stamped and added with their check fields left as
                            // they were.
                            if (notes != null && notes.Count > 1)
                            {
                                StationReconsignmentDataDTO outset = notes.Find(IsReconsignmentOutset);
                                StationReconsignmentDataDTO arrival = notes.Find(IsReconsignmentArrival);
                                if (outset == null || arrival == null)
                                    break;
                                StationReconsignmentDataDTO source = reconsignmentList.Find(d => IsReconsignmentRowSource(d, row));
                                if (source != null)
                                {
                                    // A delivery arrival takes the service charge from the source
                                    // and fills its other check fields only where they are still
                                    // null, from its own delivery amounts.
                                    if (arrival.NoteStationType == StateEnum.NoteStationType.ReconsignmentDelivery.GetHashCode().ToString())
                                    {
                                        arrival.ServiceChargePaidCheck = source.ServiceChargeReceived;
                                        arrival.ReconsignmentFeePaidCheck = arrival.ReconsignmentFeePaidCheck ?? arrival.DeliveryReconsignmentFeePaid;
                                        arrival.PickUpPayReceivedCheck = arrival.PickUpPayReceivedCheck ?? arrival.PickUpPayReceived;
                                        arrival.CollectionGoodsPaymentCheck = arrival.CollectionGoodsPaymentCheck ?? arrival.CollectionGoodsPaymentReceived;
                                    }
                                    else if (arrival.NoteStationType == StateEnum.NoteStationType.Termination.GetHashCode().ToString())
                                    {
                                        // A termination arrival falls back to its termination
                                        // amounts and leaves ServiceChargePaidCheck untouched.
                                        arrival.ReconsignmentFeePaidCheck = arrival.ReconsignmentFeePaidCheck ?? arrival.TerminationFreightFee;
                                        arrival.PickUpPayReceivedCheck = arrival.PickUpPayReceivedCheck ?? arrival.TerminationPickUpFee;
                                        arrival.CollectionGoodsPaymentCheck = arrival.CollectionGoodsPaymentCheck ?? arrival.TerminationGoodsPayment;
                                    }
                                    outset.ReconsignmentFeePaidCheck = outset.ReconsignmentFeePaidCheck ?? outset.ReconsignmentFeePaid;
                                    outset.PickUpPayReceivedCheck = outset.PickUpPayReceivedCheck ?? outset.OutsetPickUpPay;
                                    outset.CollectionGoodsPaymentCheck = outset.CollectionGoodsPaymentCheck ?? outset.OutsetCollectionGoodsPayment;
                                }
                                // The chained assignment gives the outset and arrival notes the
                                // same staff id and name.
                                outset.CheckStaffId = arrival.CheckStaffId = StaticDatas.StaffId;
                                outset.CheckStaffName = arrival.CheckStaffName = StaticDatas.StaffName;
                                checkedList.Add(outset);
                                checkedList.Add(arrival);
                            }
                            else if (notes != null && notes.Count == 1)
                            {
                                StationReconsignmentDataDTO note = notes[0];
                                // A single note uses its own source predicate and overwrites all
                                // four check fields from the source instead of keeping earlier
                                // values.
                                StationReconsignmentDataDTO source = reconsignmentList.Find(d => IsReconsignmentRowSingleSource(d, row));
                                if (note != null && source != null)
                                {
                                    note.ReconsignmentFeePaidCheck = source.ReconsignmentFeePaid;
                                    note.PickUpPayReceivedCheck = source.OutsetPickUpPay;
                                    note.CollectionGoodsPaymentCheck = source.OutsetCollectionGoodsPayment;
                                    note.ServiceChargePaidCheck = source.ServiceChargeReceived;
                                    note.CheckStaffId = StaticDatas.StaffId;
                                    note.CheckStaffName = StaticDatas.StaffName;
                                    checkedList.Add(note);
                                }
                            }
                            break;
                        }
                }
            }

            // checkedList is created in this method and so is never null here; a click with no
            // usable ticked rows shows no form.
            if (checkedList != null && checkedList.Count > 0)
            {
                DailyCashReportCommonForm checkForm = new DailyCashReportCommonForm(CheckType, checkedList);
                // DialogResult is read as soon as RequestShowPopupForm returns, so any result
                // other than OK leaves the grid and flags untouched.
                RequestShowPopupForm(checkForm, true);
                if (checkForm.DialogResult == DialogResult.OK)
                {
                    // The search button is disabled and isFromControlAway cleared before
                    // SearchCheckList reloads the grid with the saved check values.
                    btnSearch.Enabled = false;
                    isFromControlAway = false;
                    SearchCheckList();
                }
            }
        }

        void UCDailyCashReportControl_Load(object sender, EventArgs e)
        {
            // Simulates a click on btnCheckType4Pickup so that button's click handler runs once
            // the control has loaded.
            this.btnCheckType4Pickup.PerformClick();

            #region 解决该页面从别的页面切换过来的时候Load事件无法 触发问题
            // Each Load adds another subscription, after which
            // StaticEventManager_OnStationDispatch runs on every station dispatch.
            StaticEventManager.OnStationDispatch += new StaticEventManager.StationDispatch(StaticEventManager_OnStationDispatch);
            #endregion
        }

        /// <summary>
        /// 依次调用 获取相关数据的方法
        /// </summary>
        void StaticEventManager_OnStationDispatch()
        {
            UCLoad();
            // UCLoad always runs; RefreshData follows only when an input station id is set and
            // this control is the front child, at index 0, of its parent.
            if (!String.IsNullOrWhiteSpace(StaticDatas.InputStationId) && this.Parent != null && this.Parent.Controls.GetChildIndex(this) == 0)
            {
                RefreshData();
            }
        }

    }
}
