namespace evverel
{
    /// <summary>
    /// 打印类型：打印设置按它分别保存在本地配置库
    /// </summary>
    public enum EnumPrintType
    {
        /// <summary>
        /// 组合（多式联运）运单的通知单
        /// </summary>
        组合通知单打印,

        /// <summary>
        /// 登记中心的网点登记表
        /// </summary>
        RegistStation,

        /// <summary>
        /// 报表（各种报表共用这一种的设置）
        /// </summary>
        Report,

        /// <summary>
        /// 交接报表（按报表的设置打印）
        /// </summary>
        ReportReceive,

        /// <summary>
        /// 自派提货单
        /// </summary>
        自派提货单,

        /// <summary>
        /// 外包单
        /// </summary>
        R2LOutsourcingR2LNote,

        /// <summary>
        /// 中转单
        /// </summary>
        R2LReconsignmentNote,

        /// <summary>
        /// 托运单（开单）
        /// </summary>
        CK15XWayBill,

        /// <summary>
        /// 货物标签（开单）
        /// </summary>
        CK15XLabel,

        /// <summary>
        /// A4 托运单
        /// </summary>
        A4Letter,

        /// <summary>
        /// 运单
        /// </summary>
        Waybill
    }
}
