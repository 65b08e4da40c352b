/*
 * Carries one batch of outsourced shipments as plain properties, with no logic of its own: the
 * carrier partner, the receiving station and its contact, departure and arrival fees with the
 * persons responsible, batch totals, a state string and the individual outsourcing notes. Nullable
 * types let any date, fee, total or carrier id stay unset, so readers must handle null rather than
 * assume zero.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class BatchOutsourcingDTO
    {
        public string OutsourcingNoteNumber { get; set; }
        public string BatchNumber { get; set; }
        /// <summary>
        /// The carrier is held as both an optional numeric id and a separate name, and nothing here
        /// keeps the two consistent.
        /// </summary>
        public int? CarrierPartnerCompanyId { get; set; }
        public string CarrierPartnerName { get; set; }
        public string ReceiveStationId { get; set; }
        public string ReceiveStationName { get; set; }
        public string ContactName { get; set; }
        public string ContactMobile { get; set; }
        public string ContactPhone { get; set; }
        public string ContactAddress { get; set; }
        /// <summary>
        /// Departure-side fields; the arrival-side group below mirrors them.
        /// </summary>
        public DateTime? DepartureTime { get; set; }
        public decimal? OutsourcingFreightFee { get; set; }
        public decimal? DeparturePayFreightFee { get; set; }
        public decimal? DepartureHandlingFee { get; set; }
        public decimal? DeparturePayHandlingFee { get; set; }
        public string DepartureResponsiblePersonName { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public decimal? ArrivalPayFreightFee { get; set; }
        public decimal? ArrivalHandlingFee { get; set; }
        public decimal? ArrivalPayHandlingFee { get; set; }
        public string ArrivalResponsiblePersonName { get; set; }
        /// <summary>
        /// Totals are stored values, not computed from OutsourcingNoteList, so they can differ from
        /// the sum of the notes.
        /// </summary>
        public long? TotalQuantity { get; set; }
        public decimal? TotalWeight { get; set; }
        public decimal? TotalVolume { get; set; }
        public string CurrentState { get; set; }
        /// <summary>
        /// The list is never initialised here, so it is null until assigned; check before iterating
        /// or adding.
        /// </summary>
        public List<OutsourcingNoteDTO> OutsourcingNoteList { get; set; }

        /// <summary>
        /// NoInlining stops the JIT from inlining ToString into its callers, so it keeps its own
        /// stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // GetString is not a member of this class, so it resolves as an extension method from
            // an imported namespace.
            return this.GetString();
        }
    }
}
