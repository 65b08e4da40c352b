namespace evverel
{
    /// <summary>
    /// 异步取回的数据类别
    /// </summary>
    public enum OperateStatus
    {
        /// <summary>
        /// 货类信息
        /// </summary>
        货类信息
    }
}
