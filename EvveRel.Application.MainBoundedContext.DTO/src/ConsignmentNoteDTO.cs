using EvveRel.Domain.Seedwork;
using System;
using System.Collections.Generic;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    ///托运单主信息。
    /// </summary>
    public class ConsignmentNoteDTO : ILockable
    {
        /// <summary>
        /// 托运单ID
        ///托运单ID
        /// </summary>
        public String ConsignmentNoteId { get; set; }
        /// <summary>
        /// 开单人ID
        ///开单人ID
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 托运单号
        ///托运单号
        /// </summary>
        public String ConsignmentNoteNumber { get; set; }
        /// <summary>
        /// 单号类型
        ///单号类型
        /// </summary>
        public String NumberType { get; set; }
        /// <summary>
        /// 物流内部单号
        ///物流内部单号
        /// </summary>
        public String SysNoteNumber { get; set; }
        /// <summary>
        /// 业务类型
        ///业务类型
        /// </summary>
        public String BusinessType { get; set; }
        /// <summary>
        /// 启运地
        ///启运地
        /// </summary>
        public String StartLocation { get; set; }
        /// <summary>
        /// 到达地
        ///到达地
        /// </summary>
        public String ArrivalLocation { get; set; }
        /// <summary>
        /// 到达站点
        ///到达站点
        /// </summary>
        public String ArrivalStationId { get; set; }
        /// <summary>
        /// 到达站点
        ///到达站点
        /// </summary>
        public String ArrivalStationName { get; set; }
        /// <summary>
        /// 标签编号
        ///标签编号
        /// </summary>
        public String TagNumber { get; set; }
        /// <summary>
        /// 托运日期
        ///托运日期
        /// </summary>
        public DateTime? ConsignmentDate { get; set; }
        /// <summary>
        /// 委托单位名称
        ///委托单位名称
        /// </summary>
        public String ConsignorName { get; set; }
        /// <summary>
        /// Attn:名称
        ///Attn:名称
        /// </summary>
        public String AttnName { get; set; }
        /// <summary>
        /// Attn:手机号码
        ///Attn:手机号码
        /// </summary>
        public String AttnMobile { get; set; }
        /// <summary>
        /// Attn:固定电话
        ///Attn:固定电话
        /// </summary>
        public String AttnPhone { get; set; }
        /// <summary>
        /// Attn:地址
        ///Attn:地址
        /// </summary>
        public String AttnAddress { get; set; }
        /// <summary>
        /// Attn:E-mail
        ///Attn:E-mail
        /// </summary>
        public String AttnEmail { get; set; }
        /// <summary>
        /// 收货客户名称
        ///收货客户名称
        /// </summary>
        public String ConsigneeName { get; set; }
        /// <summary>
        /// 联系人
        ///联系人
        /// </summary>
        public String ContactName { get; set; }
        /// <summary>
        /// 联系人手机
        ///联系人手机
        /// </summary>
        public String ContactMobile { get; set; }
        /// <summary>
        /// 联系电话
        ///联系电话
        /// </summary>
        public String ContactPhone { get; set; }
        /// <summary>
        /// 联系地址
        ///联系地址
        /// </summary>
        public String ContactAddress { get; set; }
        /// <summary>
        /// 联系人E-mail
        ///联系人E-mail
        /// </summary>
        public String ContactEmail { get; set; }
        /// <summary>
        /// 运输方式：市内、落地配
        ///运输方式：市内、落地配
        /// </summary>
        public String GoodsDeliveryWay { get; set; }
        /// <summary>
        /// 是否需要提货码
        ///是否需要提货码
        /// </summary>
        public String IsNeedPasswordPickUp { get; set; }
        /// <summary>
        /// 提货密码
        ///提货密码
        /// </summary>
        public String PickUpPassword { get; set; }
        /// <summary>
        /// 提货地址
        ///提货地址
        /// </summary>
        public String PickUpAddress { get; set; }
        /// <summary>
        /// 提货电话
        ///提货电话
        /// </summary>
        public String PickUpPhone { get; set; }
        /// <summary>
        /// 送货上门地址
        ///送货上门地址
        /// </summary>
        public String DeliveryAddress { get; set; }
        /// <summary>
        /// 送货上门联系人
        ///送货上门联系人
        /// </summary>
        public String DeliveryContactName { get; set; }
        /// <summary>
        /// 送货上门手机
        ///送货上门手机
        /// </summary>
        public String DeliveryContactMobile { get; set; }
        /// <summary>
        /// 是否加急运输
        ///是否加急运输
        /// </summary>
        public String IsUrgentTransport { get; set; }
        /// <summary>
        /// 回单份数
        ///回单份数
        /// </summary>
        public Int16? ReceiptQuantity { get; set; }
        /// <summary>
        /// 回单单号
        ///回单单号
        /// </summary>
        public String ReceiptNumber { get; set; }
        /// <summary>
        /// 签单证件名称
        ///签单证件名称
        /// </summary>
        public String SignCertificateName { get; set; }
        /// <summary>
        /// 是否签单通知
        ///是否签单通知
        /// </summary>
        public String IsNotificationDelivery { get; set; }
        /// <summary>
        /// 是否支付回单
        ///是否支付回单
        /// </summary>
        public String IsPaymentReceiptDelivery { get; set; }
        /// <summary>
        /// 其他服务约定
        ///其他服务约定
        /// </summary>
        public String OtherDeliveryAgreement { get; set; }
        /// <summary>
        /// 运费保价费
        ///运费保价费
        /// </summary>
        public Decimal? TotalFreightInsurance { get; set; }
        /// <summary>
        /// 运费保价值
        ///运费保价值
        /// </summary>
        public Decimal? TotalValueInsuredTransport { get; set; }
        /// <summary>
        /// 运费合计
        ///运费合计
        /// </summary>
        public Decimal? TotalFreightFee { get; set; }
        /// <summary>
        /// 总计共付
        ///总计共付
        /// </summary>
        public Decimal? TotalPayment { get; set; }
        /// <summary>
        /// 现付
        ///现付
        /// </summary>
        public Decimal? SpotPay { get; set; }
        /// <summary>
        /// 领取签单收款
        ///领取签单收款
        /// </summary>
        public Decimal? GetReceiptPay { get; set; }
        /// <summary>
        /// 月结
        ///月结
        /// </summary>
        public Decimal? MonthlyStatement { get; set; }
        /// <summary>
        /// 提货付
        ///提货付
        /// </summary>
        public Decimal? PickUpPay { get; set; }
        /// <summary>
        /// 到付
        ///到付
        /// </summary>
        public Decimal? DebtPay { get; set; }
        /// <summary>
        /// 代收货款(领取签单收款)
        ///代收货款(领取签单收款)
        /// </summary>
        public Decimal? CollectionGoodsPayment { get; set; }
        /// <summary>
        /// 是否中转件
        ///是否中转件
        /// </summary>
        public String IsIntermediary { get; set; }
        /// <summary>
        /// 中转费
        ///中转费
        /// </summary>
        public Decimal? IntermediaryFee { get; set; }
        /// <summary>
        /// 已付中转费
        ///已付中转费
        /// </summary>
        public Decimal? IntermediaryFeePaid { get; set; }
        /// <summary>
        /// 是否开票
        ///是否开票
        /// </summary>
        public String IsInvoice { get; set; }
        /// <summary>
        /// 开票人
        ///开票人
        /// </summary>
        public String InvoiceApplicant { get; set; }
        /// <summary>
        /// 开票金额
        ///开票金额
        /// </summary>
        public Decimal? InvoiceAmount { get; set; }
        /// <summary>
        /// 托运单备注
        ///托运单备注
        /// </summary>
        public String ConsignmentRemark { get; set; }
        /// <summary>
        /// 托运单物品
        ///托运单物品
        /// </summary>
        public String ConsignmentNoteArticle { get; set; }
        /// <summary>
        /// 业务员姓名
        ///业务员姓名
        /// </summary>
        public String SalesmanName { get; set; }
        /// <summary>
        /// 跟单员
        ///跟单员
        /// </summary>
        public String MerchandiserName { get; set; }
        /// <summary>
        /// 物流标签
        ///物流标签
        /// </summary>
        public String LogisticsLabel { get; set; }
        /// <summary>
        /// 录入时间
        ///录入时间
        /// </summary>
        public DateTime? InputTime { get; set; }
        /// <summary>
        /// 员工ID
        ///员工ID
        /// </summary>
        public String StaffId { get; set; }
        /// <summary>
        /// 员工姓名
        ///员工姓名
        /// </summary>
        public String StaffName { get; set; }
        /// <summary>
        /// 开票网点
        ///开票网点
        /// </summary>
        public String StationId { get; set; }
        /// <summary>
        /// 开票网点名称
        ///开票网点名称
        /// </summary>
        public String StationName { get; set; }
        /// <summary>
        /// 当前网点ID
        ///当前网点ID
        /// </summary>
        public String CurrentStationId { get; set; }
        /// <summary>
        /// 当前网点
        ///当前网点
        /// </summary>
        public String CurrentStationName { get; set; }
        /// <summary>
        /// 货名
        ///货名
        /// </summary>
        public String GoodsName { get; set; }
        /// <summary>
        /// 包装
        ///包装
        /// </summary>
        public String PackageName { get; set; }
        /// <summary>
        /// 总数量
        ///总数量
        /// </summary>
        public Int32? TotalQuantity { get; set; }
        /// <summary>
        /// 总重量
        ///总重量
        /// </summary>
        public Decimal? TotalWeight { get; set; }
        /// <summary>
        /// 总体积
        ///总体积
        /// </summary>
        public Decimal? TotalVolume { get; set; }
        /// <summary>
        /// 物品申报价值
        ///物品申报价值
        /// </summary>
        public Decimal? TotalDeclaredValue { get; set; }
        /// <summary>
        /// 是否修改：是、否
        ///是否修改：是、否
        /// </summary>
        public String IsModify { get; set; }
        /// <summary>
        /// 修改备注
        ///修改备注
        /// </summary>
        public String ModifyRemark { get; set; }
        /// <summary>
        /// 货物跟踪备注
        ///货物跟踪备注
        /// </summary>
        public String GoodsTrackingRemark { get; set; }
        /// <summary>
        /// 托运状态
        ///托运状态
        /// </summary>
        public String ConsignmentState { get; set; }
        /// <summary>
        /// 托运单状态
        ///托运单状态
        /// </summary>
        public String NoteState { get; set; }
        /// <summary>
        /// 失效时间
        ///失效时间
        /// </summary>
        public DateTime? InvalidTime { get; set; }
        /// <summary>
        /// 失效备注
        ///失效备注
        /// </summary>
        public String InvalidRemark { get; set; }
        /// <summary>
        /// 托运时间
        ///托运时间
        /// </summary>
        public DateTime? ConsignmentSubmitTime { get; set; }
        /// <summary>
        /// 数据提交状态
        ///数据提交状态
        /// </summary>
        public String DataSubmitState { get; set; }
        /// <summary>
        /// 签收单返回确认次数
        ///签收单返回确认次数
        /// </summary>
        public Int16? ReturnCount { get; set; }
        /// <summary>
        /// 签收单返回时间
        ///签收单返回时间
        /// </summary>
        public DateTime? ReturnTime { get; set; }
        /// <summary>
        /// 签收单返回账号
        ///签收单返回账号
        /// </summary>
        public String ReturnStaffId { get; set; }
        /// <summary>
        /// 签收单返回员工
        ///签收单返回员工
        /// </summary>
        public String ReturnStaffName { get; set; }
        /// <summary>
        /// 签收单返回站点
        ///签收单返回站点
        /// </summary>
        public String ReturnStationId { get; set; }
        /// <summary>
        /// 签收单返回站点
        ///签收单返回站点
        /// </summary>
        public String ReturnStationName { get; set; }
        /// <summary>
        /// 终止时间
        ///终止时间
        /// </summary>
        public DateTime? TerminateTime { get; set; }
        /// <summary>
        /// 终止账号ID
        ///终止账号ID
        /// </summary>
        public String TerminateStaffId { get; set; }
        /// <summary>
        /// 终止员工
        ///终止员工
        /// </summary>
        public String TerminateStaffName { get; set; }
        /// <summary>
        /// 终止站点ID
        ///终止站点ID
        /// </summary>
        public String TerminateStationId { get; set; }
        /// <summary>
        /// 终止站点
        ///终止站点
        /// </summary>
        public String TerminateStationName { get; set; }
        /// <summary>
        /// 终止备注
        ///终止备注
        /// </summary>
        public String TerminationRemark { get; set; }
        /// <summary>
        /// 终止揽货费
        ///终止揽货费
        /// </summary>
        public Decimal? TerminationPickUpFee { get; set; }
        /// <summary>
        /// 终止其他费
        ///终止其他费
        /// </summary>
        public Decimal? TerminationOtherFee { get; set; }
        /// <summary>
        /// 入库时间
        ///入库时间
        /// </summary>
        public DateTime? StorageTime { get; set; }
        /// <summary>
        /// 入库账号
        ///入库账号
        /// </summary>
        public String StorageStaffId { get; set; }
        /// <summary>
        /// 入库员工
        ///入库员工
        /// </summary>
        public String StorageStaffName { get; set; }
        /// <summary>
        /// 入库站点
        ///入库站点
        /// </summary>
        public String StorageStationId { get; set; }
        /// <summary>
        /// 入库站点
        ///入库站点
        /// </summary>
        public String StorageStationName { get; set; }
        /// <summary>
        /// 拆分次数
        ///拆分次数
        /// </summary>
        public Int16? SplitCount { get; set; }
        /// <summary>
        /// 剩余数量
        ///剩余数量
        /// </summary>
        public Int32? RemainderQuantity { get; set; }
        /// <summary>
        /// 剩余重量
        ///剩余重量
        /// </summary>
        public Decimal? RemainderWeight { get; set; }
        /// <summary>
        /// 剩余体积
        ///剩余体积
        /// </summary>
        public Decimal? RemainderVolume { get; set; }
        /// <summary>
        /// 是否异常件
        ///是否异常件
        /// </summary>
        public String IsAbnormal { get; set; }
        /// <summary>
        /// 到达揽货费
        ///到达揽货费
        /// </summary>
        public Decimal? ArrivalPickUpPay { get; set; }
        /// <summary>
        /// 到达代收货款
        ///到达代收货款
        /// </summary>
        public Decimal? ArrivalCollectionGoodsPayment { get; set; }
        /// <summary>
        /// 入库费
        ///入库费
        /// </summary>
        public Decimal? StorageFee { get; set; }
        /// <summary>
        /// 配送员姓名
        ///配送员姓名
        /// </summary>
        public String DeliveryPersonName { get; set; }
        /// <summary>
        /// 配送员电话
        ///配送员电话
        /// </summary>
        public String DeliveryPersonPhone { get; set; }
        /// <summary>
        /// 配送备注
        ///配送备注
        /// </summary>
        public String DeliveryRemark { get; set; }
        /// <summary>
        /// 配送日期
        ///配送日期
        /// </summary>
        public DateTime? DeliveryTime { get; set; }
        /// <summary>
        /// 配送账号
        ///配送账号
        /// </summary>
        public String DeliveryStaffId { get; set; }
        /// <summary>
        /// 配送员工
        ///配送员工
        /// </summary>
        public String DeliveryStaffName { get; set; }
        /// <summary>
        /// 配送站点
        ///配送站点
        /// </summary>
        public String DeliveryStationId { get; set; }
        /// <summary>
        /// 配送站点
        ///配送站点
        /// </summary>
        public String DeliveryStationName { get; set; }
        /// <summary>
        /// 配送平台
        ///配送平台
        /// </summary>
        public String DeliveryPlatform { get; set; }
        /// <summary>
        /// 回单日期
        ///回单日期
        /// </summary>
        public DateTime? ReceiptTime { get; set; }
        /// <summary>
        /// 回单账号
        ///回单账号
        /// </summary>
        public String ReceiptStaffId { get; set; }
        /// <summary>
        /// 回单员工
        ///回单员工
        /// </summary>
        public String ReceiptStaffName { get; set; }
        /// <summary>
        /// 财务托运审核状态
        ///财务托运审核状态
        /// </summary>
        public String FinancialAuditState { get; set; }
        /// <summary>
        /// 财务托运审核备注
        ///财务托运审核备注
        /// </summary>
        public String FinancialReceiveAuditRemark { get; set; }
        /// <summary>
        /// 财务托运审核时间
        ///财务托运审核时间
        /// </summary>
        public DateTime? FinancialReceiveAuditTime { get; set; }
        /// <summary>
        /// 财务配送审核备注
        ///财务配送审核备注
        /// </summary>
        public String FinancialDeliveryAuditRemark { get; set; }
        /// <summary>
        /// 财务配送审核时间
        ///财务配送审核时间
        /// </summary>
        public DateTime? FinancialDeliveryAuditTime { get; set; }
        /// <summary>
        /// 财务托运汇总状态：待托运审核、待配送审核、已托运审核、已配送审核、作废单
        ///财务托运汇总状态
        /// </summary>
        public String FinancialConcludeState { get; set; }
        /// <summary>
        /// 财务托运汇总记录账号ID
        ///财务托运汇总记录账号ID
        /// </summary>
        public String FinancialConcludeRecordId { get; set; }
        /// <summary>
        /// 到达入库时间
        ///到达入库时间
        /// </summary>
        public DateTime? ArrivalStorageTime { get; set; }
        /// <summary>
        /// 到达入库账号
        ///到达入库账号
        /// </summary>
        public String ArrivalStorageStaffId { get; set; }
        /// <summary>
        /// 到达入库员工
        ///到达入库员工
        /// </summary>
        public String ArrivalStorageStaffName { get; set; }
        /// <summary>
        /// 到达入库站点
        ///到达入库站点
        /// </summary>
        public String ArrivalStorageStationId { get; set; }
        /// <summary>
        /// 到达入库站点
        ///到达入库站点
        /// </summary>
        public String ArrivalStorageStationName { get; set; }
        /// <summary>
        /// 是否回单：是、否
        ///是否回单：是、否
        /// </summary>
        public String IsReceipt { get; set; }
        /// <summary>
        /// 配送费
        ///配送费
        /// </summary>
        public Decimal? DeliveryCharge { get; set; }
        /// <summary>
        /// 运费
        ///运费
        /// </summary>
        public Decimal? BasicFreightFee { get; set; }
        /// <summary>
        /// 唯一码
        ///唯一码
        /// </summary>
        public String UniqueCode { get; set; }
        /// <summary>
        /// 修改托运单时间
        ///修改托运单时间
        /// </summary>
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// 第一次托运时间
        ///第一次托运时间
        /// </summary>
        public DateTime? ConsignmentSubmitTimeFirst { get; set; }
        /// <summary>
        /// 开单类型
        ///开单类型
        /// </summary>
        public String CreateType { get; set; }
        /// <summary>
        /// 付款条款
        ///付款条款
        /// </summary>
        public String PaymentTerm { get; set; }
        /// <summary>
        /// 已付入库费
        ///已付入库费
        /// </summary>
        public Decimal? PayStorageFee { get; set; }
        /// <summary>
        /// 已付配送员提成
        ///已付配送员提成
        /// </summary>
        public Decimal? PayDeliveryCharge { get; set; }
        /// <summary>
        /// 揽派费
        ///揽派费
        /// </summary>
        public Decimal? PickUpFee { get; set; }
        /// <summary>
        /// 配送服务费
        ///配送服务费
        /// </summary>
        public Decimal? DeliveryFee { get; set; }
        /// <summary>
        /// 其他费用
        ///其他费用
        /// </summary>
        public Decimal? OtherFee { get; set; }
        /// <summary>
        /// 托运日期
        ///托运日期
        /// </summary>
        public DateTime? ConsignorReconciliationTime { get; set; }
        /// <summary>
        /// 委托单位对账备注
        ///委托单位对账备注
        /// </summary>
        public String ConsignorReconciliationRemark { get; set; }
        /// <summary>
        /// 计划揽货时间
        ///计划揽货时间
        /// </summary>
        public DateTime? PlanPickUpTime { get; set; }
        /// <summary>
        /// 计划揽货地址
        ///计划揽货地址
        /// </summary>
        public String PlanPickUpAddress { get; set; }
        /// <summary>
        /// 计划揽货联系人
        ///计划揽货联系人
        /// </summary>
        public String PlanPickUpContactName { get; set; }
        /// <summary>
        /// 计划揽货联系人电话
        ///计划揽货联系人电话
        /// </summary>
        public String PlanPickUpContactPhone { get; set; }
        /// <summary>
        /// 计划托运状态：待揽货审核、待托运、异常取消、已作废
        ///计划托运状态
        /// </summary>
        public String PlanConsignmentState { get; set; }
        /// <summary>
        /// 计划托运时间
        ///计划托运时间
        /// </summary>
        public DateTime? PlanConsignmentSubmitTime { get; set; }
        /// <summary>
        /// 揽货现付
        ///揽货现付
        /// </summary>
        public Decimal? OutsetPickUpPay { get; set; }
        /// <summary>
        /// 揽货代收货款
        ///揽货代收货款
        /// </summary>
        public Decimal? OutsetCollectionGoodsPayment { get; set; }
        /// <summary>
        /// 改派配送提成
        ///改派配送提成
        /// </summary>
        public Decimal? DeliveryPayReconsignmentFee { get; set; }
        /// <summary>
        /// 揽调审核标志
        ///揽调审核标志
        /// </summary>
        public String ConcludeReceiveId { get; set; }
        /// <summary>
        /// 配调审核标志
        ///配调审核标志
        /// </summary>
        public String ConcludeDeliveryId { get; set; }
        /// <summary>
        /// 签收单收回确认时间
        ///签收单收回确认时间
        /// </summary>
        public DateTime? ReceiptConfirmTime { get; set; }
        /// <summary>
        /// 签收单收回确认账号ID
        ///签收单收回确认账号ID
        /// </summary>
        public String ReceiptConfirmStaffId { get; set; }
        /// <summary>
        /// 签收单收回确认员工
        ///签收单收回确认员工
        /// </summary>
        public String ReceiptConfirmStaffName { get; set; }
        /// <summary>
        /// 预付代收货款
        ///预付代收货款
        /// </summary>
        public Decimal? AdvanceCollectionGoodsPayment { get; set; }
        /// <summary>
        /// 服务费
        ///服务费
        /// </summary>
        public Decimal? ServiceCharge { get; set; }
        /// <summary>
        /// 已付服务费
        ///已付服务费
        /// </summary>
        public Decimal? PayServiceCharge { get; set; }
        /// <summary>
        /// 签收单收回方式
        ///签收单收回方式
        /// </summary>
        public String ReceiptConfirmType { get; set; }
        /// <summary>
        /// 签收单收回确认站点ID
        ///签收单收回确认站点ID
        /// </summary>
        public String ReceiptConfirmStationId { get; set; }
        /// <summary>
        /// 签收单收回确认站点
        ///签收单收回确认站点
        /// </summary>
        public String ReceiptConfirmStationName { get; set; }
        /// <summary>
        /// 空单使用账号ID
        ///空单使用账号ID
        /// </summary>
        public String BlankConsumingStaffId { get; set; }
        /// <summary>
        /// 空单使用计划操作员
        ///空单使用计划操作员
        /// </summary>
        public String BlankConsumingStaffName { get; set; }
        /// <summary>
        /// 空单使用计划时间
        ///空单使用计划时间
        /// </summary>
        public DateTime? BlankConsumingTime { get; set; }
        /// <summary>
        /// 空单批次号
        ///空单批次号
        /// </summary>
        public String BlankBatchNumber { get; set; }
        /// <summary>
        /// 空单状态
        ///空单状态
        /// </summary>
        public String BlankConsignmentState { get; set; }
        /// <summary>
        /// 计划揽货员
        ///计划揽货员
        /// </summary>
        public String BlankConsumingName { get; set; }
        /// <summary>
        /// 取件人身份证号
        ///取件人身份证号
        /// </summary>
        public String DeliveryPersonIDNumber { get; set; }
        /// <summary>
        /// 计划托运完成日期
        ///计划托运完成日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 单次回单打印次数
        ///单次回单打印次数
        /// </summary>
        public Int16? SingleReceiptCount { get; set; }
        /// <summary>
        /// 网上订单号
        ///网上订单号
        /// </summary>
        public String OnlineOrderNumber { get; set; }
        /// <summary>
        /// 改派配送服务平台:供自研旧系统对应的channel_code的
        ///改派配送服务平台
        /// </summary>
        public String ReconsignmentPlatform { get; set; }
        /// <summary>
        /// 合单状态
        ///合单状态
        /// </summary>
        public String CombineState { get; set; }
        /// <summary>
        /// 达到城市公司编号
        ///达到城市公司编号
        /// </summary>
        public Int32? ArrivalCompanyUserId { get; set; }
        /// <summary>
        /// 达到城市公司名称
        ///达到城市公司名称
        /// </summary>
        public String ArrivalCompanyName { get; set; }
        /// <summary>
        /// /头程承运城市公司编号/dc_consignment_note新增字段
        ///头程承运城市公司编号
        /// </summary>
        public Int32? TransportCompanyUserId { get; set; }
        /// <summary>
        /// /头程承运城市公司编号/dc_consignment_note新增字段
        ///头程承运城市公司编号
        /// </summary>
        public String TransportCompanyName { get; set; }
        /// <summary>
        /// 线路ID
        /// </summary>
        public String LineId { get; set; }
        /// <summary>
        /// 预计发件时间点
        /// </summary>
        public String LineStartLocation { get; set; }
        /// <summary>
        /// 预计到件时间点
        /// </summary>
        public String LineArrivalLocation { get; set; }
        /// <summary>
        /// 盘点删除托盘备注
        /// </summary>
        public String TrayNumberRemark { get; set; }
        /// <summary>
        /// 总品牌方使用费
        /// </summary>
        public Decimal? TotalTrayUseFee { get; set; }
        /// <summary>
        /// 托运单明细信息
        /// </summary>
        public List<ConsignmentNoteDetailDTO> ConsignmentNoteDetailList { get; set; }
        /// <summary>
        /// 托运单对应的托盘信息
        /// </summary>
        public List<ConsignmentTrayDetailDTO> ConsignmentTrayDetailList { get; set; }
        /// <summary>
        /// 托运单所属的汇总记录
        /// </summary>
        public ConcludeConsignmentRecordDTO ConcludeConsignmentRecord { get; set; }
        /// <summary>
        /// 短信记录自增数字
        /// 流水号
        /// </summary>
        public String SmsRecordNumber { get; set; }
        /// <summary>
        /// 封发数字 1：已封发
        /// </summary>
        public int ConcludeFlag { get; set; }
        /// <summary>
        /// /拆托运单标志：0 【拆分】 :托运单
        /// </summary>
        public int SplitFlag { get; set; }
        /// <summary>
        /// /拆托运单表编号/dc_consignment_note新增字段
        /// </summary>
        public String SplitNumber { get; set; }
        /// <summary>
        /// /托运单拆单条目/
        /// </summary>
        public List<ConsignmentNoteSplitRecordDTO> ConsignmentNoteSplitRecordList { get; set; }
        /// <summary>
        /// 补价
        /// </summary>
        public Decimal? ConsignmentSupplement { get; set; }
        /// <summary>
        /// 退返代收货款
        /// </summary>
        public Decimal? CollectionGoodsPaymentReturn { get; set; }
        /// <summary>
        /// 委托单位信息备忘
        /// </summary>
        public String ConsignorInformationMemo { get; set; }
        /// <summary>
        /// 收货客户信息备忘
        /// </summary>
        public String ConsigneeInformationMemo { get; set; }
        /// <summary>
        /// 改派托运单ID
        /// </summary>
        public String ReconsignmentNoteId { get; set; }
        /// <summary>
        /// 改派托运单号
        /// </summary>
        public String ReconsignmentNoteNumber { get; set; }
        /// <summary>
        /// 新增改派托运单状态
        /// </summary>
        public String ReconsignmentNoteState { get; set; }
        /// <summary>
        /// 补单时间
        /// </summary>
        public DateTime? SupplementaryTime { get; set; }
        /// <summary>
        /// 创建时间（即录入时间 InputTime）
        /// </summary>
        public DateTime? CreateDatetime => InputTime;
        /// <summary>
        /// 货品重量单位的取值（与明细的 WeightUnit 比较）
        /// </summary>
        public static class WeightUnitEnum
        {
            /// <summary>
            /// 公斤（StateEnum.WeightUnit.Kg）
            /// </summary>
            public const string VQPQ8VVuP9i = "2";
            /// <summary>
            /// 方（立方米），排在 StateEnum.WeightUnit 的吨、公斤、斤之后
            /// </summary>
            public const string Vg1JQwFaF6W = "4";
        }
        /// <summary>
        /// This field holds the current lock owner record for this note. It stays null until a lock
        /// is assigned through Locker, and this class never sets it on its own. Code that reads
        /// Locker must handle null, because null means no owner has been attached.
        /// </summary>
        private ResourcesOccupiedDTO locker;
        #region ILockable 成员

        /// <summary>
        /// The lock is keyed by ConsignmentNoteId, so a note whose ID is still null or unset has no
        /// identity to lock on. Assign the ID before taking or checking a lock. Changing the key to
        /// another field, such as ConsignmentNoteNumber, changes which notes are treated as the
        /// same resource, and existing lock records would no longer match.
        /// </summary>
        public string LockerIdentity => ConsignmentNoteId;

        /// <summary>
        /// This fixed code marks every lock from this record as a consignment-note lock. Lock
        /// records are told apart by this value together with LockerIdentity, so two lockable types
        /// must never share a code. Changing it stops existing locks on notes from matching, so a
        /// note could then be locked twice.
        /// </summary>
        public short ResourceType => 4;
        /// <summary>
        /// This property gives read and write access to the lock owner held in the private field.
        /// It performs no checks, so assigning a new owner silently replaces any earlier one, and
        /// assigning null clears it. Any rule about who may take or release the lock has to be
        /// enforced by the caller.
        /// </summary>
        public ResourcesOccupiedDTO Locker { get => locker; set => locker = value; }

        #region ToString

        /// <summary>
        /// The printed text comes from the shared GetString helper, so it covers whatever fields
        /// that helper walks. Adding or removing properties changes the output without any edit
        /// here. This output includes contact phones, addresses, the pick-up password and the ID
        /// number of the person collecting the goods, so think before logging it.
        /// </summary>
        public override string ToString()
        {
            // The type argument is passed explicitly as this class. A subclass that does not
            // override ToString would therefore still print according to this type.
            return this.GetString<ConsignmentNoteDTO>();
        }

        #endregion //ToString

        #endregion //ILockable 成员
    }
}
