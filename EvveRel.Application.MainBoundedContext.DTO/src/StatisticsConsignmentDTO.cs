using EvveRel.Domain.Seedwork;
using System;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 合单合票统计信息
    /// </summary>
    public class StatisticsConsignmentDTO
    {
        /// <summary>
        /// 合单合票统计信息ID
        /// </summary>
        public string StatisticsConsignmentId { get; set; }

        /// <summary>
        /// 公司帐号id
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 单票号码
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessType { get; set; }

        /// <summary>
        /// 始发部门
        /// </summary>
        public string StartLocation { get; set; }

        /// <summary>
        /// 目的地
        /// </summary>
        public string ArrivalLocation { get; set; }

        /// <summary>
        /// 到货电脑站部ID
        /// </summary>
        public string ArrivalStationId { get; set; }

        /// <summary>
        /// 到货电脑站部名称
        /// </summary>
        public string ArrivalStationName { get; set; }

        /// <summary>
        /// 托运方名称
        /// </summary>
        public string ConsignorName { get; set; }

        /// <summary>
        /// 托运方联系人姓名
        /// </summary>
        public string AttnName { get; set; }

        /// <summary>
        /// 托运方联系人手机
        /// </summary>
        public string AttnMobile { get; set; }

        /// <summary>
        /// 托运方联系人电话
        /// </summary>
        public string AttnPhone { get; set; }

        /// <summary>
        /// 托运方联系人地址
        /// </summary>
        public string AttnAddress { get; set; }

        /// <summary>
        /// 收货方名称
        /// </summary>
        public string ConsigneeName { get; set; }

        /// <summary>
        /// 收货方联系人姓名
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// 收货方联系人手机
        /// </summary>
        public string ContactMobile { get; set; }

        /// <summary>
        /// 收货方联系人电话
        /// </summary>
        public string ContactPhone { get; set; }

        /// <summary>
        /// 收货方联系人地址
        /// </summary>
        public string ContactAddress { get; set; }

        /// <summary>
        /// 货物交付方式
        /// </summary>
        public string GoodsDeliveryWay { get; set; }

        /// <summary>
        /// 上门取货点
        /// </summary>
        public string PickUpAddress { get; set; }

        /// <summary>
        /// 送货点
        /// </summary>
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// 回单数量
        /// </summary>
        public short? ReceiptQuantity { get; set; }

        /// <summary>
        /// 回单编号
        /// </summary>
        public string ReceiptNumber { get; set; }

        /// <summary>
        /// 保险总费用
        /// </summary>
        public decimal? TotalFreightInsurance { get; set; }

        /// <summary>
        /// 保价总额
        /// </summary>
        public decimal? TotalValueInsuredTransport { get; set; }

        /// <summary>
        /// 总付款
        /// </summary>
        public decimal? TotalPayment { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string PaymentTerm { get; set; }

        /// <summary>
        /// 现付
        /// </summary>
        public decimal? SpotPay { get; set; }

        /// <summary>
        /// 回单付
        /// </summary>
        public decimal? GetReceiptPay { get; set; }

        /// <summary>
        /// 月结
        /// </summary>
        public decimal? MonthlyStatement { get; set; }

        /// <summary>
        /// 提付
        /// </summary>
        public decimal? PickUpPay { get; set; }

        /// <summary>
        /// 欠款
        /// </summary>
        public decimal? DebtPay { get; set; }

        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }

        /// <summary>
        /// 预付代收货款
        /// </summary>
        public decimal? AdvanceCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 中转费
        /// </summary>
        public decimal? IntermediaryFee { get; set; }

        /// <summary>
        /// 中转费已付
        /// </summary>
        public decimal? IntermediaryFeePaid { get; set; }

        /// <summary>
        /// 开票申请
        /// </summary>
        public string InvoiceApplicant { get; set; }

        /// <summary>
        /// 开票核算金额
        /// </summary>
        public decimal? InvoiceAmount { get; set; }

        /// <summary>
        /// 单据备注
        /// </summary>
        public string ConsignmentRemark { get; set; }

        /// <summary>
        /// 业务员姓名
        /// </summary>
        public string SalesmanName { get; set; }

        /// <summary>
        /// 跟单员姓名
        /// </summary>
        public string MerchandiserName { get; set; }

        /// <summary>
        /// 单据是否生成物流标签
        /// </summary>
        public string LogisticsLabel { get; set; }

        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? InputTime { get; set; }

        /// <summary>
        /// 录入员ID
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 录入员姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 网点ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 货物包装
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
        /// 取货费
        /// </summary>
        public decimal? PickUpFee { get; set; }

        /// <summary>
        /// 送货费
        /// </summary>
        public decimal? DeliveryFee { get; set; }

        /// <summary>
        /// 其他费用（fee字段）
        /// </summary>
        public decimal? OtherFee { get; set; }

        /// <summary>
        /// 单据状态(无用变量)
        /// </summary>
        public string ConsignmentState { get; set; }

        /// <summary>
        /// 单据状态(无用变量)
        /// </summary>
        public string NoteState { get; set; }

        /// <summary>
        /// 登记时间
        /// </summary>
        public DateTime? ConsignmentSubmitTime { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? StorageTime { get; set; }

        /// <summary>
        /// 入库ID
        /// </summary>
        public string StorageStaffId { get; set; }

        /// <summary>
        /// 入库姓名
        /// </summary>
        public string StorageStaffName { get; set; }

        /// <summary>
        /// 入库电脑站部ID
        /// </summary>
        public string StorageStationId { get; set; }

        /// <summary>
        /// 入库电脑站部名称
        /// </summary>
        public string StorageStationName { get; set; }

        /// <summary>
        /// 终止时间
        /// </summary>
        public DateTime? TerminateTime { get; set; }

        /// <summary>
        /// 终止人ID
        /// </summary>
        public string TerminateStaffId { get; set; }

        /// <summary>
        /// 终止人姓名
        /// </summary>
        public string TerminateStaffName { get; set; }

        /// <summary>
        /// 终止电脑站部ID
        /// </summary>
        public string TerminateStationId { get; set; }

        /// <summary>
        /// 终止电脑站部名称
        /// </summary>
        public string TerminateStationName { get; set; }

        /// <summary>
        /// 终止原因
        /// </summary>
        public string TerminationRemark { get; set; }

        /// <summary>
        /// 终止原始发地上门取件费用
        /// </summary>
        public decimal? TerminationPickUpFee { get; set; }

        /// <summary>
        /// 终止原始发地其他费用
        /// </summary>
        public decimal? TerminationOtherFee { get; set; }

        /// <summary>
        /// 目的地上门提货费用
        /// </summary>
        public decimal? ArrivalPickUpPay { get; set; }

        /// <summary>
        /// 目的地代收货款力度
        /// </summary>
        public decimal? ArrivalCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        public decimal? ServiceCharge { get; set; }

        /// <summary>
        /// 手续费是否已付
        /// </summary>
        public decimal? PayServiceCharge { get; set; }

        /// <summary>
        /// 签收人姓名
        /// </summary>
        public string DeliveryPersonName { get; set; }

        /// <summary>
        /// 签收人电话
        /// </summary>
        public string DeliveryPersonPhone { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string DeliveryRemark { get; set; }

        /// <summary>
        /// 送货时间
        /// </summary>
        public DateTime? DeliveryTime { get; set; }

        /// <summary>
        /// 送货人ID
        /// </summary>
        public string DeliveryStaffId { get; set; }

        /// <summary>
        /// 送货人姓名
        /// </summary>
        public string DeliveryStaffName { get; set; }

        /// <summary>
        /// 送货电脑站部ID
        /// </summary>
        public string DeliveryStationId { get; set; }

        /// <summary>
        /// 送货电脑站部名称
        /// </summary>
        public string DeliveryStationName { get; set; }

        /// <summary>
        /// 送货平台
        /// </summary>
        public string DeliveryPlatform { get; set; }

        /// <summary>
        /// 登记回单时间
        /// </summary>
        public DateTime? ReceiptTime { get; set; }

        /// <summary>
        /// 登记回单人ID
        /// </summary>
        public string ReceiptStaffId { get; set; }

        /// <summary>
        /// 登记回单人姓名
        /// </summary>
        public string ReceiptStaffName { get; set; }

        /// <summary>
        /// 创建类型（NEW新产生单据/HUANCUN缓存单据）
        /// </summary>
        public string CreateType { get; set; }

        /// <summary>
        /// 原件上门取货费用
        /// </summary>
        public decimal? OutsetPickUpPay { get; set; }

        /// <summary>
        /// 原件代收货款力度
        /// </summary>
        public decimal? OutsetCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 回单确认时间
        /// </summary>
        public DateTime? ReceiptConfirmTime { get; set; }

        /// <summary>
        /// 回单确认人工号
        /// </summary>
        public string ReceiptConfirmStaffId { get; set; }

        /// <summary>
        /// 回单确认人姓名
        /// </summary>
        public string ReceiptConfirmStaffName { get; set; }

        /// <summary>
        /// 回单确认人类型（送货人/回单确认人/网点负责人）供界面显示数据时使用
        /// </summary>
        public string ReceiptConfirmType { get; set; }

        /// <summary>
        /// 回单确认人网点编号
        /// </summary>
        public string ReceiptConfirmStationId { get; set; }

        /// <summary>
        /// 回单确认人网点名称
        /// </summary>
        public string ReceiptConfirmStationName { get; set; }

        /// <summary>
        /// 现付（校验值）
        /// </summary>
        public decimal? SpotPayCheck { get; set; }

        /// <summary>
        /// 提付（校验值）
        /// </summary>
        public decimal? PickUpPayCheck { get; set; }

        /// <summary>
        /// 月结（校验值）
        /// </summary>
        public decimal? SupplementCheck { get; set; }

        /// <summary>
        /// 代收货款力度（校验值）
        /// </summary>
        public decimal? CollectionGoodsPaymentCheck { get; set; }

        /// <summary>
        /// 返货款力度（校验值）
        /// </summary>
        public decimal? ReturnGoodsPaymentCheck { get; set; }

        /// <summary>
        /// 中转费（校验值）
        /// </summary>
        public decimal? IntermediaryFeePaidCheck { get; set; }

        /// <summary>
        /// 手续费（校验值）
        /// </summary>
        public decimal? ServiceChargeCheck { get; set; }

        /// <summary>
        /// 合单合票数据统计时间
        /// </summary>
        public DateTime? StatisticsTime { get; set; }

        /// <summary>
        /// 统计时，提单表和其他扩展表的查询记录数量
        /// </summary>
        public int? StatisticsTimeRecordCount { get; set; }

        /// <summary>
        /// 发往托运方时间
        /// </summary>
        public DateTime? LoadingReturnTime { get; set; }

        /// <summary>
        /// 拆单号
        /// </summary>
        public string SplitNumber { get; set; }

        /// <summary>
        /// 开单时间（即录入时间 InputTime）
        /// </summary>
        public DateTime? OpenTime => InputTime;

        /// <summary>
        /// 配送时间（即 DeliveryTime）
        /// </summary>
        public DateTime? DistributionTime => DeliveryTime;

        /// <summary>
        /// 回单确认类型（ReceiptConfirmType 的枚举值），无法识别时为 null
        /// </summary>
        public StateEnum.ReceiptConfirmType? ReceiptConfirmCodeType
        {
            get
            {
                int code;
                return int.TryParse(ReceiptConfirmType, out code) ? (StateEnum.ReceiptConfirmType?)code : null;
            }
        }

        /// <summary>
        /// 代收服务费
        /// </summary>
        public decimal? CollectionServiceFee { get; set; }

        /// <summary>
        /// 其他支出
        /// </summary>
        public decimal? OtherExpenses { get; set; }

        /// <summary>
        /// 其他收费1
        /// </summary>
        public decimal? OtherCharges1 { get; set; }

        /// <summary>
        /// Overriding ToString means string interpolation, string.Format, Console output and any
        /// other code that turns this record into text gets the GetString result instead of the
        /// default type name. The text therefore covers whatever GetString reads from this record,
        /// and this record carries many nullable fields as well as contact and payment values.
        /// </summary>
        public override string ToString()
        {
            // GetString is not declared on this class, so the call binds to an extension method
            // brought in by one of the using directives. Removing the EvveRel.Domain.Seedwork
            // import, or renaming that method, stops this line from compiling. Any change to the
            // text format belongs inside GetString, where it also applies to every other type that
            // calls it.
            return this.GetString();
        }
    }
}
