/*
 * Holds the state of one pickup appointment note and drives the arrangement form for it. The
 * constructor stores the note, works out the scheduled, self-scheduled and group-client flags from
 * its fields, and hooks Load (and Shown in view mode). Load fills the controls through
 * SetArrangementInitBll, then requests the vehicle and driver lists, which come back through
 * OperatePickUpNote events into the drop-down handlers. Scheduling, modifying and rescheduling
 * each disable buttons, send one request, and hand the result to ModifyForScheduling or
 * ModifyForSpotChecks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using galdalor.Client.BLL.Operate;

namespace evverel
{
    /// <summary>
    /// 提货安排：构造、字段，以及各分部用到的车辆、司机、排班、修改、重做和保单的操作
    /// </summary>
    public partial class PickUpArrangementForm : PopupTipFormBase
    {
        /// <summary>预约单</summary>
        private PickUpAppointmentNoteDTO m_appointmentNote;
        /// <summary>界面上最近一次取值后的预约单（含任务状态）</summary>
        private PickUpAppointmentNoteDTO m_collectedNote;
        /// <summary>安排信息（否则为只看的任务）</summary>
        private bool isArrange;
        /// <summary>集团客户端的预约单</summary>
        private bool m_isGroupClientNote;
        /// <summary>面单排班（自派）的预约单：保存只打印自派提货单</summary>
        private bool m_isNoteScheduled;
        /// <summary>已安排（已排班）</summary>
        private bool m_isScheduled;
        /// <summary>修改中</summary>
        private bool m_isModifying;
        /// <summary>显示确认送达/完成送货按钮（预约单已被本站占用）</summary>
        private bool m_hasOccupied;
        /// <summary>送货任务</summary>
        private bool m_isDeliveryTask;
        /// <summary>公司的司机</summary>
        private List<DriverDTO> m_drivers;
        /// <summary>可选的车辆</summary>
        private List<VehicleDTO> m_vehicles;
        private XToolTip m_toolTip;

        /// <param name="pickUpAppointmentNote">预约单</param>
        /// <param name="hasOccupied">预约单已被本站占用</param>
        /// <param name="isDeliveryTask">送货任务</param>
        /// <param name="isArrange">安排信息</param>
        public PickUpArrangementForm(PickUpAppointmentNoteDTO pickUpAppointmentNote, bool hasOccupied, bool isDeliveryTask, bool isArrange)
        {
            InitializeComponent();
            // Both fields start as the same object, so until m_collectedNote is reassigned, a
            // change made through one is seen through the other.
            this.m_appointmentNote = this.m_collectedNote = pickUpAppointmentNote;
            this.m_hasOccupied = hasOccupied;
            this.m_isDeliveryTask = isDeliveryTask;
            this.isArrange = isArrange;
            // A note counts as already scheduled only when SchedulingTime has a value; a null time
            // means not yet arranged.
            this.m_isScheduled = pickUpAppointmentNote.SchedulingTime.HasValue;
            // SchedulingType is kept as the text of the enum number, so the enum is cast to int
            // and turned into a string before the comparison.
            this.m_isNoteScheduled = pickUpAppointmentNote.SchedulingType == ((int)StateEnum.SchedulingType.NoteScheduled).ToString();
            this.m_isGroupClientNote = pickUpAppointmentNote.PickUpAppointmentNoteType == ((int)StateEnum.PickUpAppointmentNoteType.集团客户端).ToString();
            // 选中的车辆：框内为车牌号，Tag 为车辆ID
            this.txtVchVehilceNumber.SetControlDataEventHandler += () => this.txtVchVehilceNumber.Tag = this.txtVchVehilceNumber.ReturnControl.Tag;
            // The Shown handler is attached only in view mode (isArrange false); arrangement mode
            // never runs EditTask_Shown.
            if (!isArrange)
            {
                this.Shown += new EventHandler(this.EditTask_Shown);
            }
            this.Load += new EventHandler(this.PickUpArrangementForm_Load);
        }

        private void PickUpArrangementForm_Load(object sender, EventArgs e)
        {
            // The operate state is set before the fields are filled, and the lookups are requested
            // after, so the form shows the note's saved values while the lists load.
            this.UpdateOperateState(this.m_isDeliveryTask);
            this.SetArrangementInitBll(this.m_appointmentNote);
            OperatePickUpNote vehicles = new OperatePickUpNote();
            // The handler is subscribed before GetVehicleList is called, so a result raised during
            // the call is still received.
            vehicles.OnGetVehicleList += this.InitTextBoxDropDown_VehicleNumber;
            vehicles.GetVehicleList(StaticDatas.CompanyUserId);
            this.LoadDrivers();
        }

        /// <summary>
        /// 取公司的司机，填入司机下拉框
        /// </summary>
        private void LoadDrivers()
        {
            OperatePickUpNote drivers = new OperatePickUpNote();
            drivers.OnGetDriverList += this.InitTextBoxDropDown_DriverName;
            drivers.GetDriverList(StaticDatas.CompanyUserId);
        }

        /// <summary>
        /// 选中司机（框内为“姓名(电话)”）时框内留姓名，填入司机ID和电话；手输的姓名不对应司机
        /// </summary>
        private void dtxtVchDriver_TextChanged(object sender, EventArgs e)
        {
            // A driver matches only when the text equals "Name(Phone)" exactly, such as "A(100)".
            // While m_drivers is still null, nothing matches and the Tag is cleared.
            DriverDTO driver = this.m_drivers == null ? null : this.m_drivers.Find(d => this.dtxtVchDriver.Text == string.Format("{0}({1})", d.DriverName, d.ContactPhone));
            if (driver != null)
            {
                // The handler is detached while the text is cut back to the name. Otherwise the
                // new text "A" would re-enter this method, fail to match, and clear the Tag just
                // set.
                this.dtxtVchDriver.TextChanged -= this.dtxtVchDriver_TextChanged;
                this.dtxtVchDriver.Text = driver.DriverName;
                this.dtxtVchDriver.TextChanged += this.dtxtVchDriver_TextChanged;
                this.dtxtVchDriver.Tag = driver.DriverId;
                this.txtVchDrivierMobile.Text = driver.ContactPhone;
            }
            else
            {
                // A typed name leaves Tag null, which GetPickUpAppointmentNoteDtoNew later saves
                // as an empty DriverId.
                this.dtxtVchDriver.Tag = null;
            }
        }

        /// <summary>
        /// 投保前检查：企业要有保险账户
        /// </summary>
        private bool HasInsuranceAccount()
        {
            if (string.IsNullOrEmpty(StaticDatas.InsuranceAccountBalanceId))
            {
                // With no insurance account, the user sees a modal tip and the method returns
                // false.
                OperateTipForm tip = new OperateTipForm("投保", "企业还没有保险账户，不能投保", false, true);
                tip.ShowDialog(this);
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                tip.Dispose();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 排班：保存安排（schedulingType 为 StateEnum.SchedulingType 的值的文字），通知客户时带上短信；成功后 isPrint 时打印提货单
        /// </summary>
        private void SchedulePickUpNote(PickUpAppointmentNoteDTO note, List<SmsRecordDTO> smsRecordDTOList, string schedulingType, bool isPrint)
        {
            // schedulingType must be whole-number text, such as "2", because the same value is
            // parsed with int.Parse for the request.
            note.SchedulingType = schedulingType;
            // All four buttons are disabled while the request runs. The callback re-enables only
            // btnSave, so the other three stay disabled unless ModifyForScheduling changes them.
            this.btnSave.Enabled = this.ljAerUT2AB.Enabled = this.btnScheduling.Enabled = this.btnModify.Enabled = false;
            OperatePickUpNote op = new OperatePickUpNote();
            op.OnSchedulingPickUpAppointmentNote += (isSuccessful, msg) =>
            {
                this.btnSave.Enabled = true;
                // The self pickup note prints only after a successful save, and before
                // ModifyForScheduling handles the result.
                if (isSuccessful && isPrint)
                {
                    this.PrintSelfPickUpNote();
                }
                this.ModifyForScheduling(isSuccessful, msg);
            };
            op.SchedulingPickUpAppointmentNote(note, smsRecordDTOList, int.Parse(schedulingType));
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        private void ModifyPickUpNote(PickUpAppointmentNoteDTO note)
        {
            // btnSave is left as it is here, unlike in SchedulePickUpNote, and the result goes to
            // ModifyForSpotChecks.
            this.ljAerUT2AB.Enabled = this.btnScheduling.Enabled = this.btnModify.Enabled = false;
            OperatePickUpNote op = new OperatePickUpNote();
            op.OnModifyPickUpAppointmentNote += this.ModifyForSpotChecks;
            op.ModifyPickUpAppointmentNote(note);
        }

        /// <summary>
        /// 修改中可改提货安排（送货方式、时间、车辆、司机）
        /// </summary>
        private void SetArrangementEnabled(bool isModify)
        {
            // One flag switches the delivery-type panel, the vehicle and driver inputs, the
            // add-driver button and both time pickers together.
            this.pnlPlanDeliveryType.Enabled = isModify;
            this.txtVchVehilceNumber.Enabled = this.dtxtVchDriver.Enabled = this.btnAddDriver.Enabled = isModify;
            this.dpSelectTime.Enabled = this.dptDate.Enabled = isModify;
        }

        /// <summary>
        /// 取预约单的责任险保单（按保单号，未给时用预约单的保单号）；没有保单号时结果为空
        /// </summary>
        private void QueryLiabilityInsurancePolicy(string liabilityInsurancePolicyId, string consignmentNoteNumber, string policyNumber)
        {
            // Only a null policyNumber falls back to the note's number. An empty or blank number
            // skips the request and reports success with a null policy.
            string number = policyNumber ?? this.m_appointmentNote.PolicyNumber;
            if (string.IsNullOrWhiteSpace(number))
            {
                this.GetLiabilityInsurancePolicyCPIC(true, null, null);
                return;
            }
            // btnModify stays disabled until GetLiabilityInsurancePolicyCPIC handles the result.
            this.btnModify.Enabled = false;
            OperatePickUpNote op = new OperatePickUpNote();
            // The policy is copied into the CPIC form, and a null policy stays null. If the
            // returned policy has no Id, the Id passed in is used instead.
            op.OnGetLiabilityInsurancePolicy += (isSuccessful, msg, policy) =>
                this.GetLiabilityInsurancePolicyCPIC(isSuccessful, msg, policy == null ? null : new LiabilityInsurancePolicyCPICDTO
                {
                    LiabilityInsurancePolicyId = policy.LiabilityInsurancePolicyId ?? liabilityInsurancePolicyId,
                    PolicyNumber = policy.PolicyNumber,
                    InsuranceState = policy.InsuranceState,
                    CompanyUserId = policy.CompanyUserId,
                    StationId = policy.StationId,
                    StaffId = policy.StaffId
                });
            op.GetLiabilityInsurancePolicy(number);
        }

        /// <summary>
        /// 重做：撤去预约单的安排（送货任务）
        /// </summary>
        private void ReschedulePickUpNote(string pickUpAppointmentNoteId, string schedulingType)
        {
            OperatePickUpNote op = new OperatePickUpNote();
            // Rescheduling sends only the note Id, and its result goes to the same
            // ModifyForScheduling handler as scheduling.
            op.OnModifyPickUpAppointmentNoteForRescheduling += this.ModifyForScheduling;
            op.ModifyPickUpAppointmentNoteForRescheduling(pickUpAppointmentNoteId);
        }

        /// <summary>
        /// 打印责任险保单；isConfirmed 为这次刚确认的保单，打印后改为已打印
        /// </summary>
        private void PrintLiabilityInsurancePolicy(bool isConfirmed, LiabilityInsurancePolicyCPICDTO liabilityInsurancePolicy, PayOrderDTO payOrder)
        {
            Dictionary<string, object> printData = new Dictionary<string, object>();
            // The report data is one list holding the policy first and then the pay order, stored
            // under the key "datasourse".
            printData.Add("datasourse", new List<object> { liabilityInsurancePolicy, payOrder });
            Dictionary<string, string> printSetInfo = new Dictionary<string, string>();
            printSetInfo.Add("PolicyNumber", liabilityInsurancePolicy.PolicyNumber);
            PrintPreviewForm frmPrintPreview = new PrintPreviewForm(EnumPrintType.Report, printData, printSetInfo);
            // The policy is marked as printed only when the preview closes with OK. Cancelling
            // leaves its state unchanged.
            if (frmPrintPreview.ShowDialog(this) == DialogResult.OK)
            {
                // No result handler is attached, so a failed state change is not reported here.
                new OperateInsurance().ModifyInsuranceState(liabilityInsurancePolicy.LiabilityInsurancePolicyId, ((int)StateEnum.InsuranceState.Printed).ToString());
            }
            frmPrintPreview.Dispose();
        }
    }
}
