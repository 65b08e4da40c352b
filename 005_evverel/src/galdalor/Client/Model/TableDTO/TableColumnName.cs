namespace galdalor.Client.Model.TableDTO
{
    /// <summary>
    /// 表格列绑定的属性名
    /// </summary>
    public static class TableColumnName
    {
        public const string CustomerName = "CustomerName";
        public const string CustomerName2 = "CustomerName2";
        public const string BillTime = "BillTime";
        public const string BillQuantity = "BillQuantity";
        public const string PieceQuantity = "PieceQuantity";
        public const string Weight = "Weight";
        public const string Volume = "Volume";
        public const string Freight = "Freight";
        public const string PickDeliveryFee = "PickDeliveryFee";
        public const string InsuranceCharge = "InsuranceCharge";
        public const string CollectionCharge = "CollectionCharge";
        public const string FromStationName = "FromStationName";
        public const string ToStationName = "ToStationName";
        public const string CarrierName = "CarrierName";
        public const string ServiceCharge = "ServiceCharge";
        public const string WindowFee = "WindowFee";
        public const string HandlingCharges = "HandlingCharges";
    }
}
