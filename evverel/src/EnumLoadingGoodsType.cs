namespace evverel
{
    /// <summary>
    /// 运单界面派车单

    /// </summary>
    public enum EnumLoadingGoodsType
    {
        /// <summary>
        /// 装车指派
        /// </summary>
        LoadingCarAssignment_Transport, LoadingCarAssignment_ReConsignment, LoadingCarAssignment_DirectlyDlivery, LoadingCarAssignment
        ,
        /// <summary>
        /// 外发调度
        /// </summary>
        OutsourcingAssignment,
        /// <summary>
        /// 转货调度
        /// </summary>
        ReconsignmentAssignment,
        /// <summary>
        /// 修改外发
        /// </summary>
        ModifyOutsourcingBill,
        /// <summary>
        /// 修改装车
        /// </summary>
        ModifyLoadingcarBill,
        /// <summary>
        /// 修改装车（网点快递）
        /// </summary>
        ModifyLoadingcarBillDirect,
        /// <summary>
        /// 修改待发车辆
        /// </summary>
        ModifyWaitingCarDirect,
        /// <summary>
        /// 修改待发车辆
        /// </summary>
        ModifyWaitingCarAssignment,
        /// <summary>
        ///修改运单管理
        /// </summary>
        ModifyOrderLoadingBill,
        /// <summary>
        /// 装车
        /// </summary>
        LoadingGoods
    }
}
