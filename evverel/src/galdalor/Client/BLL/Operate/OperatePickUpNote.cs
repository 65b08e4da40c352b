/*
 * Sends pickup-appointment requests to MessageService and turns each reply into a typed event. The
 * requests cover vehicle and driver lists; scheduling, modifying and rescheduling appointment
 * notes; liability insurance for a pickup; policy lookup; distribution-station notes; station
 * contact info; and a note with its task. Every request goes through Request with this control as
 * receiver. HandleRecievedMsg treats a 200 result as success and switches on the business type.
 * Insuring keeps the note in m_insuredNote until its reply arrives, which then fills in the policy
 * number and ID. The control disposes itself after the first reply it handles.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 提货预约单操作：提货安排用到的车辆、司机，排班（保存、通知客户、调度）、修改、重做，以及为提货投保
    /// </summary>
    public class OperatePickUpNote : Control, IMessageControl
    {
        public delegate void GetVehicleListHandler(bool isSuccessful, CMessage msg, List<VehicleDTO> list);

        public delegate void GetDriverListHandler(bool isSuccessful, CMessage msg, List<DriverDTO> list);

        public delegate void OperateResultHandler(bool isSuccessful, CMessage msg);

        /// <summary>
        /// 投保完成：带回保单ID和保费的预约单；投保失败为 null
        /// </summary>
        public delegate void AddPickUpAppointmentNoteHandler(PickUpAppointmentNoteDTO pickUpAppointmentNote);

        public event GetVehicleListHandler OnGetVehicleList;

        public event GetDriverListHandler OnGetDriverList;

        public event OperateResultHandler OnSchedulingPickUpAppointmentNote;

        public event OperateResultHandler OnModifyPickUpAppointmentNote;

        public event OperateResultHandler OnModifyPickUpAppointmentNoteForRescheduling;

        public event AddPickUpAppointmentNoteHandler OnAddPickUpAppointmentNote;

        public delegate void GetLiabilityInsurancePolicyHandler(bool isSuccessful, CMessage msg, LiabilityInsurancePolicyDTO policy);

        public event GetLiabilityInsurancePolicyHandler OnGetLiabilityInsurancePolicy;

        public delegate void GetPickUpReconsignmentListByDistributionHandler(bool isSuccessful, CMessage msg, List<PickUpReconsignmentDTO> list);

        public delegate void GetStationContactInfoHandler(bool isSuccessful, CMessage msg, CompanyCarrierDTO contactInfo);

        public delegate void GetPickUpAppointmentNoteAndTaskHandler(bool isSuccessful, CMessage msg, PickUpAppointmentNoteDTO pickUpAppointmentNote);

        public event GetPickUpReconsignmentListByDistributionHandler OnGetPickUpReconsignmentListByDistributionHandler;

        public event GetStationContactInfoHandler OnGetStationContactInfo;

        public event GetPickUpAppointmentNoteAndTaskHandler OnGetPickUpAppointmentNoteAndTask;

        /// <summary>
        /// Holds the note passed to AddPickUpAppointmentNote until the insurance reply arrives. The
        /// reply writes the policy number and ID back into this same object, so the caller's
        /// instance is updated in place.
        /// </summary>
        private PickUpAppointmentNoteDTO m_insuredNote;

        public OperatePickUpNote()
        {
            // 回复由 MessageService 经本控件的句柄送回界面线程
            base.CreateHandle();
        }

        /// <summary>
        /// 公司的车辆
        /// </summary>
        public void GetVehicleList(int companyUserId)
        {
            // The company user id is sent as a single boxed int, not an array.
            this.Request(EnumUIDataType.GetVehicleList, companyUserId);
        }

        /// <summary>
        /// 公司的司机
        /// </summary>
        public void GetDriverList(int companyUserId)
        {
            this.Request(EnumUIDataType.GetDriverList, companyUserId);
        }

        /// <summary>
        /// 排班：保存提货安排（车辆、司机、提货时间），schedulingType 为 StateEnum.SchedulingType 的值；smsRecordList 为要发给客户的短信
        /// </summary>
        public void SchedulingPickUpAppointmentNote(PickUpAppointmentNoteDTO pickUpAppointmentNote, List<SmsRecordDTO> smsRecordList, int schedulingType)
        {
            // The note, SMS list and scheduling type are sent as one array, in that order.
            this.Request(EnumUIDataType.SchedulingPickUpAppointmentNote, new object[] { pickUpAppointmentNote, smsRecordList, schedulingType });
        }

        /// <summary>
        /// 保存对预约单的修改
        /// </summary>
        public void ModifyPickUpAppointmentNote(PickUpAppointmentNoteDTO pickUpAppointmentNote)
        {
            this.Request(EnumUIDataType.ModifyPickUpAppointmentNote, pickUpAppointmentNote);
        }

        /// <summary>
        /// 重做：撤去预约单的安排
        /// </summary>
        public void ModifyPickUpAppointmentNoteForRescheduling(string pickUpAppointmentNoteId)
        {
            // Only the note ID is sent.
            this.Request(EnumUIDataType.ModifyPickUpAppointmentNoteForRescheduling, pickUpAppointmentNoteId);
        }

        /// <summary>
        /// 为预约单的提货投责任险：保额为运单保价，保费为预约单的责任险费，从企业的保险账户支付
        /// </summary>
        public void AddPickUpAppointmentNote(PickUpAppointmentNoteDTO pickUpAppointmentNote)
        {
            // Stored before sending so that the reply handler can attach the new policy to this
            // note.
            this.m_insuredNote = pickUpAppointmentNote;
            // A missing liability fee counts as 0; for example, null gives a zero premium and a
            // zero payment.
            decimal premium = pickUpAppointmentNote.LiabilityInsuranceFee.GetValueOrDefault();
            // TotalDeclaredValue keeps the nullable insured value, while Total_insured_amount
            // defaults it to 0. The policy is marked Insured up front, with the state sent as the
            // enum's number in text and IsAppointmentInsure set to "1".
            LiabilityInsurancePolicyDTO policy = new LiabilityInsurancePolicyDTO
            {
                CompanyUserId = StaticDatas.CompanyUserId,
                VehicleNumber = pickUpAppointmentNote.VehicleNumber,
                DriverName = pickUpAppointmentNote.DriverName,
                DriverMobile = pickUpAppointmentNote.DriverMobile,
                TotalDeclaredValue = pickUpAppointmentNote.TotalFreightInsurance,
                Total_insured_amount = pickUpAppointmentNote.TotalFreightInsurance.GetValueOrDefault(),
                Total_premium = premium,
                ExpectedDepartureTime = pickUpAppointmentNote.PickUpAppointmentTime,
                StaffId = StaticDatas.StaffId,
                StaffName = StaticDatas.StaffName,
                StationId = StaticDatas.InputStationId,
                StationName = StaticDatas.InputStationName,
                InsuranceState = ((int)StateEnum.InsuranceState.Insured).ToString(),
                IsAppointmentInsure = "1"
            };
            // Payment is drawn from the company's insurance account balance and stamped with the
            // current staff member and input station. PaymentAmount is the premium times 100 cast
            // to int, which truncates toward zero: a premium of 12.345 gives 1234, and 12.3 gives
            // 1230.
            PayOrderDTO payOrder = new PayOrderDTO
            {
                AccountBalanceId = StaticDatas.InsuranceAccountBalanceId,
                CompanyName = StaticDatas.CompanyName,
                CompanyUserId = StaticDatas.CompanyUserId,
                InputTime = StaticDatas.EnvironmentDateTime,
                PaymentAmount = (int)(premium * 100),
                StaffEeid = StaticDatas.StaffEeId,
                StaffId = StaticDatas.StaffId,
                StaffName = StaticDatas.StaffName,
                StationId = StaticDatas.InputStationId,
                StationName = StaticDatas.InputStationName
            };
            // The policy and pay order travel together in one array. The reply handler reads the
            // policy number from element 0 of the returned array and the policy ID from element 1.
            this.Request(EnumUIDataType.AddLiabilityInsurancePolicy, new object[] { policy, payOrder });
        }

        /// <summary>
        /// 按保单号取责任险保单
        /// </summary>
        public void GetLiabilityInsurancePolicy(string policyNumber)
        {
            this.Request(EnumUIDataType.GetLiabilityInsurancePolicy, policyNumber);
        }

        /// <summary>
        /// 派送站（stationIds）的提货预约单，selectType 为 StateEnum.DistributionSelectType 的值，condition 为单号或货名中的文字（可空）
        /// </summary>
        public void GetPickUpReconsignmentListByDistribution(List<string> stationIds, string selectType, string condition)
        {
            // The company id is sent first, followed by the station list, the selection type and
            // the condition.
            this.Request(EnumUIDataType.GetPickUpReconsignmentListByDistribution, new object[] { StaticDatas.CompanyUserId, stationIds, selectType, condition });
        }

        /// <summary>
        /// 站点服务人员（受托方）的联系信息：按站点ID、线路ID、公司ID的顺序取第一个给出的
        /// </summary>
        public void GetStationContactInfo(int? companyUserId, string stationId, string lineId)
        {
            // All three keys are sent as given, nulls included.
            this.Request(EnumUIDataType.GetStationContactInfo, new object[] { companyUserId, stationId, lineId });
        }

        /// <summary>
        /// 取预约单及其任务状态；type 为 1 时 id 是预约单ID（只有这一种）
        /// </summary>
        public void GetPickUpAppointmentNoteAndTask(string id, int type)
        {
            this.Request(EnumUIDataType.GetPickUpAppointmentNote, id);
        }

        private void Request(EnumUIDataType type, object contactObj)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, contactObj));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Success everywhere below means a result of exactly 200; every other code counts as
            // failure.
            bool res = msg.Resut == 200;
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetVehicleList:
                    // A missing vehicle list is replaced by an empty one, so subscribers never
                    // receive null; the driver case below does the same.
                    if (this.OnGetVehicleList != null)
                        this.OnGetVehicleList(res, msg, msg.ContactObj as List<VehicleDTO> ?? new List<VehicleDTO>());
                    break;
                case EnumUIDataType.GetDriverList:
                    if (this.OnGetDriverList != null)
                        this.OnGetDriverList(res, msg, msg.ContactObj as List<DriverDTO> ?? new List<DriverDTO>());
                    break;
                case EnumUIDataType.SchedulingPickUpAppointmentNote:
                    if (this.OnSchedulingPickUpAppointmentNote != null)
                        this.OnSchedulingPickUpAppointmentNote(res, msg);
                    break;
                case EnumUIDataType.ModifyPickUpAppointmentNote:
                    if (this.OnModifyPickUpAppointmentNote != null)
                        this.OnModifyPickUpAppointmentNote(res, msg);
                    break;
                case EnumUIDataType.ModifyPickUpAppointmentNoteForRescheduling:
                    if (this.OnModifyPickUpAppointmentNoteForRescheduling != null)
                        this.OnModifyPickUpAppointmentNoteForRescheduling(res, msg);
                    break;
                case EnumUIDataType.GetPickUpReconsignmentListByDistribution:
                    // Unlike the vehicle and driver cases, a missing list is passed on as null.
                    if (this.OnGetPickUpReconsignmentListByDistributionHandler != null)
                        this.OnGetPickUpReconsignmentListByDistributionHandler(res, msg, msg.ContactObj as List<PickUpReconsignmentDTO>);
                    break;
                case EnumUIDataType.GetStationContactInfo:
                    if (this.OnGetStationContactInfo != null)
                        this.OnGetStationContactInfo(res, msg, msg.ContactObj as CompanyCarrierDTO);
                    break;
                case EnumUIDataType.GetPickUpAppointmentNote:
                    // Success also requires a non-null payload, so a 200 reply without a note
                    // reports failure.
                    if (this.OnGetPickUpAppointmentNoteAndTask != null)
                        this.OnGetPickUpAppointmentNoteAndTask(res && msg.ContactObj != null, msg, msg.ContactObj as PickUpAppointmentNoteDTO);
                    break;
                case EnumUIDataType.GetLiabilityInsurancePolicy:
                    if (this.OnGetLiabilityInsurancePolicy != null)
                        this.OnGetLiabilityInsurancePolicy(res, msg, msg.ContactObj as LiabilityInsurancePolicyDTO);
                    break;
                case EnumUIDataType.AddLiabilityInsurancePolicy:
                    {
                        // This is the AddLiabilityInsurancePolicy reply array: element 0 is read
                        // as the policy number and element 1 as the policy ID.
                        object[] reply = msg.ContactObj as object[];
                        PickUpAppointmentNoteDTO insured = null;
                        // Only a 200 reply that carries an array fills in the stored note;
                        // otherwise the error tips are shown and subscribers get null.
                        if (res && reply != null)
                        {
                            insured = this.m_insuredNote;
                            insured.LiabilityInsurancePolicyId = reply[1] as string;
                            insured.PolicyNumber = reply[0] as string;
                            // Writes the fee back with null replaced by 0, matching the premium
                            // that was charged when the request was built.
                            insured.LiabilityInsuranceFee = insured.LiabilityInsuranceFee.GetValueOrDefault();
                        }
                        else
                        {
                            // The reply's error tips are shown here, before the event, so
                            // subscribers only need to handle the null note.
                            DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg);
                        }
                        // Raised on both success and failure; insured is null when insuring
                        // failed.
                        if (this.OnAddPickUpAppointmentNote != null)
                            this.OnAddPickUpAppointmentNote(insured);
                    }
                    break;
            }
            // 每个实例只发一个请求
            this.Dispose();
        }
    }
}
