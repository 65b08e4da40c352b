namespace evverel
{
    /// <summary>
    /// 分页控件的颜色类别
    /// </summary>
    public enum EnumColorType
    {
        /// <summary>
        /// 鼠标悬停颜色
        /// </summary>
        mouseover,
        /// <summary>
        /// 文字颜色
        /// </summary>
        ColorString
    }
}
