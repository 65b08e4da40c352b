namespace GenCode128
{
    /// <summary>用以指示要生成的CODE128条形码类型</summary>
    public enum CodeSet
    {
        /// <summary>128A码</summary>
        CodeA = 0,
        /// <summary>128B码</summary>
        CodeB,
    }
}
