namespace evverel
{
    /// <summary>
    /// 弹出窗体的配色样式
    /// </summary>
    public enum EnumPoupFormStyleType
    {
        /// <summary>
        /// 默认（蓝绿）
        /// </summary>
        Default,
        /// <summary>
        /// 橙色
        /// </summary>
        Orange,
        /// <summary>
        /// 保险（橙色）
        /// </summary>
        Insurance,
        /// <summary>
        /// 保险（橙色）
        /// </summary>
        INSURANCE,
        /// <summary>
        /// 要素（蓝色）
        /// </summary>
        ELEMENT,
        /// <summary>
        /// 管理中心（深灰）
        /// </summary>
        ManagerCenter_Common
    }
}
