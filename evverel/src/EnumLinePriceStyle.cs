namespace evverel
{
    /// <summary>
    /// 路线类型:可用在运输线路，转货线路，直发件线路
    /// </summary>
    public enum EnumLinePriceStyle
    {
        /// <summary>
        /// 运输线路
        /// </summary>
        Transport,
        /// <summary>
        /// 转货线路
        /// </summary>
        Reconsignment,
        /// <summary>
        /// 直发件线路价格类型
        /// </summary>
        DirectDelivery
    }
}
