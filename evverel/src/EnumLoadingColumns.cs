namespace evverel
{
    /// <summary>
    /// Numbers are set explicitly from 1 to 17, so reordering members leaves each column's number
    /// unchanged. default(EnumLoadingColumns) is 0, which names no column. The last two, 16 and 17,
    /// are the modify and split entries, not goods data.
    /// </summary>
    public enum EnumLoadingColumns
    {
        /// <summary>
        /// 订单号
        /// </summary>
        OrderNumber = 1,
        /// <summary>
        /// 派单日期
        /// </summary>
        ConsignmentDate = 2,
        /// <summary>
        /// 托运单号
        /// </summary>
        ConsignmentNoteNumber = 3,
        /// <summary>
        /// 拆分单号
        /// </summary>
        ConsignmentSplit = 4,
        /// <summary>
        /// 物品名称
        /// </summary>
        GoodsName = 5,
        /// <summary>
        /// 包装方式 11-01文本
        /// </summary>
        PackageName = 6,
        /// <summary>
        /// 数量
        /// </summary>
        Quantity = 7,
        /// <summary>
        /// 重量
        /// </summary>
        Weight = 8,
        /// <summary>
        /// 体积
        /// </summary>
        Volume = 9,
        /// <summary>
        /// 到达地
        /// </summary>
        ArrivalLocation = 10,
        /// <summary>
        /// 签收单号
        /// </summary>
        LogisticsLabel = 11,
        /// <summary>
        /// 费用
        /// </summary>
        BasicFreightFee = 12,
        /// <summary>
        /// 交货方式
        /// </summary>
        GoodsDeliveryWay = 13,
        /// <summary>
        /// 发货人
        /// </summary>
        ConsignorName = 14,
        /// <summary>
        /// 收货人
        /// </summary>
        ConsigneeName = 15,
        /// <summary>
        /// 修改
        /// </summary>
        ChangeConsignment = 16,
        /// <summary>
        /// 拆分
        /// </summary>
        SplitConsignment = 17,
        CarriageNumber = 18,
        LoadingNoteCode = 19,
        ArrivalCode = 20,
        ArrivalName = 21,
        DispatchCount = 22,
        DispatchWeight = 23,
        LoadingCount = 24,
        LoadingWeight = 25,
        ArrivalTime = 26,
        DepartTime = 27,
        UpDownBelt = 28,
        ArrivalOverCount = 29,
        ArrivalOverWeight = 30,
        ArrivalWeightVolume = 31,
        ArrivalVolume = 32,
        Status = 33
    }
    
}
