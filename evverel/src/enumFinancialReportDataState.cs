namespace evverel
{
    /// <summary>
    /// Values are fixed at 0 to 4. Null is an ordinary member, not a null reference.
    /// </summary>
    public enum EnumFinancialReportDataState
    {
        /// <summary>
        ///正常
        /// </summary>
        Normal = 0,
        /// <summary>
        ///明天财务数据还未发送
        /// </summary>
        NotSend = 1,
        /// <summary>
        ///当天所有的财务数据均已完成审批
        /// </summary>
        AllDone = 2,
        /// <summary>
        /// 当天财务未启用
        /// </summary>
        NotUse = 3,
        /// <summary>
        /// 不需要询问的状态
        /// </summary>
        Null = 4,
    }

}
