namespace evverel
{
    /// <summary>
    /// 自定义滚动条枚举
    /// </summary>
    public enum EnumDataGirdScrollBarType
    {
        /// <summary>
        /// 灰色
        /// </summary>
        Gray,
        /// <summary>
        /// 橘黄
        /// </summary>
        Orange,
        /// <summary>
        /// 绿色
        /// </summary>
        Green,
    }
}
