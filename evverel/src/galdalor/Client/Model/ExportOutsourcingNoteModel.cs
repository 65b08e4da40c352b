/*
 * Flat row type for exporting outsourcing-note reconciliation details, holding only
 * auto-properties in alphabetical order. Value types are nullable, so missing amounts, counts and
 * times stay null. TotalQuantity is long? and TotalVotes is int?, as in ExportLoadingNoteModel.
 */
namespace galdalor.Client.Model
{
    using System;

    /// <summary>
    /// 导出：外发单对账明细（一行）
    /// </summary>
    public class ExportOutsourcingNoteModel
    {
        public string CarrierNumber { get; set; }
        public string CarrierPartnerName { get; set; }
        public DateTime? DepartureTime { get; set; }
        public decimal? HandlingFee { get; set; }
        public string NoteDataType { get; set; }
        public decimal? OtherFeePaidCheck { get; set; }
        /// <summary>
        /// OutsourcingFreightFee and PayFreightFee, like HandlingFee and PayHandlingFee, are
        /// independent properties; none is derived from another here.
        /// </summary>
        public decimal? OutsourcingFreightFee { get; set; }
        public string OutsourcingNoteNumber { get; set; }
        public decimal? PayFreightFee { get; set; }
        public decimal? PayHandlingFee { get; set; }
        public string StationName { get; set; }
        public decimal? TotalBasicFreightFee { get; set; }
        public decimal? TotalCollectionGoodsPayment { get; set; }
        public decimal? TotalConsignmentPayment { get; set; }
        public decimal? TotalDeliveryFee { get; set; }
        public decimal? TotalOtherFee { get; set; }
        public decimal? TotalPickUpFee { get; set; }
        public decimal? TotalPickUpPay { get; set; }
        public long? TotalQuantity { get; set; }
        public decimal? TotalVolume { get; set; }
        public int? TotalVotes { get; set; }
        public decimal? TotalWeight { get; set; }
    }
}
