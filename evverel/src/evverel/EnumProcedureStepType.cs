namespace evverel
{
    /// <summary>
    /// 流程步骤类型
    /// </summary>
    public enum EnumProcedureStepType
    {
        /// <summary>
        /// 网点概算
        /// </summary>
        NetworkBudget,
        /// <summary>
        /// 预算概算结果确认
        /// </summary>
        预算概算结果确认,
        /// <summary>
        /// 现金日报
        /// </summary>
        DailyCashReport,
        /// <summary>
        /// 资金结算
        /// </summary>
        MONEY_SETTLEMENT,
        /// <summary>
        /// 外包发车
        /// </summary>
        OutsourcingDeparture,
        /// <summary>
        /// 外包记录
        /// </summary>
        OutsourcingRecord,
        /// <summary>
        /// 中转发车
        /// </summary>
        ReconsignmentDeparture,
        /// <summary>
        /// 中转记录
        /// </summary>
        ReconsignmentRecord
    }
}
