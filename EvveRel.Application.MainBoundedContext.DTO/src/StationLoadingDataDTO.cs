/*
 * Holds one station loading record as a plain data carrier, made of identifiers, nullable fee and
 * check amounts, times, free-text remarks, and a list of cash check entries. Nothing is computed,
 * validated or normalized: each property reads or writes its field unchanged, so whatever a caller
 * stores comes back as stored. No call order is needed and no state is shared with other objects
 * beyond the list reference it is given. The only behavior is ToString, which passes the object to
 * a generic GetString helper and returns that helper's text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// There is no constructor, so a new instance starts with zero in the numeric identifiers and
    /// null in every other field. Code that fills this object must set what it needs before the
    /// object is read.
    /// </summary>
    public class StationLoadingDataDTO
    {
        /// <summary>
        /// Defaults to 0 until set, so a zero here cannot be told apart from a record whose
        /// identifier was never assigned.
        /// </summary>
        long stationLoadingDataId;
        /// <summary>
        /// Also starts at 0; being a non-nullable int, it can never be null.
        /// </summary>
        int companyUserId;
        /// <summary>
        /// String fields here start as null, not empty, so readers should test for null before
        /// calling string methods on them.
        /// </summary>
        string loadingNoteNumber;
        string vehicleNumber;
        /// <summary>
        /// Amounts are nullable decimals, so "not given" (null) differs from "given as zero" (0m).
        /// Arithmetic on them is lifted: 100m + null yields null, not 100m, so a total built from
        /// these fields becomes null as soon as any part is missing.
        /// </summary>
        decimal? liabilityInsuranceFee;
        decimal? vehicleFee;
        /// <summary>
        /// The departure amounts here and the arrival amounts from the arrival fields onward are
        /// stored side by side with no link between them; nothing in this class keeps any sum or
        /// difference consistent.
        /// </summary>
        decimal? departurePayVehicleFee;
        decimal? departureVehicleHandling;
        decimal? departureVehicleHandlingPaid;
        decimal? arrivalPayVehicleFee;
        decimal? arrivalVehicleHandling;
        decimal? arrivalVehicleHandlingPaid;
        /// <summary>
        /// Both times are nullable and stored exactly as given, with no time-zone conversion or
        /// rounding done here.
        /// </summary>
        DateTime? dataTime;
        DateTime? dataStatisticalTime;
        /// <summary>
        /// Kept as free text; this class does not restrict which values are allowed.
        /// </summary>
        string noteStationType;
        string stationId;
        string stationName;
        string staffId;
        string staffName;
        /// <summary>
        /// These four check amounts are stored independently of the paid amounts above. Any
        /// comparison, such as 50m paid against 45m checked giving a gap of 5m, has to be done by
        /// the caller.
        /// </summary>
        decimal? departureVehiclePaidCheck;
        decimal? departureHandlingPaidCheck;
        decimal? arrivalVehiclePaidCheck;
        decimal? arrivalHandlingPaidCheck;
        /// <summary>
        /// Remark, check time and checking staff fields are filled only when a caller sets them;
        /// this class sets none of them itself.
        /// </summary>
        string checkRemark;
        DateTime? checkTime;
        string checkStaffId;
        string checkStaffName;
        string vehicleFeePaidRemark;
        string handlingPaidRemark;
        string driverName;
        /// <summary>
        /// Holds a flag-like value as a string rather than a bool, so null, empty and any other
        /// text are all possible. Callers must agree among themselves on which strings count as
        /// set.
        /// </summary>
        string isNotInReport;
        /// <summary>
        /// Stored apart from stationId and stationName; nothing here requires the two station pairs
        /// to match or differ.
        /// </summary>
        string reconciliationStationId;
        string reconciliationStationName;
        /// <summary>
        /// Starts null, so a caller must assign a list before adding entries, or Add will throw a
        /// NullReferenceException.
        /// </summary>
        List<StationCashCheckDTO> stationCashCheckList;
        /// <summary>
        /// Every property from here through StationCashCheckList is a get/set pair over the field
        /// of the matching name, with no checks or conversions.
        /// </summary>
        public long StationLoadingDataId {
// MethodImpl with NoInlining tells the JIT not to inline this accessor; callers see the same value
// either way.
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.stationLoadingDataId; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.stationLoadingDataId = value; }
 }
        /// <summary>
        /// A plain int with no range check, so negative values and zero are stored as given.
        /// </summary>
        public int CompanyUserId {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.companyUserId; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.companyUserId = value; }
 }
        public string LoadingNoteNumber {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.loadingNoteNumber; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.loadingNoteNumber = value; }
 }
        public string VehicleNumber {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.vehicleNumber; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.vehicleNumber = value; }
 }
        /// <summary>
        /// Getter and setter pass the nullable value straight through, so assigning null clears a
        /// previously stored amount.
        /// </summary>
        public decimal? LiabilityInsuranceFee {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.liabilityInsuranceFee; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.liabilityInsuranceFee = value; }
 }
        public decimal? VehicleFee {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.vehicleFee; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.vehicleFee = value; }
 }
        public decimal? DeparturePayVehicleFee {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.departurePayVehicleFee; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.departurePayVehicleFee = value; }
 }
        public decimal? DepartureVehicleHandling {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.departureVehicleHandling; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.departureVehicleHandling = value; }
 }
        public decimal? DepartureVehicleHandlingPaid {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.departureVehicleHandlingPaid; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.departureVehicleHandlingPaid = value; }
 }
        public decimal? ArrivalPayVehicleFee {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.arrivalPayVehicleFee; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.arrivalPayVehicleFee = value; }
 }
        public decimal? ArrivalVehicleHandling {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.arrivalVehicleHandling; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.arrivalVehicleHandling = value; }
 }
        public decimal? ArrivalVehicleHandlingPaid {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.arrivalVehicleHandlingPaid; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.arrivalVehicleHandlingPaid = value; }
 }
        /// <summary>
        /// Returns the same DateTime? that was assigned, including its Kind, because nothing
        /// normalizes it.
        /// </summary>
        public DateTime? DataTime {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.dataTime; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.dataTime = value; }
 }
        public DateTime? DataStatisticalTime {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.dataStatisticalTime; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.dataStatisticalTime = value; }
 }
        public string NoteStationType {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.noteStationType; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.noteStationType = value; }
 }
        public string StationId {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.stationId; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.stationId = value; }
 }
        public string StationName {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.stationName; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.stationName = value; }
 }
        public string StaffId {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.staffId; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.staffId = value; }
 }
        public string StaffName {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.staffName; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.staffName = value; }
 }
        /// <summary>
        /// Like the other check amounts, it is stored without reference to the paid amount it sits
        /// beside.
        /// </summary>
        public decimal? DepartureVehiclePaidCheck {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.departureVehiclePaidCheck; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.departureVehiclePaidCheck = value; }
 }
        public decimal? DepartureHandlingPaidCheck {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.departureHandlingPaidCheck; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.departureHandlingPaidCheck = value; }
 }
        public decimal? ArrivalVehiclePaidCheck {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.arrivalVehiclePaidCheck; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.arrivalVehiclePaidCheck = value; }
 }
        public decimal? ArrivalHandlingPaidCheck {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.arrivalHandlingPaidCheck; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.arrivalHandlingPaidCheck = value; }
 }
        public string CheckRemark {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.checkRemark; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.checkRemark = value; }
 }
        public DateTime? CheckTime {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.checkTime; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.checkTime = value; }
 }
        public string CheckStaffId {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.checkStaffId; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.checkStaffId = value; }
 }
        public string CheckStaffName {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.checkStaffName; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.checkStaffName = value; }
 }
        public string VehicleFeePaidRemark {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.vehicleFeePaidRemark; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.vehicleFeePaidRemark = value; }
 }
        public string HandlingPaidRemark {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.handlingPaidRemark; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.handlingPaidRemark = value; }
 }
        public string DriverName {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.driverName; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.driverName = value; }
 }
        /// <summary>
        /// Returns the raw string; there is no bool view of this value.
        /// </summary>
        public string IsNotInReport {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.isNotInReport; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.isNotInReport = value; }
 }
        /// <summary>
        /// Takes any string, including null or empty, without any check.
        /// </summary>
        public string ReconciliationStationId {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.reconciliationStationId; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.reconciliationStationId = value; }
 }
        public string ReconciliationStationName {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.reconciliationStationName; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.reconciliationStationName = value; }
 }
        /// <summary>
        /// The getter returns the stored list itself, not a copy. Code that adds to or removes from
        /// the returned list changes this object's contents, and assigning shares the caller's list
        /// with this object.
        /// </summary>
        public List<StationCashCheckDTO> StationCashCheckList {
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get { return this.stationCashCheckList; }
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]set { this.stationCashCheckList = value; }
 }

        /// <summary>
        /// 派送单号
        /// </summary>
        public string DeliveryRefNumber { get; set; }

        /// <summary>
        /// Unlike the other properties, DeliveryRefNumber above is an auto-property with no
        /// NoInlining attribute. It also starts null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Passes this type as the generic argument, so the text comes entirely from the
            // GetString extension imported from the Seedwork namespace; no formatting happens in
            // this class.
            return this.GetString<StationLoadingDataDTO>();
        }
    }
}
