using System;
using System.Collections.Generic;
using EvveRel.Domain.Seedwork;
namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Implementing ILockable lets this note be locked as a resource while it is edited. The many
    /// state fields are plain strings holding the listed status words, so comparisons must match
    /// those words exactly and the compiler will not catch a misspelled state. The money and time
    /// fields are nullable, keeping "not entered" apart from zero, and the totals are stored as
    /// given here, not computed from OutsourcingNoteDetailList, so they can drift from the goods
    /// lines unless whoever fills the DTO keeps them in step.
    /// </summary>
    public class OutsourcingNoteDTO : ILockable
    {
        ///<summary>
        /// 获取或设置 外运受理单ID
        ///</summary>
        public String OutsourcingNoteId { get; set; }

        ///<summary>
        /// 获取或设置 受理人Id
        ///</summary>
        public Int32 CompanyUserId { get; set; }

        ///<summary>
        /// 获取或设置 外运受理单单号
        ///</summary>
        public String OutsourcingNoteNumber { get; set; }

        ///<summary>
        /// 获取或设置 来源类型（ORDER订单,STOCKOUT出库单,ASSIGNMENT库存组装移库单,STOCKREADJUST库存调整单,COORDINATEDORDER调度订单）
        ///</summary>
        public String SourceType { get; set; }

        ///<summary>
        /// 获取或设置 总件数
        ///</summary>
        public Nullable<Int32> TotalVotes { get; set; }

        ///<summary>
        /// 获取或设置 总数量
        ///</summary>
        public Nullable<Int64> TotalQuantity { get; set; }

        ///<summary>
        /// 获取或设置 总重量
        ///</summary>
        public Nullable<Decimal> TotalWeight { get; set; }

        ///<summary>
        /// 获取或设置 总体积
        ///</summary>
        public Nullable<Decimal> TotalVolume { get; set; }

        ///<summary>
        /// 获取或设置 承运商合作商公司Id
        ///</summary>
        public Nullable<Int32> CarrierPartnerCompanyId { get; set; }

        ///<summary>
        /// 获取或设置 承运商合作商公司名称
        ///</summary>
        public String CarrierPartnerName { get; set; }

        ///<summary>
        /// 获取或设置 接收站点标识
        ///</summary>
        public String ReceiveStationId { get; set; }

        ///<summary>
        /// 获取或设置 接收站点名称
        ///</summary>
        public String ReceiveStationName { get; set; }

        ///<summary>
        /// 获取或设置 联系人姓名
        ///</summary>
        public String ContactName { get; set; }

        ///<summary>
        /// 获取或设置 联系人手机
        ///</summary>
        public String ContactMobile { get; set; }

        ///<summary>
        /// 获取或设置 联系人固定电话
        ///</summary>
        public String ContactPhone { get; set; }

        ///<summary>
        /// 获取或设置 联系人地址
        ///</summary>
        public String ContactAddress { get; set; }

        ///<summary>
        /// 获取或设置 接收人站点标识
        ///</summary>
        public String ArrivalStationId { get; set; }

        ///<summary>
        /// 获取或设置 接收人站点名称
        ///</summary>
        public String ArrivalStationName { get; set; }

        ///<summary>
        /// 获取或设置 外运运费
        ///</summary>
        public Nullable<Decimal> OutsourcingFreightFee { get; set; }

        ///<summary>
        /// 获取或设置 出发时间
        ///</summary>
        public Nullable<DateTime> DepartureTime { get; set; }

        ///<summary>
        /// 获取或设置 出发付款运费
        ///</summary>
        public Nullable<Decimal> DeparturePayFreightFee { get; set; }

        ///<summary>
        /// 获取或设置 出发责任人姓名
        ///</summary>
        public String DepartureResponsiblePersonName { get; set; }

        ///<summary>
        /// 获取或设置 备注
        ///</summary>
        public String Remark { get; set; }

        ///<summary>
        /// 获取或设置 录入时间
        ///</summary>
        public Nullable<DateTime> InputTime { get; set; }

        ///<summary>
        /// 获取或设置 员工标识
        ///</summary>
        public String StaffId { get; set; }

        ///<summary>
        /// 获取或设置 员工姓名
        ///</summary>
        public String StaffName { get; set; }

        ///<summary>
        /// 获取或设置 站点标识
        ///</summary>
        public String StationId { get; set; }

        ///<summary>
        /// 获取或设置 站点名称
        ///</summary>
        public String StationName { get; set; }

        ///<summary>
        /// 获取或设置 是否修改（未修改，已修改）
        ///</summary>
        public String IsModify { get; set; }

        ///<summary>
        /// 获取或设置 状态（已保存，已运送，已返回，已中转，已到达，已终止）
        ///</summary>
        public String OutsourcingNoteState { get; set; }

        ///<summary>
        /// 获取或设置 单据状态（未通过审核，已通过审核，已成交）
        ///</summary>
        public String NoteState { get; set; }

        ///<summary>
        /// 获取或设置 资料递交状态（未递交，已递交）
        ///</summary>
        public String DataSubmitState { get; set; }

        ///<summary>
        /// 获取或设置 返回时间
        ///</summary>
        public Nullable<DateTime> ReturnTime { get; set; }

        ///<summary>
        /// 获取或设置 返回员工标识
        ///</summary>
        public String ReturnStaffId { get; set; }

        ///<summary>
        /// 获取或设置 返回人姓名
        ///</summary>
        public String ReturnStaffName { get; set; }

        ///<summary>
        /// 获取或设置 返回站点标识
        ///</summary>
        public String ReturnStationId { get; set; }

        ///<summary>
        /// 获取或设置 返回站点名称
        ///</summary>
        public String ReturnStationName { get; set; }

        ///<summary>
        /// 获取或设置 是否异常（未出现，已出现）
        ///</summary>
        public String IsAbnormal { get; set; }

        ///<summary>
        /// 获取或设置 到达时间
        ///</summary>
        public Nullable<DateTime> ArrivalDate { get; set; }

        ///<summary>
        /// 获取或设置 到达付款运费
        ///</summary>
        public Nullable<Decimal> ArrivalPayFreightFee { get; set; }

        ///<summary>
        /// 获取或设置 到达操作费
        ///</summary>
        public Nullable<Decimal> ArrivalHandlingFee { get; set; }

        ///<summary>
        /// 获取或设置 到达责任人姓名
        ///</summary>
        public String ArrivalResponsiblePersonName { get; set; }

        ///<summary>
        /// 获取或设置 财务审核状态（未审核，已审核）
        ///</summary>
        public String FinancialAuditState { get; set; }

        ///<summary>
        /// 获取或设置 财务交货审核备注
        ///</summary>
        public String FinancialDeliveryAuditRemark { get; set; }

        ///<summary>
        /// 获取或设置 财务交货审核时间
        ///</summary>
        public Nullable<DateTime> FinancialDeliveryAuditTime { get; set; }

        ///<summary>
        /// 获取或设置 财务到达审核备注
        ///</summary>
        public String FinancialArrivalAuditRemark { get; set; }

        ///<summary>
        /// 获取或设置 财务到达审核时间
        ///</summary>
        public Nullable<DateTime> FinancialArrivalAuditTime { get; set; }

        ///<summary>
        /// 获取或设置 财务结算状态（未结算，已结算）
        ///</summary>
        public String FinancialConcludeState { get; set; }

        ///<summary>
        /// 获取或设置 结算记录ID
        ///</summary>
        public String FinancialConcludeRecordId { get; set; }

        ///<summary>
        /// 获取或设置 目的站点标识
        ///</summary>
        public String DestinationStationId { get; set; }

        ///<summary>
        /// 获取或设置 目的站点名称
        ///</summary>
        public String DestinationStationName { get; set; }

        ///<summary>
        /// 获取或设置 来源站点标识
        ///</summary>
        public String SourceStationId { get; set; }

        ///<summary>
        /// 获取或设置 出发操作费
        ///</summary>
        public Nullable<Decimal> DepartureHandlingFee { get; set; }

        ///<summary>
        /// 获取或设置 批次号码
        ///</summary>
        public String BatchNumber { get; set; }

        ///<summary>
        /// 获取或设置 外发受理单子单号
        ///</summary>
        public String OutsourcingNoteSubNumber { get; set; }

        ///<summary>
        /// 获取或设置 确认到达时间
        ///</summary>
        public Nullable<DateTime> ConfirmArrivalTime { get; set; }

        ///<summary>
        /// 获取或设置 出发付款操作费
        ///</summary>
        public Nullable<Decimal> DeparturePayHandlingFee { get; set; }

        ///<summary>
        /// 获取或设置 到达付款操作费
        ///</summary>
        public Nullable<Decimal> ArrivalPayHandlingFee { get; set; }

        ///<summary>
        /// 获取或设置 出发人员标识
        ///</summary>
        public String DepartureStaffId { get; set; }

        ///<summary>
        /// 获取或设置 出发员工姓名
        ///</summary>
        public String DepartureStaffName { get; set; }

        ///<summary>
        /// 获取或设置 到达库存员工标识
        ///</summary>
        public String ArrivalStorageStaffId { get; set; }

        ///<summary>
        /// 获取或设置 到达库存员工姓名
        ///</summary>
        public String ArrivalStorageStaffName { get; set; }

        ///<summary>
        /// 获取或设置 出发对账时间
        ///</summary>
        public Nullable<DateTime> DepartureReconciliationTime { get; set; }

        ///<summary>
        /// 获取或设置 出发对账备注
        ///</summary>
        public String DepartureReconciliationRemark { get; set; }

        ///<summary>
        /// 获取或设置 到达对账时间
        ///</summary>
        public Nullable<DateTime> ArrivalReconciliationTime { get; set; }

        ///<summary>
        /// 获取或设置 到达对账备注
        ///</summary>
        public String ArrivalReconciliationRemark { get; set; }

        ///<summary>
        /// 获取或设置 是否线上类型
        ///</summary>
        public String IsOnlineType { get; set; }

        ///<summary>
        /// 获取或设置 承运商单号
        ///</summary>
        public String CarrierNumber { get; set; }

        ///<summary>
        /// 获取或设置 出发结算记录标识
        ///</summary>
        public String ConcludeDepartureId { get; set; }

        ///<summary>
        /// 获取或设置 到达结算记录标识
        ///</summary>
        public String ConcludeArrivalId { get; set; }

        ///<summary>
        /// 获取或设置 出发操作结算记录标识
        ///</summary>
        public String ConcludeDepartureHandlingId { get; set; }

        ///<summary>
        /// 获取或设置 到达操作结算记录标识
        ///</summary>
        public String ConcludeArrivalHandlingId { get; set; }

        ///<summary>
        /// 获取或设置 财务操作结算状态（未结算，已结算）
        ///</summary>
        public String FinancialConcludeHandlingState { get; set; }

        ///<summary>
        /// 获取或设置 终止时间
        ///</summary>
        public Nullable<DateTime> TerminateTime { get; set; }

        ///<summary>
        /// 获取或设置 终止运费
        ///</summary>
        public Nullable<Decimal> TerminationFreightFee { get; set; }

        ///<summary>
        /// 获取或设置 终止备注
        ///</summary>
        public String TerminationRemark { get; set; }

        ///<summary>
        /// 获取或设置 终止员工标识
        ///</summary>
        public String TerminateStaffId { get; set; }

        ///<summary>
        /// 获取或设置 终止员工姓名
        ///</summary>
        public String TerminateStaffName { get; set; }

        ///<summary>
        /// 获取或设置 终止站点标识
        ///</summary>
        public String TerminateStationId { get; set; }

        ///<summary>
        /// 获取或设置 终止站点名称
        ///</summary>
        public String TerminateStationName { get; set; }

        ///<summary>
        /// 获取或设置 计划保存时间
        ///</summary>
        public Nullable<DateTime> PlanSaveTime { get; set; }


        ///<summary>
        /// 获取或设置 对应多个物品列表
        ///</summary>
        public List<OutsourcingNoteDetailDTO> OutsourcingNoteDetailList { get; set; }

        ///<summary>
        /// 获取或设置 对应外运调配单
        ///</summary>
        public ConcludeOutsourcingRecordDTO ConcludeOutsourcingRecord { get; set; }

        ///<summary>
        /// 获取或设置 结算标志（结算记录是否被修改过）
        ///</summary>
        public Int32 ConcludeFlag { get; set; }

        ///<summary>
        /// 获取或设置 取件运费总金额
        ///</summary>
        public Nullable<Decimal> TotalPickUpPay { get; set; }

        ///<summary>
        /// 获取或设置 提货金额总金额
        ///</summary>
        public Nullable<Decimal> TotalCollectionGoodsPayment { get; set; }

        ///<summary>
        /// 获取或设置 代收款总金额
        ///</summary>
        public Nullable<Decimal> TotalConsignmentPayment { get; set; }

        ///<summary>
        /// 获取或设置 基础运费总金额
        ///</summary>
        public Nullable<Decimal> TotalBasicFreightFee { get; set; }

        ///<summary>
        /// 获取或设置 取件费总金额
        ///</summary>
        public Nullable<Decimal> TotalPickUpFee { get; set; }

        ///<summary>
        /// 获取或设置 送货费总金额
        ///</summary>
        public Nullable<Decimal> TotalDeliveryFee { get; set; }

        ///<summary>
        /// 获取或设置 其他费用总金额
        ///</summary>
        public Nullable<Decimal> TotalOtherFee { get; set; }

        /// <summary>
        /// 当前状态(Null：从未被锁定，Locked：处于锁定状态，Unlocked：处于曾被锁定后来被解锁的状态)
        /// </summary>
        public string CurrentState { get; set; }

        /// <summary>
        /// Read-only and derived, so it always follows OutsourcingNoteId; set the ID before asking
        /// for the lock identity.
        /// </summary>
        public string LockerIdentity
        {
            // The lock key is the note's own ID, so two DTOs carrying the same OutsourcingNoteId
            // compete for the same lock, and a note whose ID is still null has no distinct key to
            // lock under.
            get { return OutsourcingNoteId; }
        }

        /// <summary>
        /// Fixed per type, not per instance, which means every outsourcing note reports the same
        /// resource kind.
        /// </summary>
        public short ResourceType
        {
            // This constant tells lockable resource kinds apart, so notes and other resources can
            // share identifiers without colliding; changing it detaches this type from any lock
            // records already stored under 2.
            get { return 2; }
        }

        /// <summary>
        /// Holds the lock occupancy record when the note is locked; it is settable, unlike the
        /// identity and type, because it carries per-lock data rather than something derived from
        /// the note.
        /// </summary>
        public ResourcesOccupiedDTO Locker
        {
            // Plain auto-property with no check, so nothing here keeps Locker consistent with
            // CurrentState; whoever locks or unlocks has to update both.
            get;
            // Left as null until something assigns it, so readers should expect null on a note
            // that was never locked.
            set;
        }
        /// <summary>
        /// 重写父类的ToString方法
        /// </summary>
        public override string ToString()
        {
            // Builds the text from this object's members through
            // RefectionExtensionMethod.GetString, so adding or renaming a property changes what
            // this returns without any edit here.
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
