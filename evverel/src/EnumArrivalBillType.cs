namespace evverel
{
    /// <summary>
    /// SubcontractBill is a transfer waybill here, but outsourcing in EnumOperateBillType.
    /// </summary>
    public enum EnumArrivalBillType
    {
        /// <summary>
        /// 装车运单
        /// </summary>
        LoadingCarBill,
        /// <summary>
        /// 转货运单
        /// </summary>
        SubcontractBill,
        /// <summary>
        /// 外发运单
        /// </summary>
        OutsourcingBill
    }
}
