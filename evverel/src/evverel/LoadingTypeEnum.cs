namespace evverel
{
    /// <summary>
    /// 装车类型（对账查询时承运商选项送给服务器的过滤）
    /// </summary>
    public enum LoadingTypeEnum
    {
        /// <summary>待接收</summary>
        WaitRecieve,
    }
}
