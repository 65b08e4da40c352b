/*
 * Display text for states. Each dispatch-stage constant ends with a comma, so stages can be joined
 * by plain concatenation: 提货 + 入仓 gives "提货,入仓,".
 */
namespace evverel
{
    /// <summary>
    /// 状态的显示文字
    /// </summary>
    public static class StateString
    {
        /// <summary>
        /// 托运单的调度环节（付款条件逐项拼接，每项后带分隔符）
        /// </summary>
        public static class NoteDispatchState
        {
            public const string 提货 = "提货,";
            public const string 入仓 = "入仓,";
            public const string 运输中 = "运输中,";
            public const string 配送完成 = "配送完成,";
            public const string 回单返回时间 = "回单返回,";
        }
    }
}
