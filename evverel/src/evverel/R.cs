namespace evverel
{
    /// <summary>
    /// 界面文字编号（Language.StringByID 的键）
    /// </summary>
    public static class R
    {
        /// <summary>无需线路</summary>
        public const string NO_NEED_LINE = "NO_NEED_LINE";
        /// <summary>过站货（编码）</summary>
        public const string OVER_STATION_GOODS = "OVER_STATION_GOODS";
        /// <summary>过站整车</summary>
        public const string OVER_STATION_GOODS_TRAIN = "OVER_STATION_GOODS_TRAIN";
        /// <summary>过站整车（编码）</summary>
        public const string OVER_STATION_GOODS_TRAIN_CODE = "OVER_STATION_GOODS_TRAIN_CODE";
        /// <summary>中心分拣站</summary>
        public const string CENTER_SORTING_STATION = "CENTER_SORTING_STATION";
        /// <summary>中心分拣站（编码）</summary>
        public const string CENTER_SORTING_STATION_CODE = "CENTER_SORTING_STATION_CODE";
        /// <summary>短途装车</summary>
        public const string SHORT_TRUNK_LOADING = "SHORT_TRUNK_LOADING";
        /// <summary>线路装车</summary>
        public const string ROUTE_LOADING = "ROUTE_LOADING";
        /// <summary>全站装车</summary>
        public const string WHOLE_STATION_LOADING = "WHOLE_STATION_LOADING";
        /// <summary>一键发车</summary>
        public const string ONECLICK_TO_SEND = "ONECLICK_TO_SEND";
        /// <summary>请选择作业</summary>
        public const string PLAESE_SELECT_WORK = "PLAESE_SELECT_WORK";
        /// <summary>请输入装车票号</summary>
        public const string PlEASE_SHIPPING_CODE = "PlEASE_SHIPPING_CODE";
        /// <summary>应付（零担）</summary>
        public const string YF_LH = "YF_LH";
        /// <summary>零担合计</summary>
        public const string LH_SUM = "LH_SUM";
    }
}
