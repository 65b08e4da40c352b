namespace EvveRel.Application.MainBoundedContext.Resource
{
    /// <summary>
    /// 界面通用文字：单据列表编辑链接的文字
    /// </summary>
    public static class ResCoreText
    {
        /// <summary>查看</summary>
        public const string View = "查看";

        /// <summary>调度（运输单、外包单）</summary>
        public const string Scheduling = "调度";

        /// <summary>派车及中转记录（计划单）</summary>
        public const string DispatchAndTransferRecord = "派车及中转记录";

        /// <summary>未选单据类型时</summary>
        public const string ByNotBillableItem = "未开单项目";
    }
}
