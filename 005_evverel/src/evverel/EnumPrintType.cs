namespace evverel
{
    /// <summary>
    /// 打印类型：每种类型在本地设置库中有自己的打印机设置
    /// </summary>
    public enum EnumPrintType
    {
        /// <summary>
        /// 报表（各种报表共用一台打印机的设置）
        /// </summary>
        Report,

        /// <summary>
        /// 交接报表（按报表的设置打印）
        /// </summary>
        ReportReceive,
    }
}
