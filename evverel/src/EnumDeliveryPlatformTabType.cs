namespace evverel
{
    /// <summary>
    /// The first three tabs share values 0 to 2 and order with EnumLinePriceStyle: transport,
    /// transfer, direct.
    /// </summary>
    public enum EnumDeliveryPlatformTabType
    {
        ///<summary>
        /// 运输
        /// </summary>
        Transport,
        ///<summary>
        /// 转货
        /// </summary>
        ReConsignment,
        ///<summary>
        /// 直发件
        /// </summary>
        DirectlyDlivery,
        ///<summary>
        /// 接单处理
        /// </summary>
        OrderProcessing,
        ///<summary>
        /// 收件处理
        /// </summary>
        ReceiveProcess,
        ///<summary>
        /// 派送车辆信息
        /// </summary>
        DliveringCar,
    }
}
