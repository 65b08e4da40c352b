namespace evverel
{
    /// <summary>
    /// 打开开单界面的页面（开单界面据此决定取到单号后做什么）
    /// </summary>
    public static class StationCentreOrderPageConst
    {
        /// <summary>从库存车辆列表拍照开单</summary>
        public const string CarStockListOpenFormPhoto = "CarStockListOpenFormPhoto";
    }
}
