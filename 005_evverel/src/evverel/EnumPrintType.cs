namespace evverel
{
    /// <summary>
    /// 打印类型：打印设置按它分别保存在本地配置库
    /// </summary>
    public enum EnumPrintType
    {
        /// <summary>
        /// 登记中心的网点登记表
        /// </summary>
        RegistStation,

        /// <summary>
        /// 外包单
        /// </summary>
        R2LOutsourcingR2LNote,

        /// <summary>
        /// 中转单
        /// </summary>
        R2LReconsignmentNote
    }
}
