namespace evverel
{
    /// <summary>
    /// 查看运单的来源界面
    /// </summary>
    public enum EnumViewWaybill
    {
        /// <summary>
        /// 发货台回单管理：收回的运单
        /// </summary>
        DeliveryPlatformReceivingWaybill,
    }
}
