namespace evverel
{
    /// <summary>
    /// 报表类型
    /// </summary>
    public enum EnumReportType
    {
        FinancialReport_ReceivingReports,
        ReceivingReports,
        ArrivalReport,
    }
}
