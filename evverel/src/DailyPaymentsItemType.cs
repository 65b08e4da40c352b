namespace evverel
{
    /// <summary>
    /// CashDataItem is value 0, so an unset item reads as cash data.
    /// </summary>
    public enum DailyPaymentsItemType
    {
        /// <summary>
        /// 当日收款详情
        /// </summary>
        CashDataItem,
        /// <summary>
        /// 指派途销
        /// </summary>
        AssignDailyReceiptAndPaymentItem,
        /// <summary>
        /// 非指派
        /// </summary>
        OtherDailyReceiptAndPaymentItem,
        /// <summary>
        /// 今日待到达
        /// </summary>
        TodayCollectCashItem,
    }
}
