namespace evverel
{
    /// <summary>
    /// 修改装车或外发类型
    /// </summary>
    public enum EnumModifyLoadingOrOutsourcingType
    {
        /// <summary>
        /// 修改装车单
        /// </summary>
        ModifyLoading_LoadingBill,
        /// <summary>
        /// 修改外发
        /// </summary>
        ModifyOutsourcing,
        /// <summary>
        /// 运单管理修改装车
        /// </summary>
        ModifyLosading_WayBillManagement,
        /// <summary>
        /// 修改待发车辆（网点快递）
        /// </summary>
        ModifyLoading_WaitingCarDirect,
        /// <summary>
        /// 修改待发车辆
        /// </summary>
        ModifyLoading_WaitingCarAssignment
    }
}
