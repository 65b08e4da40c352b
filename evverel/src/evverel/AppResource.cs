namespace evverel
{
    /// <summary>
    /// 界面文字的资源名（由 StringHelper 取文字）
    /// </summary>
    public static class AppResource
    {
        public const string Common_Confirm = "Common_Confirm";
        public const string OperateTip_Prompt = "OperateTip_Prompt";
        public const string UCOutsourcingGoods_Over_039 = "UCOutsourcingGoods_Over_039";
        public const string UCOutsourcingGoods_Over_041 = "UCOutsourcingGoods_Over_041";
        public const string UCOutsourcingGoods_Over_042 = "UCOutsourcingGoods_Over_042";
        public const string UCOutsourcingGoods_Commit_Entrust = "UCOutsourcingGoods_Commit_Entrust";
        public const string UCOutsourcingGoods_Chasing_ForOutsource_Order = "UCOutsourcingGoods_Chasing_ForOutsource_Order";
        public const string UCOutsourcingGoods_Chasing_ForOutsource_Order_Title = "UCOutsourcingGoods_Chasing_ForOutsource_Order_Title";
    }
}
