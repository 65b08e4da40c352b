namespace evverel
{
    /// <summary>
    /// 单据的处理类型（作废的是哪种单，补录标记）
    /// </summary>
    public enum ProcessingType
    {
        /// <summary>
        /// 作废网上配转的补录单
        /// </summary>
        ConsignmentVoid_Reconsignment,
        /// <summary>
        /// 补录标记
        /// </summary>
        ReconsignSign,
    }
}
