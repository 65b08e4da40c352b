namespace evverel
{
    /// <summary>
    /// 外包、中转货物列表的类别
    /// </summary>
    public enum OutsourcingGoodsType
    {
        /// <summary>中转待发</summary>
        OutsourcingGoodsReconsignment,
        /// <summary>中转回单</summary>
        OutsourcingGoodsReconsignmented,
        /// <summary>外包待发</summary>
        OutsourcingGoodsOutsourcingToSend,
        /// <summary>外包已发</summary>
        OutsourcingGoodsOutsourcingSent
    }
}
