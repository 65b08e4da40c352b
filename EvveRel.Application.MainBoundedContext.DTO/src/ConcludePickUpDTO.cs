/*
 * Holds one concluded pick-up settlement record as plain settable properties with no logic or
 * validation of its own. ToString leaves all formatting to the GetString extension method that the
 * imported seedwork namespace supplies.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class ConcludePickUpDTO
    {
        public string ConcludePickUpId { get; set; }
        /// <summary>
        /// Unlike the string identifiers, CompanyUserId is a non-nullable int, so an unset value
        /// reads as 0 rather than null.
        /// </summary>
        public int CompanyUserId { get; set; }
        public string PickUpSettlementNoteNumber { get; set; }
        public string VehicleNumber { get; set; }
        public string DriverName { get; set; }
        /// <summary>
        /// Times and fees are nullable, so an unset value stays null instead of DateTime.MinValue
        /// or 0.
        /// </summary>
        public DateTime? NoteTime { get; set; }
        public string IsReconciliation { get; set; }
        public string ReconciliationRemark { get; set; }
        /// <summary>
        /// Adding a null fee to a set one gives null, not the set amount, for example 5m + null is
        /// null.
        /// </summary>
        public decimal? SettlementVehicleFee { get; set; }
        public decimal? SettlementHandlingFee { get; set; }
        public decimal? SettlementOtherFee { get; set; }
        public decimal? SettlementFeeAudit { get; set; }
        public decimal? ConcludeSettlementFee { get; set; }
        public string ConcludeRemark { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public string NoteStationType { get; set; }
        public DateTime? ConcludeTime { get; set; }
        public DateTime? ConcludeStatisticalTime { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public string ConcludePickUpSettlementId { get; set; }
        public string ConcludeType { get; set; }
        public decimal? VehicleFee { get; set; }
        public decimal? HandlingFee { get; set; }
        public decimal? OtherFee { get; set; }
        public string SettlementObjectName { get; set; }

        /// <summary>
        /// An extension method needs an explicit receiver, so the this qualifier in the call below
        /// cannot be dropped.
        /// </summary>
        public override string ToString()
        {
            // The text comes from GetString in EvveRel.Domain.Seedwork, so the output format is
            // set there, not in this class.
            return this.GetString();
        }
    }
}
