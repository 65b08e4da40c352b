namespace evverel
{
    /// <summary>
    /// 本地配置值的格式约定
    /// </summary>
    public static class DevConfig
    {
        /// <summary>配置值中各项的分隔符（SetTableColumn 按它拆分）</summary>
        public const string SPLIT = "*";
    }
}
