using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 转单统计
    /// </summary>
    public class StatisticsReconsignmentDTO
    {
        /// <summary>
        /// 转单统计Id
        /// </summary>
        public string StatisticsReconsignmentId { get; set; }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 转单交接单编号
        /// </summary>
        public string ReconsignmentNoteNumber { get; set; }
        /// <summary>
        /// 转入营业点的ID
        /// </summary>
        public string ReconsignmentStationId { get; set; }
        /// <summary>
        /// 转入营业点的名称
        /// </summary>
        public string ReconsignmentStationName { get; set; }
        /// <summary>
        /// 来往单位ID
        /// </summary>
        public int? CarrierPartnerCompanyId { get; set; }
        /// <summary>
        /// 来往单位
        /// </summary>
        public string CarrierPartnerName { get; set; }
        /// <summary>
        /// 接货营业点ID，互相推送时用
        /// </summary>
        public string ReceiveStationId { get; set; }
        /// <summary>
        /// 接货营业点名称，互相推送时用
        /// </summary>
        public string ReceiveStationName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 出发时间
        /// </summary>
        public DateTime? DepartureTime { get; set; }
        /// <summary>
        /// 出发操作用户
        /// </summary>
        public string DepartureStaffId { get; set; }
        /// <summary>
        /// 出发操作用户名称
        /// </summary>
        public string DepartureStaffName { get; set; }
        /// <summary>
        /// 转单总运费
        /// </summary>
        public decimal? TotalReconsignmentFee { get; set; }
        /// <summary>
        /// 公司收取付款
        /// </summary>
        public decimal? PayReconsignmentFee { get; set; }
        /// <summary>
        /// 营业部再转收取
        /// </summary>
        public decimal? DeliveryPayReconsignmentFee { get; set; }
        /// <summary>
        /// 对方公司已付
        /// </summary>
        public decimal? ReconsignmentCostCheck { get; set; }
        /// <summary>
        /// 承运商单号
        /// </summary>
        public string CarrierNumber { get; set; }
        /// <summary>
        /// 中止手续费
        /// </summary>
        public decimal? TerminationPickUpFee { get; set; }
        /// <summary>
        /// 中转费
        /// </summary>
        public decimal? TerminationGoodsPayment { get; set; }
        /// <summary>
        /// 转运保险费
        /// </summary>
        public decimal? TerminationFreightFee { get; set; }
        /// <summary>
        /// 中止备注
        /// </summary>
        public string TerminationRemark { get; set; }
        /// <summary>
        /// 最后中止时间
        /// </summary>
        public DateTime? TerminateTime { get; set; }
        /// <summary>
        /// 预计转单总运费
        /// </summary>
        public decimal? PlanReconsignmentFee { get; set; }
        /// <summary>
        /// 运单编号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }
        /// <summary>
        /// 对方部门
        /// </summary>
        public string BusinessType { get; set; }
        /// <summary>
        /// 始发地
        /// </summary>
        public string StartLocation { get; set; }
        /// <summary>
        /// 目的地
        /// </summary>
        public string ArrivalLocation { get; set; }
        /// <summary>
        /// 到达营业部ID
        /// </summary>
        public string ArrivalStationId { get; set; }
        /// <summary>
        /// 到达营业部名称
        /// </summary>
        public string ArrivalStationName { get; set; }
        /// <summary>
        /// 托运人(发件人)
        /// </summary>
        public string ConsignorName { get; set; }
        /// <summary>
        /// 托运单位
        /// </summary>
        public string AttnName { get; set; }
        /// <summary>
        /// 托运人手机
        /// </summary>
        public string AttnMobile { get; set; }
        /// <summary>
        /// 托运人电话
        /// </summary>
        public string AttnPhone { get; set; }
        /// <summary>
        /// 托运人详细地址
        /// </summary>
        public string AttnAddress { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string ConsigneeName { get; set; }
        /// <summary>
        /// 收货联系人
        /// </summary>
        public string ContactName { get; set; }
        /// <summary>
        /// 收货人手机
        /// </summary>
        public string ContactMobile { get; set; }
        /// <summary>
        /// 收货人电话
        /// </summary>
        public string ContactPhone { get; set; }
        /// <summary>
        /// 收货人住地
        /// </summary>
        public string ContactAddress { get; set; }
        /// <summary>
        /// 送货方式
        /// </summary>
        public string GoodsDeliveryWay { get; set; }
        /// <summary>
        /// 回单数
        /// </summary>
        public short? ReceiptQuantity { get; set; }
        /// <summary>
        /// 回单号码
        /// </summary>
        public string ReceiptNumber { get; set; }
        /// <summary>
        /// 承运预购金额
        /// </summary>
        public decimal? TotalFreightInsurance { get; set; }
        /// <summary>
        /// 航空保险
        /// </summary>
        public decimal? TotalValueInsuredTransport { get; set; }
        /// <summary>
        /// 承运汽运预配费
        /// </summary>
        public decimal? TotalPayment { get; set; }
        /// <summary>
        /// 付款条件
        /// </summary>
        public string PaymentTerm { get; set; }
        /// <summary>
        /// 现付金额
        /// </summary>
        public decimal? SpotPay { get; set; }
        /// <summary>
        /// 回单付金额
        /// </summary>
        public decimal? GetReceiptPay { get; set; }
        /// <summary>
        /// 月结金额
        /// </summary>
        public decimal? MonthlyStatement { get; set; }
        /// <summary>
        /// 提货费金额
        /// </summary>
        public decimal? PickUpPay { get; set; }
        /// <summary>
        /// 欠款金额
        /// </summary>
        public decimal? DebtPay { get; set; }
        /// <summary>
        /// 代收货款金额
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }
        /// <summary>
        /// 代收货款手续费金额
        /// </summary>
        public decimal? AdvanceCollectionGoodsPayment { get; set; }
        /// <summary>
        /// 接货费金额
        /// </summary>
        public decimal? IntermediaryFee { get; set; }
        /// <summary>
        /// 回付手续费金额
        /// </summary>
        public decimal? IntermediaryFeePaid { get; set; }
        /// <summary>
        /// 开票人
        /// </summary>
        public string InvoiceApplicant { get; set; }
        /// <summary>
        /// 开票金额总和
        /// </summary>
        public decimal? InvoiceAmount { get; set; }
        /// <summary>
        /// 运单备注
        /// </summary>
        public string ConsignmentRemark { get; set; }
        /// <summary>
        /// 营业部送货业务员
        /// </summary>
        public string SalesmanName { get; set; }
        /// <summary>
        /// 跟单员名称
        /// </summary>
        public string MerchandiserName { get; set; }
        /// <summary>
        /// 物流标签
        /// </summary>
        public string LogisticsLabel { get; set; }
        /// <summary>
        /// 出货登记时间
        /// </summary>
        public DateTime? InputTime { get; set; }
        /// <summary>
        /// 公司操作员ID
        /// </summary>
        public string StaffId { get; set; }
        /// <summary>
        /// 公司操作员名称
        /// </summary>
        public string StaffName { get; set; }
        /// <summary>
        /// 营业部ID
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 营业部名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 物品名称(品名)
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 包装名称
        /// </summary>
        public string PackageName { get; set; }
        /// <summary>
        /// 总件数
        /// </summary>
        public int? TotalQuantity { get; set; }
        /// <summary>
        /// 总重量
        /// </summary>
        public decimal? TotalWeight { get; set; }
        /// <summary>
        /// 总体积
        /// </summary>
        public decimal? TotalVolume { get; set; }
        /// <summary>
        /// 总声明价值
        /// </summary>
        public decimal? TotalDeclaredValue { get; set; }
        /// <summary>
        /// 基础运费
        /// </summary>
        public decimal? BasicFreightFee { get; set; }
        /// <summary>
        /// 发货接货费
        /// </summary>
        public decimal? PickUpFee { get; set; }
        /// <summary>
        /// 代收货款服务费
        /// </summary>
        public decimal? DeliveryFee { get; set; }
        /// <summary>
        /// 其他费
        /// </summary>
        public decimal? OtherFee { get; set; }
        /// <summary>
        /// 运单状态
        /// </summary>
        public string ConsignmentState { get; set; }
        /// <summary>
        /// 运单中转状态
        /// </summary>
        public string NoteState { get; set; }
        /// <summary>
        /// 开单时间
        /// </summary>
        public DateTime? ConsignmentSubmitTime { get; set; }
        /// <summary>
        /// 对方部门已付接货费
        /// </summary>
        public decimal? ArrivalPickUpPay { get; set; }
        /// <summary>
        /// 回付代收货款金额
        /// </summary>
        public decimal? ArrivalCollectionGoodsPayment { get; set; }
        /// <summary>
        /// 中转服务费
        /// </summary>
        public decimal? ServiceCharge { get; set; }
        /// <summary>
        /// 公司付给对方中转服务费
        /// </summary>
        public decimal? PayServiceCharge { get; set; }
        /// <summary>
        /// 配送员
        /// </summary>
        public string DeliveryPersonName { get; set; }
        /// <summary>
        /// 配送电话
        /// </summary>
        public string DeliveryPersonPhone { get; set; }
        /// <summary>
        /// 配送备注
        /// </summary>
        public string DeliveryRemark { get; set; }
        /// <summary>
        /// 配送时间
        /// </summary>
        public DateTime? DeliveryTime { get; set; }
        /// <summary>
        /// 配送操作用户
        /// </summary>
        public string DeliveryStaffId { get; set; }
        /// <summary>
        /// 配送操作用户名称
        /// </summary>
        public string DeliveryStaffName { get; set; }
        /// <summary>
        /// 配送营业点ID
        /// </summary>
        public string DeliveryStationId { get; set; }
        /// <summary>
        /// 配送营业点名称
        /// </summary>
        public string DeliveryStationName { get; set; }
        /// <summary>
        /// 配送平台
        /// </summary>
        public string DeliveryPlatform { get; set; }
        /// <summary>
        /// 接货时间
        /// </summary>
        public DateTime? ReceiptTime { get; set; }
        /// <summary>
        /// 入库操作用户
        /// </summary>
        public string ReceiptStaffId { get; set; }
        /// <summary>
        /// 入库操作用户名称
        /// </summary>
        public string ReceiptStaffName { get; set; }
        /// <summary>
        /// 创建类型
        /// </summary>
        public string CreateType { get; set; }
        /// <summary>
        /// 外场提货费
        /// </summary>
        public decimal? OutsetPickUpPay { get; set; }
        /// <summary>
        /// 外场代收货款金额
        /// </summary>
        public decimal? OutsetCollectionGoodsPayment { get; set; }
        /// <summary>
        /// 接货确认时间
        /// </summary>
        public DateTime? ReceiptConfirmTime { get; set; }
        /// <summary>
        /// 复核人
        /// </summary>
        public string ReceiptConfirmStaffId { get; set; }
        /// <summary>
        /// 复核人
        /// </summary>
        public string ReceiptConfirmStaffName { get; set; }
        /// <summary>
        /// 复核方式
        /// </summary>
        public string ReceiptConfirmType { get; set; }
        /// <summary>
        /// 复核营业部
        /// </summary>
        public string ReceiptConfirmStationId { get; set; }
        /// <summary>
        /// 复核营业部名称
        /// </summary>
        public string ReceiptConfirmStationName { get; set; }
        /// <summary>
        /// 对方部门已付现付金额
        /// </summary>
        public decimal? SpotPayCheck { get; set; }
        /// <summary>
        /// 对方部门已付提货费
        /// </summary>
        public decimal? PickUpPayCheck { get; set; }
        /// <summary>
        /// 对方部门已付补差
        /// </summary>
        public decimal? SupplementCheck { get; set; }
        /// <summary>
        /// 对方部门已付代收货款金额
        /// </summary>
        public decimal? CollectionGoodsPaymentCheck { get; set; }
        /// <summary>
        /// 转单应退代收货款金额
        /// </summary>
        public decimal? ReturnGoodsPaymentCheck { get; set; }
        /// <summary>
        /// 对方部门已付代收货款手续费中转费
        /// </summary>
        public decimal? IntermediaryFeePaidCheck { get; set; }
        /// <summary>
        /// 对方部门已付中转服务费
        /// </summary>
        public decimal? ServiceChargeCheck { get; set; }
        /// <summary>
        /// 统计时间
        /// </summary>
        public DateTime? StatisticsTime { get; set; }
        /// <summary>
        /// 统计时间记录数
        /// </summary>
        public int? StatisticsTimeRecordCount { get; set; }

        /// <summary>
        /// Overrides ToString so that string concatenation, string.Format and logging of this
        /// object all print its values instead of just the type name.
        /// </summary>
        public override string ToString()
        {
            // GetString is not declared on this class, and object has no such member, so this call
            // binds to an extension method from one of the imported namespaces. Removing the
            // EvveRel.Domain.Seedwork using may stop this line from compiling.
            return this.GetString(); 
        }
    }
}
