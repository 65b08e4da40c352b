namespace evverel
{
    /// <summary>
    /// Empty is value 0, so an unset item gives a blank line. All income members come first, then
    /// all pay members, so any split of the groups by value depends on this order. The
    /// collection-payment fee and other both appear in each group as separate members.
    /// </summary>
    public enum DailyCashReportItemType
    {
        /// <summary>
        /// 空行
        /// </summary>
        Empty,
        /// <summary>
        /// 运单运费
        /// </summary>
        IncomeConsignmentCash,
        /// <summary>
        /// 收件费
        /// </summary>
        IncomeConsignmentPickUp,
        /// <summary>
        /// 仓储费
        /// </summary>
        IncomeStorageFee,
        /// <summary>
        /// 代收货款手续费
        /// </summary>
        IncomeCollectionPayment,
        /// <summary>
        /// 送货费
        /// </summary>
        IncomeDeliveryFee,
        /// <summary>
        /// 转货运费
        /// </summary>
        IncomeConsignmentSupply,
        /// <summary>
        /// 其他
        /// </summary>
        IncomeOther,
        /// <summary>
        /// 支付提货费
        /// </summary>
        PayPickUpFee,
        /// <summary>
        /// 支付装车送货
        /// </summary>
        PayLoadingDeliveryFee,
        /// <summary>
        /// 支付外发费
        /// </summary>
        PayOutsourcingFee,
        /// <summary>
        /// 支付转货费
        /// </summary>
        PayReconsignmentFee,
        /// <summary>
        /// 支付装卸车费
        /// </summary>
        PayLoadingArrivalFee,
        /// <summary>
        /// 支付外发到车费
        /// </summary>
        PayOutsourcingArrivalFee,
        /// <summary>
        /// 代理费
        /// </summary>
        PayAgencyFee,
        /// <summary>
        /// 代收货款手续费
        /// </summary>
        PayCollectionReturn,
        /// <summary>
        /// 其他
        /// </summary>
        PayOther,
        ConsignmentSpotPayOut,
        DeliveryIn,
        DeliveryOut,
        LiquidataOut,
        LiquidataIn,
        LiquidataOutsourcing,
        OtherExpenditureAdjust,
        OtherRevenueAdjust,
        FundsSupplement,
        FundsTurnedOver,
        DomesticExpress,
        InMakeup,
        ReconsignmentToken,
        PickUp,
        Loading,
        Outsourcing,
        Report,
        未知,
        运输费,
        回单费,
        外发费用,
        装货费用,
        提货费用,
        成本_中转应收到达,
        成本_站点通知提货支付,
        收入_站点零担装车,
        收入_站点提货服务,
        收入_总公司零担货物签发,
        收入_站点零担货物签发
    }
}
