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
        /// <summary>
        /// 黄色
        /// </summary>
        YeallowType,
        /// <summary>
        /// 蓝色
        /// </summary>
        Blue,
        /// <summary>
        /// 竖直滚动条（面板用）
        /// </summary>
        VerticalScrollBarType,
    }
}
