/*
 * Carries one pick-up and delivery settlement note as plain settable properties: station, staff,
 * vehicle and driver details, cargo totals, several sets of fee amounts, check and report fields,
 * and nested task, fee and cash-check lists, with no logic beyond ToString.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 接送货结算单DTO
    /// </summary>
    public class PickUpSettlementNoteDTO
    {
        /// <summary>
        /// Value-type properties from here on are nullable, so an unset amount, count or time stays
        /// null instead of reading as zero or the default date.
        /// </summary>
        public string PickUpSettlementNoteId { get; set; }
        public int CompanyUserId { get; set; }
        public string PickUpSettlementNoteNumber { get; set; }
        public DateTime? SettlementTime { get; set; }
        public DateTime? SettlementStatisticalTime { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public string NoteState { get; set; }
        public string VehicleNumber { get; set; }
        public string DriverName { get; set; }
        public string VehicleContactName { get; set; }
        public string VehicleContactMobile { get; set; }
        public int? TotalVotes { get; set; }
        public long? TotalQuantity { get; set; }
        public decimal? TotalWeight { get; set; }
        public decimal? TotalVolume { get; set; }
        public decimal? SettlementVehicleFee { get; set; }
        public decimal? SettlementHandlingFee { get; set; }
        public decimal? SettlementOtherFee { get; set; }
        public string PayeeName { get; set; }
        public string SettlementRemark { get; set; }
        /// <summary>
        /// State-like fields such as this one, NoteState and IsNotInReport are plain strings, and
        /// this class enforces no allowed values for them.
        /// </summary>
        public string FinancialConcludeState { get; set; }
        public string ConcludePickUpSettlementId { get; set; }
        public string DriverMobile { get; set; }
        /// <summary>
        /// The Check, Makeup and unprefixed fee properties are independent, and nothing in this
        /// class derives one set from another.
        /// </summary>
        public decimal? SettlementVehicleFeeCheck { get; set; }
        public decimal? SettlementHandlingFeeCheck { get; set; }
        public decimal? SettlementOtherFeeCheck { get; set; }
        public string CheckRemark { get; set; }
        public DateTime? CheckTime { get; set; }
        public string CheckStaffId { get; set; }
        public string CheckStaffName { get; set; }
        public string CashReportRemark { get; set; }
        public string IsNotInReport { get; set; }
        public decimal? VehicleFee { get; set; }
        public decimal? HandlingFee { get; set; }
        public decimal? OtherFee { get; set; }
        public string SettlementObjectName { get; set; } //结算对象名称
        /// <summary>接送货结算单明细任务DTO</summary>
        public List<PickUpSettlementTaskDetailDTO> PickUpSettlementTaskDetailList { get; set; }
        /// <summary>接送货结算费用明细DTO</summary>
        public List<PickUpSettlementFeeDetailDTO> PickUpSettlementFeeDetailList { get; set; }
        public decimal? SettlementVehicleFeeMakeup { get; set; }
        public decimal? SettlementHandlingFeeMakeup { get; set; }
        public decimal? SettlementOtherFeeMakeup { get; set; }
        public decimal? SettlementFee { get; set; }
        /// <summary>
        /// None of the three list properties is initialized, so each stays null until assigned and
        /// must be checked before iterating.
        /// </summary>
        public List<StationCashCheckDTO> StationCashCheckList { get; set; }//补交款DTO
        /// <summary>
        /// The class does not define GetString and object has none, so it resolves as an extension
        /// method, and ToString returns its result unchanged.
        /// </summary>
        public override string ToString() { return this.GetString(); }
    }
}
