namespace EvveRel.Application.MainBoundedContext.Enumeration
{
    /// <summary>
    /// 追单的交货类别：特殊派送的单据按未处理的追单打开
    /// </summary>
    public enum DeliveryCategory
    {
        /// <summary>特殊派送</summary>
        SpecialSend = 1
    }
}
