using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;
using System.Diagnostics.CodeAnalysis;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 补货单
    /// </summary>
    public class ReconsignmentNoteDTO : ILockable
    {
        #region Pmhk
        /// <summary>
        /// 补货单
        /// </summary>
        public string ReconsignmentNoteId { get; set; }

        /// <summary>
        /// 下单场站公司用户ID
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 补货单号
        /// </summary>
        public string ReconsignmentNoteNumber { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public string SourceType { get; set; }

        /// <summary>
        /// 总票数
        /// </summary>
        public int? TotalVotes { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        public long? TotalQuantity { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// 总体积
        /// </summary>
        public decimal? TotalVolume { get; set; }

        /// <summary>
        /// 合计补送托运费
        /// </summary>
        public decimal? TotalReconsignmentFee { get; set; }

        /// <summary>
        /// 补货运输承运商公司ID
        /// </summary>
        public int? CarrierPartnerCompanyId { get; set; }

        /// <summary>
        /// 补货运输承运商名称
        /// </summary>
        public string CarrierPartnerName { get; set; }

        /// <summary>
        /// 收货场站ID
        /// </summary>
        public string ReceiveStationId { get; set; }

        /// <summary>
        /// 收货场站名称
        /// </summary>
        public string ReceiveStationName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactPhone { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        public string ContactAddress { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public string ResponsiblePersonName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? InputTime { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 录入场站ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 录入场站名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 是否可修改
        /// </summary>
        public string IsModify { get; set; }

        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime? DepartureTime { get; set; }

        /// <summary>
        /// 实际支付送货费
        /// </summary>
        public decimal? PayReconsignmentFee { get; set; }

        /// <summary>
        /// 补货单状态
        /// </summary>
        public string ReconsignmentNoteState { get; set; }

        /// <summary>
        /// 补货单状态
        /// </summary>
        public string NoteState { get; set; }

        /// <summary>
        /// 数据提交状态
        /// </summary>
        public string DataSubmitState { get; set; }

        /// <summary>
        /// 财务审核状态
        /// </summary>
        public string FinancialAuditState { get; set; }

        /// <summary>
        /// 财务审核备注
        /// </summary>
        public string FinancialDeliveryAuditRemark { get; set; }

        /// <summary>
        /// 财务审核时间
        /// </summary>
        public DateTime? FinancialDeliveryAuditTime { get; set; }

        /// <summary>
        /// 交账状态
        /// </summary>
        public string FinancialConcludeState { get; set; }

        /// <summary>
        /// 交账记录ID
        /// </summary>
        public string FinancialConcludeRecordId { get; set; }

        /// <summary>
        /// 出发场站ID
        /// </summary>
        public string SourceStationId { get; set; }

        /// <summary>
        /// 合计代收提运费
        /// </summary>
        public decimal? TotalPickUpPay { get; set; }

        /// <summary>
        /// 合计代收货款
        /// </summary>
        public decimal? TotalCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 出发发运费
        /// </summary>
        public decimal? DepartureHandlingFee { get; set; }

        /// <summary>
        /// 批次编号
        /// </summary>
        public string BatchNumber { get; set; }

        /// <summary>
        /// 发送单号
        /// </summary>
        public string ReconsignmentNoteSubNumber { get; set; }

        /// <summary>
        /// 目的场站ID
        /// </summary>
        public string DestinationStationId { get; set; }

        /// <summary>
        /// 目的场站名称
        /// </summary>
        public string DestinationStationName { get; set; }

        /// <summary>
        /// 出发代收/付累加发运费
        /// </summary>
        public decimal? DeparturePayHandlingFee { get; set; }

        /// <summary>
        /// 发车操作人ID
        /// </summary>
        public string DepartureStaffId { get; set; }

        /// <summary>
        /// 发车操作人姓名
        /// </summary>
        public string DepartureStaffName { get; set; }

        /// <summary>
        /// 发车签收时间
        /// </summary>
        public DateTime? DepartureReconciliationTime { get; set; }

        /// <summary>
        /// 发车签收备注
        /// </summary>
        public string DepartureReconciliationRemark { get; set; }

        /// <summary>
        /// 是否在线补货单
        /// </summary>
        public string IsOnlineType { get; set; }

        /// <summary>
        /// 出发代收提运费
        /// </summary>
        public decimal? OutsetPickUpPay { get; set; }

        /// <summary>
        /// 出发代收货款
        /// </summary>
        public decimal? OutsetCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 出发代收/付补送货运费
        /// </summary>
        public decimal? DeliveryPayReconsignmentFee { get; set; }

        /// <summary>
        /// 发车交账单
        /// </summary>
        public string ConcludeDepartureId { get; set; }

        /// <summary>
        /// 送货时间
        /// </summary>
        public DateTime? DeliveryTime { get; set; }

        /// <summary>
        /// 出发已支付收货运费
        /// </summary>
        public decimal? ReceiptPayReconsignmentFee { get; set; }

        /// <summary>
        /// 出发付款方式-月结
        /// </summary>
        public decimal? MonthlyPayReconsignmentFee { get; set; }

        /// <summary>
        /// 途返终止时间
        /// </summary>
        public DateTime? TerminateTime { get; set; }

        /// <summary>
        /// 途返终止提运费
        /// </summary>
        public decimal? TerminationPickUpFee { get; set; }

        /// <summary>
        /// 途返终止货款
        /// </summary>
        public decimal? TerminationGoodsPayment { get; set; }

        /// <summary>
        /// 途返终止运费
        /// </summary>
        public decimal? TerminationFreightFee { get; set; }

        /// <summary>
        /// 途返终止备注
        /// </summary>
        public string TerminationRemark { get; set; }

        /// <summary>
        /// 途返终止操作人ID
        /// </summary>
        public string TerminateStaffId { get; set; }

        /// <summary>
        /// 途返操作人姓名
        /// </summary>
        public string TerminateStaffName { get; set; }

        /// <summary>
        /// 途返终止场站ID
        /// </summary>
        public string TerminateStationId { get; set; }

        /// <summary>
        /// 途返终止场站名称
        /// </summary>
        public string TerminateStationName { get; set; }

        /// <summary>
        /// 补货月台
        /// </summary>
        public string ReconsignmentPlatform { get; set; }

        /// <summary>
        /// 计划补货运费
        /// </summary>
        public decimal? PlanReconsignmentFee { get; set; }

        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime? TradedTime { get; set; }

        /// <summary>
        /// 联系人电话
        /// </summary>
        public string ContactMobile { get; set; }

        /// <summary>
        /// 到达手续费
        /// </summary>
        public decimal? ServiceCharge { get; set; }

        /// <summary>
        /// 已支付手续费
        /// </summary>
        public decimal? PayServiceCharge { get; set; }

        /// <summary>
        /// 到达代收提运费
        /// </summary>
        public decimal? ArrivalPickUpPay { get; set; }

        /// <summary>
        /// 到提代收货款
        /// </summary>
        public decimal? ArrivalCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 转单状态
        /// </summary>
        public string CombineState { get; set; }

        /// <summary>
        /// 派送公司市场部
        /// </summary>
        public int? DistributionCompanyUserId { get; set; }

        /// <summary>
        /// 派送公司市场部名称
        /// </summary>
        public string DistributionCompanyName { get; set; }

        /// <summary>
        /// 派送场站ID
        /// </summary>
        public string DistributionStationId { get; set; }

        /// <summary>
        /// 派送场站名称
        /// </summary>
        public string DistributionStationName { get; set; }

        /// <summary>
        /// 派送点联系人
        /// </summary>
        public string DistributionContactName { get; set; }

        /// <summary>
        /// 派送点联系人手机
        /// </summary>
        public string DistributionContactMobile { get; set; }

        /// <summary>
        /// 派送点联系人电话
        /// </summary>
        public string DistributionContactPhone { get; set; }

        /// <summary>
        /// 派送点联系人地址
        /// </summary>
        public string DistributionContactAddress { get; set; }

        /// <summary>
        /// 转单备注
        /// </summary>
        public string CombineRemark { get; set; }

        /// <summary>
        /// 拒收处理时间
        /// </summary>
        public DateTime? RefuseTime { get; set; }

        /// <summary>
        /// 拒收处理备注
        /// </summary>
        public string RefuseRemark { get; set; }

        /// <summary>
        /// 出发送货备注
        /// </summary>
        public string DeliveryRemark { get; set; }

        /// <summary>
        /// 输单信息
        /// </summary>
        public ConcludeReconsignmentRecordDTO ConcludeReconsignmentRecord { get; set; }

        /// <summary>
        /// 集合点交账标记
        /// </summary>
        public int ConcludeFlag { get; set; }

        /// <summary>
        /// 托运单号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }

        /// <summary>
        /// 托运单物品
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 托运单包装
        /// </summary>
        public string PackageName { get; set; }

        /// <summary>
        /// 已收提运费
        /// </summary>
        public decimal? PickUpPayReceived { get; set; }

        /// <summary>
        /// 已收货款回扣
        /// </summary>
        public decimal? CollectionGoodsPaymentReceived { get; set; }

        /// <summary>
        /// 收货数量
        /// </summary>
        public short? ReceiptQuantity { get; set; }
        #endregion

        /// <summary>
        /// 补货单明细
        /// </summary>
        public List<ReconsignmentNoteDetailDTO> ReconsignmentNoteDetailList { get; set; }
        /// <summary>
        /// 将气泡按VO列名命名
        /// </summary>
        public string CurrentState { get; set; }
        #region ILockable 成员

        /// <summary>
        /// The lock key is the note's own identifier and is not stored separately. It is read each
        /// time it is asked for, so changing ReconsignmentNoteId after a lock is taken changes the
        /// key the lock is looked up by. A note whose ReconsignmentNoteId is still null has a null
        /// identity, so it should get an id before it is locked.
        /// </summary>
        public string LockerIdentity
        {
            // This has no setter on purpose, so the identity cannot drift away from the note id.
            // Two DTO instances with the same id report the same identity. Lock bookkeeping that
            // goes through ILockable treats them as one resource.
            get { return this.ReconsignmentNoteId; }
        }

        /// <summary>
        /// The resource type goes together with LockerIdentity to tell a reconsignment note apart
        /// from other lockable kinds that might share an identifier string. Keep it fixed for this
        /// class. Changing it would make existing locks on notes look like they belong to another
        /// kind of resource.
        /// </summary>
        public short ResourceType
        {
            // The enum member is narrowed to short to match the interface's property type. That
            // only holds while the member's underlying value fits in the short range, from -32768
            // to 32767. A larger value would be cut down silently in an unchecked context instead
            // of raising an error.
            get { return (short)StateEnum.ResourceType.ReconsignmentNote; }
        }

        /// <summary>
        /// 锁定信息
        /// </summary>
        public ResourcesOccupiedDTO Locker { get; set; }

        #endregion

        /// <summary>
        /// This attribute only silences the code-analysis complexity rule for this member and has
        /// no effect at run time. Removing it changes analyzer output, not behaviour.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Formatting generated code.")]
        public override string ToString()
        {
            // Text output is delegated to the generic GetString helper. ReconsignmentNoteDTO is
            // given explicitly as the type argument, so the helper works from this class's own
            // type. Keep the argument in step with the class name if the class is renamed or
            // copied. Any field added to or removed from the class is picked up by that helper
            // rather than listed here, so this method needs no edit when properties change.
            return this.GetString<ReconsignmentNoteDTO>();
        }

    }
}
