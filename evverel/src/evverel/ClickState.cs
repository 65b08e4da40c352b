namespace evverel
{
    /// <summary>
    /// 追单处理时点的是哪一步：决定追单列表怎样刷新
    /// </summary>
    public enum ClickState
    {
        /// <summary>退单完成</summary>
        ClickReturn,
        /// <summary>离开销售仓库</summary>
        ClickLeaveStorange,
        /// <summary>暂不处理</summary>
        ClickNoDeal,
        /// <summary>已处理</summary>
        ClickHasDeal
    }
}
