namespace evverel.CustomModel
{
    /// <summary>
    /// 打印装车通知模型(快递公司)
    /// </summary>
    public class PrintLoadingNoteModel
    {
        /// <summary>
        /// 托运单号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }

        /// <summary>
        /// 物品名称
        /// </summary>
        public string GoodsName { get; set; }

        /// <summary>
        /// 包装方式
        /// </summary>
        public string PackageName { get; set; }

        /// <summary>
        /// 装车件数
        /// </summary>
        public int? LoadingQuantity { get; set; }

        /// <summary>
        /// 装车重量
        /// </summary>
        public decimal? LoadingWeight { get; set; }

        /// <summary>
        /// 装车体积
        /// </summary>
        public decimal? LoadingVolume { get; set; }

        /// <summary>
        /// 代收货款
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }

        /// <summary>
        /// 提货付 
        /// </summary>
        public decimal? PickUpPay { get; set; }


        /// <summary>
        /// 收货地址
        /// </summary>
        public string DeliveryAddress { get; set; }

        /// <summary>
        /// 货物交付方式
        /// </summary>
        public string GoodsDeliveryWay { get; set; }

        /// <summary>
        /// 到货地
        /// </summary>
        public string ArrivalLocation { get; set; }

        /// <summary>
        /// 标签号
        /// </summary>
        public string TagNumber { get; set; }

        /// <summary>
        /// 发货人
        /// </summary>
        public string ConsignorName { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        public string ConsigneeName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string ContactName { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactMobile { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        public string ContactAddress { get; set; }

        /// <summary>
        /// 托运单备注
        /// </summary>
        public string ConsignmentRemark { get; set; }

        /// <summary>
        /// 是否回执
        /// </summary>
        public string IsReceipt { get; set; }

        /// <summary>
        /// 回执数量
        /// </summary>
        public short? ReceiptQuantity { get; set; }

//-------------------------------------------------------------------------------
        /// <summary>
        /// 目的站ID
        /// </summary>
        public string DestinationStationId { get; set; }

        /// <summary>
        /// 目的站op号
        /// </summary>
        public string DestinationStationName { get; set; }

        /// <summary>
        /// 装车通知单id
        /// </summary>
        public string LoadingNoteId { get; set; }

        /// <summary>
        /// 装车通知单号
        /// </summary>
        public string LoadingNoteNumber { get; set; }

        /// <summary>
        /// 装车通知单子单号
        /// </summary>
        public string LoadingNoteSubNumber { get; set; }

        /// <summary>
        /// 装车通知单备注
        /// </summary>
        public string LoadingNoteRemark { get; set; }

        /// <summary>
        /// 是否到达网点
        /// </summary>
        public string IsArrivalStation { get; set; }

        /// <summary>
        /// 到达网id
        /// </summary>
        public string ArrivalStationId { get; set; }

        /// <summary>
        /// 到达网点op号
        /// </summary>
        public string ArrivalStation { get; set; }

        /// <summary>
        /// 到达网点op账号电话
        /// </summary>
        public string ArrivalStationPhone { get; set; }

        /// <summary>
        /// 到达网点op账号地址
        /// </summary>
        public string ArrivalStationAddress { get; set; }

        /// <summary>
        /// 始发网点id
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 始发网点op号
        /// </summary>
        public string Station { get; set; }

        /// <summary>
        /// 始发网点op账号电话
        /// </summary>
        public string StationPhone { get; set; }

        /// <summary>
        /// 始发网点op账号地址
        /// </summary>
        public string StationAddress { get; set; }
        /// <summary>
        /// 分单单号（为XX快递预留）
        /// </summary>
        public string SplitNumber { get; set; }

    }
}
