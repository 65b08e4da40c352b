namespace EvveRel.Application.MainBoundedContext.Resource
{
    /// <summary>
    /// 界面提示信息（格式串）
    /// </summary>
    public static class ResCommonInfo
    {
        /// <summary>运单列表合计行：{0} 为条数</summary>
        public const string UCConsignmentNotes_CountQtyData_De = "共{0}条";
    }
}
