namespace evverel
{
    /// <summary>
    /// 皮肤风格（名字与 SkinStyles.xml 中 Style 的 name 一致）
    /// </summary>
    public enum EnumSkinStyle
    {
        /// <summary>
        /// 蓝色
        /// </summary>
        Blue,
    }
}
