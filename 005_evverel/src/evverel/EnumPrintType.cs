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
        RegistStation
    }
}
