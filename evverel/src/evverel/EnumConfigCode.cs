namespace evverel
{
    /// <summary>
    /// 服务器下发的初始参数（StaticDatas.DicInitParams）和打印数据名（StaticDatas.PrintData）的键
    /// </summary>
    public static class EnumConfigCode
    {
        /// <summary>运单打印</summary>
        public const string Print_Waybill = "Print_Waybill";

        /// <summary>单号生成二维码</summary>
        public const string GENERATE_DOCUMENT_NUMBER_CODE = "GENERATE_DOCUMENT_NUMBER_CODE";

        /// <summary>提货查询网址（后接运单的唯一码）</summary>
        public const string DELIVERY_OF_GOODS_URL = "DELIVERY_OF_GOODS_URL";
    }
}
