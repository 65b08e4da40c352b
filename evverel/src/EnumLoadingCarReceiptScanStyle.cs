namespace evverel
{
    /// <summary>
    /// 扫描类型
    /// </summary>
    public enum EnumLoadingCarReceiptScanStyle
    {
        /// <summary>
        /// 卸车查询
        /// </summary>
        UnloadingReceiptSearchTab_LoadingCarReceiptScan_AddConsignmentBtn,
        /// <summary>
        /// 卸车到货扫描
        /// </summary>
        UnloadingReceiptSearchTab_StayInCarArrivalScan_AddConsignmentBtn,
    }
}
