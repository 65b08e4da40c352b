namespace evverel.CustomModel
{
    /// <summary>
    /// Holds the text fields for one report: company, station, report type and background type.
    /// Every property is a string and starts null.
    /// </summary>
    public  class ImageModel
    {
        public ImageModel()
        {
        }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string CompanyName
        {
            get;
            set;
        }
        ///<summary>
        /// eeid
        /// </summary>
        public string Companyeeid { get; set; }
        /// <summary>
        /// 站点地址
        /// </summary>
        public string StationAddress { get; set; }
        /// <summary>
        /// 站点电话
        /// </summary>
        public string StationPhone { get; set; }
        /// <summary>
        /// 货物（标签上的货物名称、件数、重量、体积）
        /// </summary>
        public string GoodsName { get; set; }
        /// <summary>
        /// 报表类型
        /// </summary>
        public string ReportType { get; set; }
        /// <summary>
        /// 背景类型
        /// </summary>
        public string BackgroundType { get; set; }
        /// <summary>
        /// These names are kept as they stand; both are strings.
        /// </summary>
        public string bytes { get; set; }
        public string bytes1 { get; set; }
    }
}
