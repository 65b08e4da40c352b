/*
 * Carries one vehicle conclusion record between application layers as plain get/set properties,
 * each backed by a private field. The setters do no validation, so any value, including null, is
 * stored exactly as given. Amounts and timestamps are nullable, which lets a caller tell an unset
 * fee or time apart from zero or a default date. The record can hold a nested instance of its own
 * type. ToString hands formatting to a GetString extension method that is in scope.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.ComponentModel.DataAnnotations;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class ConcludeVehicleRecordDTO
    {
        /// <summary>
        /// Identifier strings are kept as plain text; the type enforces no format or length, and a
        /// null value is accepted.
        /// </summary>
        string concludeRecordId;
        public string ConcludeRecordId
        {
            get { return concludeRecordId; }
            set { concludeRecordId = value; }
        }
        /// <summary>
        /// This is an int rather than a nullable value, so an instance that never assigns it reads
        /// 0 instead of null.
        /// </summary>
        int companyUserId;
        public int CompanyUserId
        {
            get { return companyUserId; }
            set { companyUserId = value; }
        }
        string loadingNoteId;
        public string LoadingNoteId
        {
            get { return loadingNoteId; }
            set { loadingNoteId = value; }
        }
        string loadingNoteNumber;
        public string LoadingNoteNumber
        {
            get { return loadingNoteNumber; }
            set { loadingNoteNumber = value; }
        }
        string vehicleNumber;
        public string VehicleNumber
        {
            get { return vehicleNumber; }
            set { vehicleNumber = value; }
        }
        string loadingNoteType;
        public string LoadingNoteType
        {
            get { return loadingNoteType; }
            set { loadingNoteType = value; }
        }
        string arrivalStationId;
        public string ArrivalStationId
        {
            get { return arrivalStationId; }
            set { arrivalStationId = value; }
        }
        string arrivalStationName;
        public string ArrivalStationName
        {
            get { return arrivalStationName; }
            set { arrivalStationName = value; }
        }
        /// <summary>
        /// Fees are decimal? so that null means the amount was not recorded, which differs from 0m.
        /// C# lifted arithmetic yields null when either operand is null; for example, VehicleFee
        /// 100m plus HandlingFee null gives null, not 100m.
        /// </summary>
        System.Nullable<decimal> vehicleFee;
        public decimal? VehicleFee
        {
            get { return vehicleFee; }
            set { vehicleFee = value; }
        }
        System.Nullable<decimal> handlingFee;
        public decimal? HandlingFee
        {
            get { return handlingFee; }
            set { handlingFee = value; }
        }
        string concludeRemark;
        public string ConcludeRemark
        {
            get { return concludeRemark; }
            set { concludeRemark = value; }
        }
        string stationId;
        public string StationId
        {
            get { return stationId; }
            set { stationId = value; }
        }
        string stationName;
        public string StationName
        {
            get { return stationName; }
            set { stationName = value; }
        }
        /// <summary>
        /// ConcludeTime and ConcludeStatisticalTime are separate fields. The class does not derive
        /// one from the other, so a caller must set each of them itself.
        /// </summary>
        System.Nullable<System.DateTime> concludeTime;
        public System.Nullable<System.DateTime> ConcludeTime
        {
            get { return concludeTime; }
            set { concludeTime = value; }
        }
        System.Nullable<System.DateTime> concludeStatisticalTime;
        public System.Nullable<System.DateTime> ConcludeStatisticalTime
        {
            get { return concludeStatisticalTime; }
            set { concludeStatisticalTime = value; }
        }
        string staffId;
        public string StaffId
        {
            get { return staffId; }
            set { staffId = value; }
        }
        string staffName;
        public string StaffName
        {
            get { return staffName; }
            set { staffName = value; }
        }
        /// <summary>
        /// OffsetConcludeRecordId and OffsetConcludeVehicleRecord are stored independently. Nothing
        /// here keeps this id equal to the nested record's ConcludeRecordId, so code that fills one
        /// must fill the other to keep them consistent.
        /// </summary>
        string offsetConcludeRecordId;
        public string OffsetConcludeRecordId
        {
            get { return offsetConcludeRecordId; }
            set { offsetConcludeRecordId = value; }
        }
        System.Nullable<System.DateTime> offsetTime;
        public System.Nullable<System.DateTime> OffsetTime
        {
            get { return offsetTime; }
            set { offsetTime = value; }
        }
        /// <summary>
        /// The class computes none of these values. GrossProfit and GrossProfitMargin hold whatever
        /// the caller assigns, and neither is derived from the fees. GrossProfitCalculateTime is
        /// also not updated when they change.
        /// </summary>
        System.Nullable<decimal> countConcludeBasicFreightFee;
        public decimal? CountConcludeBasicFreightFee
        {
            get { return countConcludeBasicFreightFee; }
            set { countConcludeBasicFreightFee = value; }
        }
        System.Nullable<decimal> grossProfit;
        public decimal? GrossProfit
        {
            get { return grossProfit; }
            set { grossProfit = value; }
        }
        System.Nullable<decimal> grossProfitMargin;
        public decimal? GrossProfitMargin
        {
            get { return grossProfitMargin; }
            set { grossProfitMargin = value; }
        }
        System.Nullable<System.DateTime> grossProfitCalculateTime;
        public System.Nullable<System.DateTime> GrossProfitCalculateTime
        {
            get { return grossProfitCalculateTime; }
            set { grossProfitCalculateTime = value; }
        }
        string calculateStaffId;
        public string CalculateStaffId
        {
            get { return calculateStaffId; }
            set { calculateStaffId = value; }
        }
        string calculateStaffName;
        public string CalculateStaffName
        {
            get { return calculateStaffName; }
            set { calculateStaffName = value; }
        }
        string noteInputStaffName;
        public string NoteInputStaffName
        {
            get { return noteInputStaffName; }
            set { noteInputStaffName = value; }
        }
        /// <summary>
        /// This nested record of the same type defaults to null. Assignment stores the reference as
        /// given, so nothing stops an instance from pointing at itself or forming a cycle.
        /// </summary>
        EvveRel.Application.MainBoundedContext.DTO.ConcludeVehicleRecordDTO offsetConcludeVehicleRecord;
        public EvveRel.Application.MainBoundedContext.DTO.ConcludeVehicleRecordDTO OffsetConcludeVehicleRecord
        {
            get { return offsetConcludeVehicleRecord; }
            set { offsetConcludeVehicleRecord = value; }
        }

        /// <summary>
        /// NoInlining keeps this override as its own call frame, so the JIT does not fold it into
        /// callers. The returned text is whatever GetString produces for this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public override string ToString()
        {
            return this.GetString();
        }
    }
}
