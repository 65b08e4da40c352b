namespace EvveRel.Application.MainBoundedContext.DTO
{
    #region 引用命名空间

    using System;
    using System.Collections.Generic;
    using EvveRel.Domain.Seedwork;

    #endregion

    /// <summary>
    /// 网点备用金合并报表数据传输对象
    /// </summary>
    public class StationCashReportDTO
    {
        #region 属性

        /// <summary>
        /// 获取或设置 网点报表标识
        /// </summary>
        public string StationCashReportId { get; set; }

        /// <summary>
        /// 获取或设置 公司用户标识
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 获取或设置 网点标识
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 获取或设置 网点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 获取或设置 报表日期
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// 获取或设置 数据提交状态
        /// </summary>
        public string DataSubmitState { get; set; }

        /// <summary>
        /// 获取或设置 网点提交时间
        /// </summary>
        public DateTime? StationSubmitTime { get; set; }

        /// <summary>
        /// 获取或设置 网点经办人标识
        /// </summary>
        public string StationStaffId { get; set; }

        /// <summary>
        /// 获取或设置 网点经办人名称
        /// </summary>
        public string StationStaffName { get; set; }

        /// <summary>
        /// 获取或设置 网点经办人职务名称
        /// </summary>
        public string StationStaffPostName { get; set; }

        /// <summary>
        /// 获取或设置 财务提交时间
        /// </summary>
        public DateTime? FinancialSubmitTime { get; set; }

        /// <summary>
        /// 获取或设置 财务经办人标识
        /// </summary>
        public string FinancialStaffId { get; set; }

        /// <summary>
        /// 获取或设置 财务经办人名称
        /// </summary>
        public string FinancialStaffName { get; set; }

        /// <summary>
        /// 获取或设置 运营查看时间
        /// </summary>
        public DateTime? OperationReadTime { get; set; }

        #region 备用金额度

        /// <summary>
        /// 获取或设置 昨日备用金余额
        /// </summary>
        public decimal? PreviousBalance { get; set; }

        /// <summary>
        /// 获取或设置 当前备用金余额
        /// </summary>
        public decimal? CurrentBalance { get; set; }

        /// <summary>
        /// 获取或设置 补充资金
        /// </summary>
        public decimal? FundsSupplement { get; set; }

        /// <summary>
        /// 获取或设置 补充（收款）经办人名称
        /// </summary>
        public string AttnNameSupplement { get; set; }

        /// <summary>
        /// 获取或设置 补充（收款）业务责任人名称
        /// </summary>
        public string ResponsibleNameSupplemen { get; set; }

        /// <summary>
        /// 获取或设置 当日上缴资金
        /// </summary>
        public decimal? FundsTurnedOver { get; set; }

        /// <summary>
        /// 获取或设置 上缴（支出）经办人名称
        /// </summary>
        public string AttnNameTurnedOver { get; set; }

        /// <summary>
        /// 获取或设置 上缴（支出）业务责任人名称
        /// </summary>
        public string ResponsibleNameTurnedOver { get; set; }

        #endregion

        #region 货物收入

        /// <summary>
        /// 获取或设置 网点代收货款
        /// </summary>
        public decimal? ConsignmentSpotPay { get; set; }

        /// <summary>
        /// 获取或设置 上门代收货款
        /// </summary>
        public decimal? ConsignmentPickUpPay { get; set; }

        /// <summary>
        /// 获取或设置 仓储费
        /// </summary>
        public decimal? StorageFee { get; set; }

        /// <summary>
        /// 获取或设置 到付提付款（提财务确认）
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }

        /// <summary>
        /// 获取或设置 提付托寄物费
        /// </summary>
        public decimal? DeliveryCharge { get; set; }

        #endregion

        #region 货物费用

        /// <summary>
        /// 获取或设置 取件工本费
        /// </summary>
        public decimal? PickUpCost { get; set; }

        /// <summary>
        /// 获取或设置 发出交通费
        /// </summary>
        public decimal? DepartureVehicleCost { get; set; }

        /// <summary>
        /// 获取或设置 到达交通费
        /// </summary>
        public decimal? ArrivalVehicleCost { get; set; }

        /// <summary>
        /// 获取或设置 发出外包费
        /// </summary>
        public decimal? DepartureOutsourcingCost { get; set; }

        /// <summary>
        /// 获取或设置 到达外包费
        /// </summary>
        public decimal? ArrivalOutsourcingCost { get; set; }

        /// <summary>
        /// 获取或设置 发出转件费
        /// </summary>
        public decimal? ReconsignmentCost { get; set; }

        /// <summary>
        /// 获取或设置 中介费支付
        /// </summary>
        public decimal? IntermediaryFeePaid { get; set; }

        #endregion

        #region 收货款支票

        /// <summary>
        /// 获取或设置 网点代收货款
        /// </summary>
        public decimal? ConsignmentSpotPayCheck { get; set; }

        /// <summary>
        /// 获取或设置 上门代收货款
        /// </summary>
        public decimal? ConsignmentPickUpPayCheck { get; set; }

        /// <summary>
        /// 获取或设置 仓储费
        /// </summary>
        public decimal? StorageFeeCheck { get; set; }

        /// <summary>
        /// 获取或设置 到付托寄物费
        /// </summary>
        public decimal? CollectionGoodsPaymentCheck { get; set; }

        /// <summary>
        /// 获取或设置 提付托寄物费
        /// </summary>
        public decimal? DeliveryChargeCheck { get; set; }

        /// <summary>
        /// 获取或设置 代收补交款
        /// </summary>
        public decimal? ConsignmentSupplementCheck { get; set; }

        /// <summary>
        /// 获取或设置 其它收入
        /// </summary>
        public decimal? OtherRevenueCheck { get; set; }

        #endregion

        #region 业务活动支票

        /// <summary>
        /// 获取或设置 取件工本费
        /// </summary>
        public decimal? PickUpCostCheck { get; set; }

        /// <summary>
        /// 获取或设置 发出运荷
        /// </summary>
        public decimal? DepartureVehicleCostCheck { get; set; }

        /// <summary>
        /// 获取或设置 到达运荷
        /// </summary>
        public decimal? ArrivalVehicleCostCheck { get; set; }

        /// <summary>
        /// 获取或设置 发出外包费
        /// </summary>
        public decimal? DepartureOutsourcingCostCheck { get; set; }

        /// <summary>
        /// 获取或设置 到达外包费
        /// </summary>
        public decimal? ArrivalOutsourcingCostCheck { get; set; }

        /// <summary>
        /// 获取或设置 发出转接费
        /// </summary>
        public decimal? ReconsignmentCostCheck { get; set; }

        /// <summary>
        /// 获取或设置 中介费支付
        /// </summary>
        public decimal? IntermediaryFeePaidCheck { get; set; }

        /// <summary>
        /// 获取或设置 退货款支付
        /// </summary>
        public decimal? ReturnGoodsPaymentCheck { get; set; }

        /// <summary>
        /// 获取或设置 其它支出
        /// </summary>
        public decimal? OtherExpenditureCheck { get; set; }

        #endregion

        #region 货物收入件数

        /// <summary>
        /// 获取或设置 代收货款
        /// </summary>
        public int? ConsignmentSpotPayCount { get; set; }

        /// <summary>
        /// 获取或设置 上门代收货款
        /// </summary>
        public int? ConsignmentPickUpPayCount { get; set; }

        /// <summary>
        /// 获取或设置 存储费
        /// </summary>
        public int? StorageFeeCount { get; set; }

        /// <summary>
        /// 获取或设置 到付费
        /// </summary>
        public int? CollectionGoodsPaymentCount { get; set; }

        /// <summary>
        /// 获取或设置 提付费
        /// </summary>
        public int? DeliveryChargeCount { get; set; }
        #endregion

        #region 货物费用件数

        /// <summary>
        /// 获取或设置 取件工本费
        /// </summary>
        public int? PickUpCostCount { get; set; }

        /// <summary>
        /// 获取或设置 发出交通费
        /// </summary>
        public int? DepartureVehicleCostCount { get; set; }

        /// <summary>
        /// 获取或设置 到达交通费
        /// </summary>
        public int? ArrivalVehicleCostCount { get; set; }

        /// <summary>
        /// 获取或设置 发出外包费
        /// </summary>
        public int? DepartureOutsourcingCostCount { get; set; }

        /// <summary>
        /// 获取或设置 到达外包费
        /// </summary>
        public int? ArrivalOutsourcingCostCount { get; set; }

        /// <summary>
        /// 获取或设置 发出转件费
        /// </summary>
        public int? ReconsignmentCostCount { get; set; }

        /// <summary>
        /// 获取或设置 中介费支付
        /// </summary>
        public int? IntermediaryFeePaidCount { get; set; }

        #endregion

        #region 收货款支票件数

        /// <summary>
        /// 获取或设置 代收货款
        /// </summary>
        public int? ConsignmentSpotPayAdjust { get; set; }

        /// <summary>
        /// 获取或设置 上门代收货款
        /// </summary>
        public int? ConsignmentPickUpPayAdjust { get; set; }

        /// <summary>
        /// 获取或设置 存储费
        /// </summary>
        public int? StorageFeeAdjust { get; set; }

        /// <summary>
        /// 获取或设置 到付款
        /// </summary>
        public int? CollectionGoodsPaymentAdjust { get; set; }

        /// <summary>
        /// 获取或设置 提付费
        /// </summary>
        public int? DeliveryChargeAdjust { get; set; }

        /// <summary>
        /// 获取或设置 代收补交款
        /// </summary>
        public int? ConsignmentSupplementAdjust { get; set; }

        /// <summary>
        /// 获取或设置 其它收入
        /// </summary>
        public int? OtherRevenueAdjust { get; set; }

        #endregion

        #region 业务活动支票件数

        /// <summary>
        /// 获取或设置 取件工本费
        /// </summary>
        public int? PickUpCostAdjust { get; set; }

        /// <summary>
        /// 获取或设置 发出交通费
        /// </summary>
        public int? DepartureVehicleCostAdjust { get; set; }

        /// <summary>
        /// 获取或设置 到达交通费
        /// </summary>
        public int? ArrivalVehicleCostAdjust { get; set; }

        /// <summary>
        /// 获取或设置 发出外包费
        /// </summary>
        public int? DepartureOutsourcingCostAdjust { get; set; }

        /// <summary>
        /// 获取或设置 到达外包费
        /// </summary>
        public int? ArrivalOutsourcingCostAdjust { get; set; }

        /// <summary>
        /// 获取或设置 发出转送费
        /// </summary>
        public int? ReconsignmentCostAdjust { get; set; }

        /// <summary>
        /// 获取或设置 中介费支付
        /// </summary>
        public int? IntermediaryFeePaidAdjust { get; set; }

        /// <summary>
        /// 获取或设置 退货款支付
        /// </summary>
        public int? ReturnGoodsPaymentAdjust { get; set; }

        /// <summary>
        /// 获取或设置 其它支出
        /// </summary>
        public int? OtherExpenditureAdjust { get; set; }

        #endregion

        /// <summary>
        /// 获取或设置 收入审核时间
        /// </summary>
        public DateTime? RevenueAuditTime { get; set; }

        /// <summary>
        /// 获取或设置 支出审核时间
        /// </summary>
        public DateTime? ExpenditureAuditTime { get; set; }

        /// <summary>
        /// 获取或设置 退货款支付
        /// </summary>
        public decimal? ReturnGoodsPayment { get; set; }

        #region 转寄件量

        /// <summary>
        /// 获取或设置 转寄总件量
        /// </summary>
        public int? ConsignmentCount { get; set; }

        /// <summary>
        /// 获取或设置 转寄总件量
        /// </summary>
        public int? DeliveryCount { get; set; }

        /// <summary>
        /// 获取或设置 转寄总件量
        /// </summary>
        public int? LoadingCount { get; set; }

        /// <summary>
        /// 获取或设置 转寄总件量
        /// </summary>
        public int? OutsourcingCount { get; set; }

        /// <summary>
        /// 获取或设置 转寄总件量
        /// </summary>
        public int? ReconsignmentCount { get; set; }

        /// <summary>
        /// 获取或设置 转寄总件量
        /// </summary>
        public int? PickUpSettlementCount { get; set; }

        #endregion

        /// <summary>
        /// 获取或设置 总量件日估量之收入
        /// </summary>
        public decimal? ConsignmentRevenueCount { get; set; }

        /// <summary>
        /// 获取或设置 总量件日估量之支出
        /// </summary>
        public decimal? ConsignmentExpenditureCount { get; set; }

        /// <summary>
        /// 获取或设置 总量件日估量之收入
        /// </summary>
        public decimal? DeliveryRevenueCount { get; set; }

        /// <summary>
        /// 获取或设置 装车日估量
        /// </summary>
        public decimal? LoadingExpenditureCount { get; set; }

        /// <summary>
        /// 获取或设置 外包日估量
        /// </summary>
        public decimal? OutsourcingExpenditureCount { get; set; }

        /// <summary>
        /// 获取或设置 日转接收入
        /// </summary>
        public decimal? ReconsignmentRevenueCount { get; set; }

        /// <summary>
        /// 获取或设置 日转接支出
        /// </summary>
        public decimal? ReconsignmentExpenditureCount { get; set; }

        /// <summary>
        /// 获取或设置 日件量多倍率之支出
        /// </summary>
        public decimal? PickUpExpenditureCount { get; set; }

        #region 转寄件量

        /// <summary>
        /// 获取或设置 总转寄件量
        /// </summary>
        public int? ConsignmentAdjust { get; set; }

        /// <summary>
        /// 获取或设置 装车转寄件量
        /// </summary>
        public int? LoadingAdjust { get; set; }

        /// <summary>
        /// 获取或设置 外包转寄件量
        /// </summary>
        public int? OutsourcingAdjust { get; set; }

        /// <summary>
        /// 获取或设置 转接转寄件量
        /// </summary>
        public int? ReconsignmentAdjust { get; set; }

        /// <summary>
        /// 获取或设置 取件转寄件量
        /// </summary>
        public int? PickUpSettlementAdjust { get; set; }

        /// <summary>
        /// 获取或设置 补充资金总额
        /// </summary>
        public int? FundsSupplementAdjust { get; set; }

        /// <summary>
        /// 获取或设置 上缴资金总额 
        /// </summary>
        public int? FundsTurnedOverAdjust { get; set; }

        #endregion

        /// <summary>
        /// 获取或设置 总量件日估量之收入
        /// </summary>
        public decimal? ConsignmentRevenueAdjust { get; set; }

        /// <summary>
        /// 获取或设置 总量件日估量之支出
        /// </summary>
        public decimal? ConsignmentExpenditureAdjust { get; set; }

        /// <summary>
        /// 获取或设置 装车日估量
        /// </summary>
        public decimal? LoadingExpenditureAdjust { get; set; }

        /// <summary>
        /// 获取或设置 外包日估量之支出
        /// </summary>
        public decimal? OutsourcingExpenditureAdjust { get; set; }

        /// <summary>
        /// 获取或设置 日转接收入
        /// </summary>
        public decimal? ReconsignmentRevenueAdjust { get; set; }

        /// <summary>
        /// 获取或设置 日转接支出
        /// </summary>
        public decimal? ReconsignmentExpenditureAdjust { get; set; }

        /// <summary>
        /// 获取或设置 取件支出
        /// </summary>
        public decimal? PickUpExpenditureAdjust { get; set; }

        /// <summary>
        /// 获取或设置 总量件日估量之收入
        /// </summary>
        public decimal? ConsignmentRevenueCheck { get; set; }

        /// <summary>
        /// 获取或设置 总量件日估量之支出
        /// </summary>
        public decimal? ConsignmentExpenditureCheck { get; set; }

        /// <summary>
        /// 获取或设置 总量件日估量之收入
        /// </summary>
        public decimal? DeliveryRevenueCheck { get; set; }

        /// <summary>
        /// 获取或设置 装车日估量
        /// </summary>
        public decimal? LoadingExpenditureCheck { get; set; }

        /// <summary>
        /// 获取或设置 外包日估量之支出
        /// </summary>
        public decimal? OutsourcingExpenditureCheck { get; set; }

        /// <summary>
        /// 获取或设置 日转接收入
        /// </summary>
        public decimal? ReconsignmentRevenueCheck { get; set; }

        /// <summary>
        /// 获取或设置 日转接支出
        /// </summary>
        public decimal? ReconsignmentExpenditureCheck { get; set; }

        /// <summary>
        /// 获取或设置 取件支出
        /// </summary>
        public decimal? PickUpExpenditureCheck { get; set; }

        /// <summary>
        /// 获取或设置 日客服费
        /// </summary>
        public decimal? ServiceCharge { get; set; }

        /// <summary>
        /// 获取或设置 运荷日估量
        /// </summary>
        public decimal? VehicleCost { get; set; }

        /// <summary>
        /// 获取或设置 外包日估量
        /// </summary>
        public decimal? OutsourcingCost { get; set; }

        /// <summary>
        /// 获取或设置 装卸日估量
        /// </summary>
        public decimal? HandlingCost { get; set; }

        /// <summary>
        /// 获取或设置 日网点代收货款支出
        /// </summary>
        public decimal? ServiceChargeCheck { get; set; }

        /// <summary>
        /// 获取或设置 运荷日估量
        /// </summary>
        public decimal? VehicleCostCheck { get; set; }


        /// <summary>
        /// 获取或设置 外包日估量之支出
        /// </summary>
        public decimal? OutsourcingCostCheck { get; set; }

        /// <summary>
        /// 获取或设置 装卸日估量
        /// </summary>
        public decimal? HandlingCostCheck { get; set; }

        /// <summary>
        /// 获取或设置 日网点代收货款支出
        /// </summary>
        public decimal? ConsignmentSpotPayMakeup{ get; set; }

        /// <summary>
        /// 获取或设置 日上门代收货款支出
        /// </summary>
        public decimal? ConsignmentPickUpPayMakeup { get; set; }

        /// <summary>
        /// 获取或设置 日客服费
        /// </summary>
        public decimal? ServiceChargeMakeup { get; set; }

        /// <summary>
        /// 获取或设置 日到付款之支出
        /// </summary>
        public decimal? CollectionGoodsPaymentMakeup { get; set; }

        /// <summary>
        /// 获取或设置 代收保价补交款支出
        /// </summary>
        public decimal? ConsignmentSupplementMakeup { get; set; }

        /// <summary>
        /// 获取或设置 其它收入
        /// </summary>
        public decimal? OtherRevenueMakeup { get; set; }

        /// <summary>
        /// 获取或设置 发出运荷件属日估量
        /// </summary>
        public decimal? PickUpCostMakeup { get; set; }

        /// <summary>
        /// 获取或设置 得运荷件日估量
        /// </summary>
        public decimal? VehicleCostMakeup { get; set; }

        /// <summary>
        /// 获取或设置 外包日估量之支出
        /// </summary>
        public decimal? OutsourcingCostMakeup { get; set; }

        /// <summary>
        /// 获取或设置 转接日估量之支出
        /// </summary>
        public decimal? ReconsignmentCostMakeup { get; set; }

        /// <summary>
        /// 获取或设置 装卸日估量
        /// </summary>
        public decimal? HandlingCostMakeup { get; set; }

        /// <summary>
        /// 获取或设置 中介费支付日估量之支出
        /// </summary>
        public decimal? IntermediaryFeePaidMakeup { get; set; }

        /// <summary>
        /// 获取或设置 退货款支出
        /// </summary>
        public decimal? ReturnGoodsPaymentMakeup { get; set; }

        /// <summary>
        /// 获取或设置 其它支出
        /// </summary>
        public decimal? OtherExpenditureMakeup { get; set; }

        /// <summary>
        /// 获取或设置 总收支汇总表所属日期
        /// </summary>
        public DateTime? SummaryReportDate { get; set; }

        /// <summary>
        /// 获取或设置 网点往来账户余额表之其他业务收入集合
        /// </summary>
        public List<StationCashMakeupDTO> StationCashMakeupCustomRevenueList { get; set; }

        /// <summary>
        /// 获取或设置 网点往来账户余额表之其他业务支出集合
        /// </summary>
        public List<StationCashMakeupDTO> StationCashMakeupCustomExpenditureList { get; set; }

        #endregion

        #region 重写由通用父类拥有的方法

        /// <summary>
        /// 获取 表示该 StationCashReportDTO 对象的可读字符串
        /// </summary>
        /// <returns>可读字符串</returns>
        public override string ToString()
        {
            // 返回表示该 StationCashReportDTO 对象的可读字符串
            return this.GetString();
        }

        /// <summary>
        /// 获取或设置 建立人、上班时间、下班时间、网点工资（资金预算的明细报表用）
        /// </summary>
        public string CreateStaffId { get; set; }

        public DateTime? StartWorkingTime { get; set; }

        public DateTime? FinishTime { get; set; }

        public decimal StationSalary { get; set; }

        /// <summary>
        /// 获取或设置 明细报表的各项明细
        /// </summary>
        public List<StationCashReportDetailDTO> StationCashReportDetails { get; set; }

        #endregion
    }
}
