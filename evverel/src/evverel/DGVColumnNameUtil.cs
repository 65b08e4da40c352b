namespace evverel
{
    /// <summary>
    /// 表格列绑定的属性名（导出明细 galdalor.Client.Model.ExportNoteDetailModel 的属性，每个属性都有列，表格不再自动生成列）。
    /// 运单号链接列与点开运单都读 CONSIGNEE_ADRESS 那一列，所以它绑定运单号。
    /// </summary>
    public static class DGVColumnNameUtil
    {
        public const string NODE = "ConsignmentSubmitTime";
        public const string TIME = "ConsignmentSubmitTime";
        public const string STATION = "StationName";
        public const string START_LOCATION = "StartLocation";
        public const string ATTN_NAME = "AttnName";
        public const string ATTN_MOBILE = "AttnMobile";
        public const string ATTN_PHONE = "AttnPhone";
        public const string ATTN_ADDRESS = "AttnAddress";
        public const string SPOT_PAY = "SpotPay";
        public const string GET_RECEIPT_PAY = "GetReceiptPay";
        public const string MONTHLY_STATEMENT = "MonthlyStatement";
        public const string PICK_UP_PAY = "PickUpPay";
        public const string DEBT = "DebtPay";
        public const string PAYMENT_TERM = "PaymentTerm";
        public const string DECLARED_VALUE = "TotalDeclaredValue";
        public const string RECEIPT_NUM = "ReceiptQuantity";
        public const string PACKAGE = "PackageName";
        public const string NAME = "GoodsName";
        public const string CODE = "PickUpFee";
        public const string QUANTITY = "TotalQuantity";
        public const string WEIGHT = "TotalWeight";
        public const string VOLUME = "TotalVolume";
        public const string PROPERTY = "TotalPayment";
        public const string ARR_STATION = "ArrivalLocation";
        public const string MODE = "GoodsDeliveryWay";
        public const string CONSIGNEE = "ConsigneeName";
        public const string CONSIGNEE_NAME = "ContactName";
        public const string CONSIGNEE_MOBILE = "ContactMobile";
        public const string CONSIGNEE_PHONE = "ContactPhone";
        public const string CONSIGNEE_ADRESS = "ConsignmentNoteNumber";
        public const string CONSIGNOR = "ConsignorName";
        public const string REMARK = "ConsignmentRemark";
        public const string DELIVERY = "ContactAddress";
        public const string FREIGHT = "BasicFreightFee";
        public const string TOLL_COLLECTION = "CollectionGoodsPayment";
        public const string FARE = "IntermediaryFee";
        public const string CHARGE_FOR_DISPATCHING = "DeliveryFee";
        public const string OTHER = "OtherFee";
    }
}
