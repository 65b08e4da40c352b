namespace evverel
{
    /// <summary>
    /// 服务器回复的结果码（CMessage.Resut）
    /// </summary>
    public static class EnumAsyncResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        public const int ar_OK = 200;
    }
}
