/*
 * String constants naming the properties that table columns bind to. Several values match
 * properties of the export models, such as ConsignorName, TotalVotes and CarrierPartnerName.
 */
namespace galdalor.Client.Model.TableDTO
{
    /// <summary>
    /// 表格列绑定的属性名
    /// </summary>
    public static class TableColumnName
    {
        /// <summary>
        /// The constant names differ from the bound names, so match properties by value, not by
        /// constant name. Being const strings, the values are copied into referencing code at
        /// compile time, and the compiler does not catch a renamed property.
        /// </summary>
        public const string CustomerName = "ConsignorName";
        public const string CustomerName2 = "ConsigneeName";
        public const string BillTime = "ConsignmentInputTime";
        public const string BillQuantity = "TotalVotes";
        public const string PieceQuantity = "TotalQuantity";
        public const string Weight = "TotalWeight";
        public const string Volume = "TotalVolume";
        public const string Freight = "TotalFreightFee";
        public const string PickDeliveryFee = "PickUpPay";
        public const string InsuranceCharge = "TotalFreightInsurance";
        public const string CollectionCharge = "CollectionGoodsPayment";
        public const string FromStationName = "DepartureStationName";
        public const string ToStationName = "ArrivalStationName";
        public const string CarrierName = "CarrierPartnerName";
        public const string ServiceCharge = "ServiceCharge";
        public const string WindowFee = "StorageFee";
        public const string HandlingCharges = "DeliveryCharge";
    }
}
