/*
 * Carries a flat set of loading-note, fee, reconciliation, staff and station values as public
 * get/set properties, with no validation, defaults or computation of its own. Any relation between
 * the fee, profit and time fields is kept only by the code that fills the object. Its one
 * behaviour is ToString, which hands the whole instance to RefectionExtensionMethod.GetString and
 * returns that result.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;
namespace EvveRel.Application.MainBoundedContext.DTO{
    public class ConcludeLoadingDTO
    {
        public string ConcludeLoadingId { get; set; }
        /// <summary>
        /// CompanyUserId is a plain int, so an unset value reads as 0 rather than null, unlike the
        /// nullable amounts and times below.
        /// </summary>
        public int CompanyUserId { get; set; }
        public string LoadingNoteNumber { get; set; }
        public string VehicleNumber { get; set; }
        /// <summary>
        /// Every money amount here is a nullable decimal, so null means no value was supplied, and
        /// callers must tell that apart from an explicit 0.
        /// </summary>
        public Nullable<decimal> TotalVehicleFee { get; set; }
        public Nullable<DateTime> NoteTime { get; set; }
        /// <summary>
        /// IsReconciliation is held as a string, not a bool, so its accepted values are whatever
        /// the filling code writes.
        /// </summary>
        public string IsReconciliation { get; set; }
        public string ReconciliationRemark { get; set; }
        public Nullable<decimal> DeparturePayVehicleFee { get; set; }
        public Nullable<decimal> DepartureVehicleHandling { get; set; }
        public Nullable<decimal> ArrivalPayVehicleFee { get; set; }
        public Nullable<decimal> ArrivalVehicleHandling { get; set; }
        public Nullable<decimal> ConcludeVehicleFee { get; set; }
        public Nullable<decimal> ConcludeHandlingFee { get; set; }
        public string ConcludeRemark { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public string NoteStationType { get; set; }
        public Nullable<DateTime> ConcludeTime { get; set; }
        public Nullable<DateTime> ConcludeStatisticalTime { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public Nullable<decimal> CountConcludeActualFreightFee { get; set; }
        public Nullable<decimal> GrossProfit { get; set; }
        public Nullable<decimal> GrossProfitMargin { get; set; }
        public Nullable<DateTime> GrossProfitCalculateTime { get; set; }
        public string CalculateStaffId { get; set; }
        public string CalculateStaffName { get; set; }
        public string ConcludeDepartureId { get; set; }
        public string ConcludeArrivalId { get; set; }
        public string ConcludeDepartureHandlingId { get; set; }
        public string ConcludeArrivalHandlingId { get; set; }
        public string ConcludeType { get; set; }
        public string ReconciliationStationId { get; set; }
        public string ReconciliationStationName { get; set; }
        public Nullable<decimal> DepartureHandlingFee { get; set; }
        public Nullable<decimal> ArrivalHandlingFee { get; set; }
        public Nullable<decimal> VehicleFeePaid { get; set; }
        public Nullable<decimal> VehicleHandlingFee { get; set; }
        public Nullable<decimal> VehicleHandlingFeePaid { get; set; }
        public string ConcludeStationHandlingId { get; set; }
        /// <summary>
        /// 返回对象字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Passes the current instance rather than any single field, so the text returned is
            // whatever GetString builds from this object.
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
