namespace evverel
{
    /// <summary>
    /// 运作中心运单类型
    /// </summary>
    public enum EnumOperateBillType
    {
        /// <summary>
        /// 派送趋势图
        /// </summary>
        DeliveryTrends,
        /// <summary>
        /// 装车趋势图
        /// </summary>
        ShipmentTrends,
        /// <summary>
        /// 到达趋势图
        /// </summary>
        ArrivalTrends,
        /// <summary>
        /// 结算趋势图
        /// </summary>
        SettlementTrends,
        /// <summary>
        /// 装车运单
        /// </summary>
        LoadingCarBill,
        /// <summary>
        /// 外发
        /// </summary>
        SubcontractBill,
        /// <summary>
        /// 转货
        /// </summary>
        RecommitBill
    }

}
