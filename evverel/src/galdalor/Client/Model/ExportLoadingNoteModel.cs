/*
 * Flat row type for exporting loading-note reconciliation details. It holds only alphabetically
 * ordered auto-properties with nullable value types, so unset amounts, counts and times stay null.
 * It has no Change twins, and its two counts differ in type: TotalQuantity is long? while
 * TotalVotes is int?.
 */
namespace galdalor.Client.Model
{
    using System;

    /// <summary>
    /// 导出：装车（发车）单对账明细（一行）
    /// </summary>
    public class ExportLoadingNoteModel
    {
        public DateTime? ArrivalDate { get; set; }
        public string ArrivalStationName { get; set; }
        public DateTime? DepartureTime { get; set; }
        public string DriverName { get; set; }
        public decimal? HandlingFee { get; set; }
        public string LoadingNoteNumber { get; set; }
        public string NoteDataType { get; set; }
        /// <summary>
        /// OccurrenceDataTime, OccurrencePayVehicleFee and OccurrenceStationName are stored apart
        /// from DepartureTime, PayVehicleFee and StationName; nothing here links or copies them.
        /// </summary>
        public DateTime? OccurrenceDataTime { get; set; }
        public decimal? OccurrencePayVehicleFee { get; set; }
        public string OccurrenceStationName { get; set; }
        public decimal? OtherFeePaidCheck { get; set; }
        public decimal? PayHandlingFee { get; set; }
        public decimal? PayVehicleFee { get; set; }
        /// <summary>
        /// ReconciliationStationName is a separate string from StationName and ArrivalStationName.
        /// </summary>
        public string ReconciliationStationName { get; set; }
        public string StationName { get; set; }
        public decimal? TotalBasicFreightFee { get; set; }
        public decimal? TotalCollectionGoodsPayment { get; set; }
        public decimal? TotalConsignmentPayment { get; set; }
        public decimal? TotalDeliveryFee { get; set; }
        public decimal? TotalOtherFee { get; set; }
        public decimal? TotalPickUpFee { get; set; }
        public decimal? TotalPickUpPay { get; set; }
        public long? TotalQuantity { get; set; }
        public decimal? TotalVehicleFee { get; set; }
        public decimal? TotalVolume { get; set; }
        public int? TotalVotes { get; set; }
        public decimal? TotalWeight { get; set; }
        public string VehicleNumber { get; set; }
    }
}
