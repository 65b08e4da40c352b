namespace evverel
{
    /// <summary>
    /// 运单窗口打开追单运单时显示的内容
    /// </summary>
    public enum ReconsignmentEnum
    {
        /// <summary>销售仓库出库（退货）</summary>
        ShowOutStock,
        /// <summary>追单动态（异常处理）</summary>
        ShowReconsignmentDynamic
    }
}
