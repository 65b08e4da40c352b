namespace evverel
{
    /// <summary>
    /// 送货界面的送货方式
    /// </summary>
    public enum DeliveryType
    {
        /// <summary>
        /// 按计划送货：改运单本身（ModifyConsignmentNoteForPlanDelivery）
        /// </summary>
        IsPlanDelivery,
        /// <summary>
        /// APP 派送：只改运单（ModifyConsignmentNoteForDeliveryOrSignedReceipt）
        /// </summary>
        TakePlanDelivery,
        /// <summary>
        /// 前台交货：运单与所在干线、配转明细一并改（ModifyConsignmentNoteAndDetailForDeliveryOrSignedReceipt）
        /// </summary>
        Delivery,
    }
}
