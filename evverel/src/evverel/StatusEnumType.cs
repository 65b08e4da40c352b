namespace evverel
{
    /// <summary>
    /// 单据状态字段的取值（与服务器写入的字符串一致）
    /// </summary>
    public static class StatusEnumType
    {
        /// <summary>
        /// 报表的数据提交状态
        /// </summary>
        public static class DataSubmitState
        {
            /// <summary>
            /// 未提交
            /// </summary>
            public const string UnSubmit = "1";

            /// <summary>
            /// 已提交
            /// </summary>
            public const string HasSubmitted = "2";
        }
    }
}
