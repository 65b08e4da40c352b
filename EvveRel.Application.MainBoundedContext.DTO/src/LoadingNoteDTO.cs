/*
 * Carries one loading note between layers: its vehicle, driver, station, departure and arrival fee
 * fields, reconciliation and financial audit states, and fee totals, plus its detail lines,
 * station list and conclude record. It implements ILockable, so lock handling can use it directly.
 * LockerIdentity is read from LoadingNoteId at each access, ResourceType is a fixed constant, and
 * Locker is a settable slot for whoever holds the lock. Nothing here checks or computes values;
 * every property is stored as it was assigned.
 */
using EvveRel.Domain.Seedwork;
using System;
using System.Collections.Generic;
using System.Text;
namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Implementing ILockable ties the lock identity to this note's id, so code that locks notes
    /// needs no separate key.
    /// </summary>
    public class LoadingNoteDTO : ILockable
    {

        #region Primitive Properties

        /// <summary>
        /// LockerIdentity returns this value on every read, so changing the id after a lock is
        /// taken changes the identity that lock code sees.
        /// </summary>
        public string LoadingNoteId { get; set; }

        public int CompanyUserId { get; set; }

        public string LoadingNoteNumber { get; set; }

        public string SourceType { get; set; }

        /// <summary>
        /// The totals are nullable, so null stays distinct from zero. Readers must handle null
        /// before doing arithmetic.
        /// </summary>
        public Nullable<int> TotalVotes { get; set; }

        public Nullable<long> TotalQuantity { get; set; }

        public Nullable<decimal> TotalWeight { get; set; }

        public Nullable<decimal> TotalVolume { get; set; }

        public string LoadingNoteType { get; set; }

        public string ArrivalStationId { get; set; }

        public string ArrivalStationName { get; set; }

        public string VehicleNumber { get; set; }

        public string DriverName { get; set; }

        public string DriverMobile { get; set; }

        public Nullable<decimal> TotalVehicleFee { get; set; }

        public Nullable<System.DateTime> DepartureTime { get; set; }

        public Nullable<decimal> DeparturePayVehicleFee { get; set; }

        public Nullable<decimal> DepartureHandlingFee { get; set; }

        public string DepartureResponsiblePersonName { get; set; }

        public string Remark { get; set; }

        public Nullable<System.DateTime> InputTime { get; set; }

        public string StaffId { get; set; }

        public string StaffName { get; set; }

        public string StationId { get; set; }

        public string StationName { get; set; }

        /// <summary>
        /// Flags such as this one are held as strings rather than bools, and the class sets no
        /// allowed values for them.
        /// </summary>
        public string IsModify { get; set; }

        public string LoadingNoteState { get; set; }

        public string NoteState { get; set; }

        public string DataSubmitState { get; set; }

        public Nullable<System.DateTime> ReturnTime { get; set; }

        public string ReturnStaffId { get; set; }

        public string ReturnStaffName { get; set; }

        public string ReturnStationId { get; set; }

        public string ReturnStationName { get; set; }

        public string IsAbnormal { get; set; }

        public Nullable<System.DateTime> ArrivalDate { get; set; }

        public string ArrivalStorageStaffId { get; set; }

        public string ArrivalStorageStaffName { get; set; }

        public Nullable<decimal> ArrivalPayVehicleFee { get; set; }

        public Nullable<decimal> ArrivalHandlingFee { get; set; }

        public string ArrivalResponsiblePersonName { get; set; }

        public string FinancialAuditState { get; set; }

        public string FinancialDeliveryAuditRemark { get; set; }

        public Nullable<System.DateTime> FinancialDeliveryAuditTime { get; set; }

        public string FinancialArrivalAuditRemark { get; set; }

        public Nullable<System.DateTime> FinancialArrivalAuditTime { get; set; }

        public string FinancialConcludeState { get; set; }

        public string FinancialConcludeRecordId { get; set; }

        public string DestinationStationId { get; set; }

        public string DestinationStationName { get; set; }

        public string SourceStationId { get; set; }

        public string BatchNumber { get; set; }

        /// <summary>
        /// Kept as its own field next to LoadingNoteNumber and BatchNumber; nothing here derives
        /// one from another.
        /// </summary>
        public string LoadingNoteSubNumber { get; set; }

        public string IsMergerLoading { get; set; }

        public Nullable<System.DateTime> ConfirmArrivalTime { get; set; }

        public Nullable<decimal> DeparturePayHandlingFee { get; set; }

        public Nullable<decimal> ArrivalPayHandlingFee { get; set; }

        public string DepartureStaffId { get; set; }

        public string DepartureStaffName { get; set; }

        public Nullable<System.DateTime> DepartureReconciliationTime { get; set; }

        public string DepartureReconciliationRemark { get; set; }

        public Nullable<System.DateTime> ArrivalReconciliationTime { get; set; }

        public string ArrivalReconciliationRemark { get; set; }

        public string ReconciliationStationId { get; set; }

        public string ReconciliationStationName { get; set; }

        public Nullable<System.DateTime> ReconciliationTime { get; set; }

        public string ReconciliationRemark { get; set; }

        public string IsInputTotalVehicleFee { get; set; }

        public Nullable<System.DateTime> ArrivalTime { get; set; }

        public string ConcludeDepartureId { get; set; }

        public string ConcludeArrivalId { get; set; }

        public string ConcludeDepartureHandlingId { get; set; }

        public string ConcludeArrivalHandlingId { get; set; }

        public string FinancialConcludeHandlingState { get; set; }

        public string LoadingPlatform { get; set; }

        public string LineId { get; set; }

        public string StartLocation { get; set; }

        public string ArrivalLocation { get; set; }

        public string TrailerNumber { get; set; }

        public Nullable<long> VehicleId { get; set; }

        public string DriverId { get; set; }

        public string VoyageNumber { get; set; }

        public string MobileUserId { get; set; }

        public string LineTransportNumber { get; set; }

        public Nullable<long> TrailerVehicleId { get; set; }

        /// <summary>
        /// There is no initializer, so this list is null until a caller assigns it, and it must be
        /// checked before iterating.
        /// </summary>
        public List<LoadingNoteDetailDTO> LoadingNoteDetailList { get; set; }

        /// <summary>
        /// Null unless assigned; nothing fills it from the conclude id or state fields.
        /// </summary>
        public ConcludeVehicleRecordDTO ConcludeVehicleRecord { get; set; }

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Also null by default, like the detail list; the class keeps no link between the two
        /// lists.
        /// </summary>
        public List<LoadingNoteStationDTO> LoadingNoteStationList { get; set; }

        #endregion

        /// <summary>
        /// This is a plain int, unlike the nullable totals, so an unset flag reads as 0 and can't
        /// be told apart from an explicit 0.
        /// </summary>
        public int ConcludeFlag { get; set; }

        /// <summary>
        /// These fee totals are stored as given. They are not summed from LoadingNoteDetailList, so
        /// they can differ from the detail lines if a caller doesn't keep them in step.
        /// </summary>
        public Nullable<decimal> TotalPickUpPay { get; set; }

        public Nullable<decimal> TotalCollectionGoodsPayment { get; set; }

        public Nullable<decimal> TotalConsignmentPayment { get; set; }

        public Nullable<decimal> TotalBasicFreightFee { get; set; }

        public Nullable<decimal> TotalPickUpFee { get; set; }

        public Nullable<decimal> TotalDeliveryFee { get; set; }

        public Nullable<decimal> TotalOtherFee { get; set; }

        #region ILock 成员

        /// <summary>
        /// 锁定的唯一标识
        /// </summary>
        public string LockerIdentity
        {
            // Read-only and computed on each access, so a null LoadingNoteId gives a null lock
            // identity.
            get { return LoadingNoteId; }
        }

        /// <summary>
        /// 锁定的类型
        /// </summary>
        public short ResourceType
        {
            // The getter returns the same constant for every instance and has no setter, so all
            // loading notes share one resource type.
            get { return 1; }
        }

        /// <summary>
        /// 锁定者
        /// </summary>
        public ResourcesOccupiedDTO Locker
        {
            // The setter only stores the value; nothing validates the locker or checks it against
            // LockerIdentity.
            get;
            set;
        }
        #endregion
        /// <summary>
        /// The text form comes from GetString, so logging or string output of this object depends
        /// on that method and not on any fields listed here.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
