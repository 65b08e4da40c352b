namespace evverel
{
    /// <summary>
    /// 提示窗口的是/否答复，与数据里的 Y/N 标记一致
    /// </summary>
    public static class TipPool
    {
        public const string Yes = "Y";

        public const string No = "N";
    }
}
