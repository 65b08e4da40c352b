using EvveRel.Domain.Seedwork;
using System;
using System.Collections.Generic;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 收件预约单DTO
    /// </summary>
    public class PickUpAppointmentNoteDTO : ILockable
    {
        /// <summary>
        /// 取件预约单ID
        /// </summary>
        public string PickUpAppointmentNoteId { get; set; }
        /// <summary>
        /// 快递员ID
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 预约上门时间
        /// </summary>
        public DateTime? PickUpAppointmentTime { get; set; }
        /// <summary>
        /// 寄件人姓名
        /// </summary>
        public string ConsignorName { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string ContactName { get; set; }
        /// <summary>
        /// 寄件人手机
        /// </summary>
        public string ContactMobile { get; set; }
        /// <summary>
        /// 寄件座机号码
        /// </summary>
        public string ContactPhone { get; set; }
        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 包装名称
        /// </summary>
        public string PackageName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal? Weight { get; set; }
        /// <summary>
        /// 体积
        /// </summary>
        public decimal? Volume { get; set; }
        /// <summary>
        /// 寄件地址
        /// </summary>
        public string PickUpAddress { get; set; }
        /// <summary>
        /// 取件备注
        /// </summary>
        public string AppointmentRemark { get; set; }
        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? InputTime { get; set; }
        /// <summary>
        /// 录入员工Id
        /// </summary>
        public string StaffId { get; set; }
        /// <summary>
        /// 录入员工姓名
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 录入网点Id
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 录入网点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 预约单状态(流程状态):预约单、执行中、已完成、已取消、已删除、已下单
        /// </summary>
        public string PickUpAppointmentNoteState { get; set; }
        /// <summary>
        /// 流程状态完成时间（取件完成时间）
        /// </summary>
        public DateTime? CompleteTime { get; set; }
        /// <summary>
        /// 运单ID
        /// </summary>
        public string ConsignmentNoteId { get; set; }
        /// <summary>
        /// 运单编号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }
        /// <summary>
        /// 重量单位
        /// </summary>
        public string WeightUnit { get; set; }
        /// <summary>
        ///更多流转状态（直接查询运单状态显示该状态）：收件、取消收件、发件（揽件[公司揽件]）、签收、拒收、三次通知、取消发件、取消收件驳回、返单、返单派送、返单签收、返单拒收、到件、派件、到达到件网点、提货出库、到达提货出库网点（揽件）、发件装车、到达发件网点、发件短驳、发件短驳到达、到达发件网点的分部、到达发件网点分部（揽件）、发件强制到达、到达发件网点的营业部、到达发件网点营业部（揽件）、到件强制到达、到件短驳、到件短驳到达、到达派件网点分部、到达派件网点的分部、到达派件网点分部（公司）、到达提货出库网点（营业部）、到件装车、到达到件网点、等待中才、到达到件网点的分部、到达到件网点、到达到件网点（公司）、到达资料录入员、资料录入员签收从提货出库网点、资料录入员签收从派件网点、资料录入员签收从收件网点、资料录入员签收从到件网点、资料录入员签收从发件网点、到达提货出库网点（公司）、提货出库到达派件网点资料录入员。目前新的状态在执行中显示。
        /// </summary>
        public string NoteState { get; set; }
        /// <summary>
        /// 当前单据类型：运单、取件预约单等
        /// </summary>
        public string NumberType { get; set; }
        /// <summary>
        /// 删除时间
        /// </summary>
        public DateTime? DeleteTime { get; set; }
        /// <summary>
        /// 计划派送时间
        /// </summary>
        public DateTime? PlanDeliveryTime { get; set; }
        /// <summary>
        /// 计划派送地址
        /// </summary>
        public string PlanDeliveryAddress { get; set; }
        /// <summary>
        /// 计划派送联系人姓名
        /// </summary>
        public string PlanDeliveryContactName { get; set; }
        /// <summary>
        /// 计划派送联系人电话
        /// </summary>
        public string PlanDeliveryContactPhone { get; set; }
        /// <summary>
        /// 计划派送类型
        /// </summary>
        public string PlanDeliveryType { get; set; }
        /// <summary>
        /// 到达地点
        /// </summary>
        public string ArrivalLocation { get; set; }
        /// <summary>
        /// 物流标签
        /// </summary>
        public string LogisticsLabel { get; set; }
        /// <summary>
        /// 车牌
        /// </summary>
        public string VehicleNumber { get; set; }
        /// <summary>
        /// 司机姓名
        /// </summary>
        public string DriverName { get; set; }
        /// <summary>
        /// 车上联系人姓名
        /// </summary>
        public string VehicleContactName { get; set; }
        /// <summary>
        /// 车上联系人手机
        /// </summary>
        public string VehicleContactMobile { get; set; }
        /// <summary>
        /// 调度时间
        /// </summary>
        public DateTime? SchedulingTime { get; set; }
        /// <summary>
        /// 调度类型
        /// </summary>
        public string SchedulingType { get; set; }
        /// <summary>
        /// 调度人工号
        /// </summary>
        public string SchedulingStaffId { get; set; }
        /// <summary>
        /// 调度人姓名
        /// </summary>
        public string SchedulingStaffName { get; set; }
        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime? SettlementTime { get; set; }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// 保险总额
        /// </summary>
        public decimal? TotalFreightInsurance { get; set; }
        /// <summary>
        /// 计划回单时间
        /// </summary>
        public DateTime? PlanReturnTime { get; set; }
        /// <summary>
        /// 计划回单地点
        /// </summary>
        public string PlanReturnAddress { get; set; }
        /// <summary>
        /// 计划回单联系人姓名
        /// </summary>
        public string PlanReturnContactName { get; set; }
        /// <summary>
        /// 计划回单联系人电话
        /// </summary>
        public string PlanReturnContactPhone { get; set; }
        /// <summary>
        /// 计划委托时间
        /// </summary>
        public DateTime? PlanCommissionedTime { get; set; }
        /// <summary>
        /// 计划委托地点
        /// </summary>
        public string PlanCommissionedAddress { get; set; }
        /// <summary>
        /// 计划委托联系人姓名
        /// </summary>
        public string PlanCommissionedContactName { get; set; }
        /// <summary>
        /// 计划委托联系人电话
        /// </summary>
        public string PlanCommissionedContactPhone { get; set; }
        /// <summary>
        /// 司机手机
        /// </summary>
        public string DriverMobile { get; set; }
        /// <summary>
        /// 计划回单手续费
        /// </summary>
        public decimal? PlanReconsignmentFee { get; set; }
        /// <summary>
        /// 服务费
        /// </summary>
        public decimal? ServiceCharge { get; set; }
        /// <summary>
        /// 保司批单编号
        /// </summary>
        public string LiabilityInsurancePolicyId { get; set; }
        /// <summary>
        /// 保险单编号
        /// </summary>
        public string PolicyNumber { get; set; }
        /// <summary>
        /// 保司批的总保费
        /// </summary>
        public decimal? LiabilityInsuranceFee { get; set; }
        /// <summary>
        /// 任务取消时间
        /// </summary>
        public DateTime? TaskCancelTime { get; set; }
        /// <summary>
        /// 完成发件时间
        /// </summary>
        public DateTime? CompleteDeliveryTime { get; set; }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ConsigneeName { get; set; }
        /// <summary>
        /// 回单网点Id
        /// </summary>
        public string PlanReturnStationId { get; set; }
        /// <summary>
        /// 回单网点名称
        /// </summary>
        public string PlanReturnStationName { get; set; }
        /// <summary>
        /// 承运公司Id
        /// </summary>
        public int? CarrierPartnerCompanyId { get; set; }
        /// <summary>
        /// 承运公司名称
        /// </summary>
        public string CarrierPartnerName { get; set; }
        /// <summary>
        /// 收货网点Id
        /// </summary>
        public string ReceiveStationId { get; set; }
        /// <summary>
        /// 收货网点名称
        /// </summary>
        public string ReceiveStationName { get; set; }
        /// <summary>
        /// 车辆Id
        /// </summary>
        public long? VehicleId { get; set; }
        /// <summary>
        /// 司机Id
        /// </summary>
        public string DriverId { get; set; }
        /// <summary>
        /// 网单号
        /// </summary>
        public string OnlineOrderNumber { get; set; }
        /// <summary>
        /// 货物声明保价
        /// </summary>
        public decimal? TotalDeclaredValue { get; set; }
        /// <summary>
        /// 仓储费
        /// </summary>
        public decimal? StorageFee { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        public decimal? DeliveryCharge { get; set; }
        /// <summary>
        /// 补录时间
        /// </summary>
        public DateTime? SupplementaryTime { get; set; }
        /// <summary>
        /// 取件预约单类型
        /// </summary>
        public string PickUpAppointmentNoteType { get; set; }
        /// <summary>
        /// 分单数量
        /// </summary>
        public string SplitNumber { get; set; }
        /// <summary>
        /// 是否合单
        /// </summary>
        public string CombineState { get; set; }
        /// <summary>
        /// 取消时间
        /// </summary>
        public DateTime? RefuseTime { get; set; }
        /// <summary>
        /// 是否线上类型
        /// </summary>
        public string IsOnlineType { get; set; }
        /// <summary>
        /// 货物分类
        /// </summary>
        public GoodsClassifyDTO GoodsClassify { get; set; }
        /// <summary>
        /// 短信记录单号
        /// </summary>
        public string SmsRecordNumber { get; set; }
        /// <summary>
        /// 创建的机构
        /// </summary>
        public string NoteStationId { get; set; }
        /// <summary>
        /// 创建的机构名称
        /// </summary>
        public string NoteStationName { get; set; }
        /// <summary>
        /// 抵达仓库=现在时间-入仓时间
        /// </summary>
        public DateTime? ArrivalStorageTime { get; set; }
        /// <summary>
        /// 取件任务详情
        /// </summary>
        public List<PickUpAppointmentTaskStateDTO> PickUpAppointmentTaskStateList { get; set; }

	
		#region Locker

        /// <summary>
        /// Lock key for this note, taken straight from PickUpAppointmentNoteId, so two DTOs with
        /// the same note id always compete for the same lock.
        /// </summary>
        public string LockerIdentity
        {
            get
            {
                // The key is read at call time rather than stored, so it follows any later change
                // to PickUpAppointmentNoteId. If the id is null or empty, the key is too, so set
                // the id before taking the lock.
                return this.PickUpAppointmentNoteId;
            }
        }

        /// <summary>
        /// Resource type code sent with the identity. Identity and type together name the locked
        /// resource, which keeps this note's id apart from an equal id on another kind of resource.
        /// </summary>
        public short ResourceType
        {
            get
            {
                // Fixed value used by every instance of this DTO. Changing it changes which locks
                // this type matches, so any lock already held under the old code would no longer
                // be seen as belonging to this note.
                return 6;
            }
        }

        /// <summary>
        /// Holds the lock record attached to this note. It is a plain settable property, separate
        /// from LockerIdentity and ResourceType, so it may be null while those still return values.
        /// </summary>
        public ResourcesOccupiedDTO Locker { get; set; }

		#endregion Locker
	#region ToString 调用反射

        /// <summary>
        /// Returns the result of GetString, giving the field-by-field printout in place of the
        /// default type name, for example in logs or the debugger.
        /// </summary>
        public override string ToString()
        {
            // The text comes entirely from GetString on this instance. Adding, removing or
            // renaming properties may change what is printed.
            return this.GetString();
        }

		#endregion ToString 调用反射    
    }
}
