/*
 * Holds a flat set of values describing a consignment note and its related pick-up, scheduling,
 * transport and distribution records. It has only auto-implemented properties, with no logic,
 * validation or shared state, so callers may set or read fields in any order.
 */
using System;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class PickUpReconsignmentDTO
    {
        /// <summary>
        /// This is a non-nullable int, so an unset value reads as 0; the other company user ids
        /// below are nullable and read as null.
        /// </summary>
        public int CompanyUserId { get; set; }
        public string ConsignmentNoteId { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        public string BusinessType { get; set; }
        public string GoodsName { get; set; }
        public string PackageName { get; set; }
        /// <summary>
        /// The quantity, weight and volume totals are nullable, so null (no value set) stays
        /// distinct from a real zero.
        /// </summary>
        public int? TotalQuantity { get; set; }
        public decimal? TotalWeight { get; set; }
        public decimal? TotalVolume { get; set; }
        public string LogisticsLabel { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public string CurrentStationId { get; set; }
        public string CurrentStationName { get; set; }
        /// <summary>
        /// Every DateTime? here defaults to null when unset, not to DateTime.MinValue, so checks
        /// should test HasValue.
        /// </summary>
        public DateTime? ConsignmentSubmitTime { get; set; }
        public string ArrivalStationId { get; set; }
        public string ArrivalStationName { get; set; }
        public int? ArrivalCompanyUserId { get; set; }
        public string ArrivalCompanyName { get; set; }
        public int? TransportCompanyUserId { get; set; }
        public string TransportCompanyName { get; set; }
        public string LineId { get; set; }
        public string LineStartLocation { get; set; }
        public string LineArrivalLocation { get; set; }
        public string CombineState { get; set; }
        public string PickUpAppointmentNoteId { get; set; }
        public DateTime? PickUpAppointmentTime { get; set; }
        public string PickUpAddress { get; set; }
        public DateTime? SchedulingTime { get; set; }
        public string SchedulingType { get; set; }
        public DateTime? CompleteTime { get; set; }
        public DateTime? CompleteDeliveryTime { get; set; }
        /// <summary>
        /// The transport fields and the distribute fields starting below mirror each other one for
        /// one: reconsignment id, number, state, refuse time and refuse remark, then consignment
        /// id, number and state.
        /// </summary>
        public string TransportReconsignmentNoteId { get; set; }
        public string TransportReconsignmentNumber { get; set; }
        public string TransportReconsignmentState { get; set; }
        public DateTime? TransportRefuseTime { get; set; }
        public string TransportRefuseRemark { get; set; }
        public string TransportConsignmentNoteId { get; set; }
        public string TransportConsignmentNumber { get; set; }
        public string TransportConsignmentState { get; set; }
        public string DistributeReconsignmentNoteId { get; set; }
        public string DistributeReconsignmentNumber { get; set; }
        public string DistributeReconsignmentState { get; set; }
        public DateTime? DistributeRefuseTime { get; set; }
        public string DistributeRefuseRemark { get; set; }
        public string DistributeConsignmentNoteId { get; set; }
        public string DistributeConsignmentNumber { get; set; }
        public string DistributeConsignmentState { get; set; }
        /// <summary>
        /// Like the other timestamps, this is nullable and stays null unless assigned.
        /// </summary>
        public DateTime? OnlineInputTime { get; set; }
        public string ConsignmentType { get; set; }
    }
}
