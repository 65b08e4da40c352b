namespace evverel
{
    /// <summary>
    /// One cash report, plus two financial report modes: view and write.
    /// </summary>
    public enum EnumCashReportType
    {
        /// <summary>
        /// // 现金报表
        /// </summary>
        CashReport,
        /// <summary>
        // 财务报表_查看
        /// </summary>
        FinancialReport_View,
        /// <summary>
        /// 财务报表_填写
        /// </summary>
        FinancilaReport_Write
    }
}
