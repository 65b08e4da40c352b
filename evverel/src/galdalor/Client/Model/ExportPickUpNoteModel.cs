/*
 * Flat row type for exporting pick-up settlement reconciliation details; only auto-properties with
 * nullable value types, so unset values stay null.
 */
namespace galdalor.Client.Model
{
    using System;

    /// <summary>
    /// 导出：提货结算单对账明细（一行）
    /// </summary>
    public class ExportPickUpNoteModel
    {
        public decimal? HandlingFee { get; set; }
        public string NoteDataType { get; set; }
        public decimal? OtherFee { get; set; }
        public string PayeeName { get; set; }
        /// <summary>
        /// Unlike the other export rows, this one carries the note's id as a string next to its
        /// number.
        /// </summary>
        public string PickUpSettlementNoteId { get; set; }
        public string PickUpSettlementNoteNumber { get; set; }
        public decimal? SettlementHandlingFeeCheck { get; set; }
        public string SettlementObjectName { get; set; }
        public decimal? SettlementOtherFeeCheck { get; set; }
        public DateTime? SettlementTime { get; set; }
        public decimal? SettlementVehicleFeeCheck { get; set; }
        public decimal? TotalVolume { get; set; }
        public int? TotalVotes { get; set; }
        public decimal? TotalWeight { get; set; }
        public decimal? VehicleFee { get; set; }
    }
}
