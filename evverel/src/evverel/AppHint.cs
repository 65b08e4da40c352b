namespace evverel
{
    /// <summary>
    /// 操作成功后的提示语
    /// </summary>
    public static class AppHint
    {
        /// <summary>预约单保存成功提示（后接预约单号）</summary>
        public const string SUCCESS_SAVE_APPOINTMENT = "预约单号：";
    }
}
