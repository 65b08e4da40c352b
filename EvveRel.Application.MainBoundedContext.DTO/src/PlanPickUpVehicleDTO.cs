/*
 * Holds one planned pickup vehicle record as a plain mutable object with twenty properties, each a
 * private field behind a getter and setter that return or store the value unchanged. It covers the
 * station and staff, the vehicle, its driver and contact, timing, settlement and call state, and
 * loading totals. No setter checks ranges, formats or relations between fields, so null, empty or
 * contradictory values pass through untouched. Every accessor and ToString carry NoInlining,
 * stopping the JIT from inlining them. ToString hands the object to the GetString extension from
 * the Seedwork namespace, so the produced text is whatever that method builds.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class PlanPickUpVehicleDTO
    {
        /// <summary>
        /// Unlike the long identifier on CompanyCarrierDTO, this identifier is a string, so it is
        /// null on a new object rather than 0.
        /// </summary>
        private string _planPickUpVehicleId;
        public string PlanPickUpVehicleId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _planPickUpVehicleId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _planPickUpVehicleId = value; }
        }
        /// <summary>
        /// A plain int, so 0 is both the default and a value a caller could assign; nothing
        /// distinguishes the two.
        /// </summary>
        private int _companyUserId;
        public int CompanyUserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _companyUserId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _companyUserId = value; }
        }
        /// <summary>
        /// Each id is stored next to a display name; neither is looked up from or checked against
        /// the other.
        /// </summary>
        private string _stationId;
        public string StationId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stationId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _stationId = value; }
        }
        private string _stationName;
        public string StationName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stationName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _stationName = value; }
        }
        private string _staffId;
        public string StaffId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _staffId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _staffId = value; }
        }
        private string _staffName;
        public string StaffName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _staffName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _staffName = value; }
        }
        /// <summary>
        /// Vehicle number and driver details are free text with no format check, so any plate or
        /// name string is accepted.
        /// </summary>
        private string _vehicleNumber;
        public string VehicleNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _vehicleNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _vehicleNumber = value; }
        }
        private string _driverName;
        public string DriverName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _driverName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _driverName = value; }
        }
        /// <summary>
        /// Vehicle contact and driver contact are separate fields; filling one does not fill or
        /// clear the other.
        /// </summary>
        private string _vehicleContactName;
        public string VehicleContactName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _vehicleContactName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _vehicleContactName = value; }
        }
        private string _vehicleContactMobile;
        public string VehicleContactMobile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _vehicleContactMobile; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _vehicleContactMobile = value; }
        }
        private DateTime? _inputTime;
        public DateTime? InputTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _inputTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _inputTime = value; }
        }
        /// <summary>
        /// Kept as a string rather than a bool, so any text, including null or empty, is accepted
        /// and its meaning is left to the code that reads it.
        /// </summary>
        private string _isSettlement;
        public string IsSettlement
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _isSettlement; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _isSettlement = value; }
        }
        private string _driverMobile;
        public string DriverMobile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _driverMobile; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _driverMobile = value; }
        }
        /// <summary>
        /// StartTime and EndTime are each nullable and independent: either may be null, and an
        /// EndTime earlier than StartTime is stored without complaint.
        /// </summary>
        private DateTime? _startTime;
        public DateTime? StartTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _startTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _startTime = value; }
        }
        private DateTime? _endTime;
        public DateTime? EndTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _endTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _endTime = value; }
        }
        /// <summary>
        /// Free text like IsSettlement; no set of allowed states is enforced here.
        /// </summary>
        private string _callsState;
        public string CallsState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _callsState; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _callsState = value; }
        }
        /// <summary>
        /// These four loading properties are named in lower camel case, unlike the rest, so
        /// anything that matches properties by name sees them exactly as written.
        /// </summary>
        private int? _loadingVotes;
        public int? loadingVotes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _loadingVotes; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _loadingVotes = value; }
        }
        /// <summary>
        /// Quantity is a nullable long while loadingVotes is a nullable int, so quantity can exceed
        /// int's 2,147,483,647 limit.
        /// </summary>
        private long? _loadingQuantity;
        public long? loadingQuantity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _loadingQuantity; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _loadingQuantity = value; }
        }
        /// <summary>
        /// Weight and volume use decimal, which stores base-10 values exactly, so 0.1 plus 0.2 sums
        /// to exactly 0.3; null means no figure was given.
        /// </summary>
        private decimal? _loadingWeight;
        public decimal? loadingWeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _loadingWeight; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _loadingWeight = value; }
        }
        private decimal? _loadingVolume;
        public decimal? loadingVolume
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _loadingVolume; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _loadingVolume = value; }
        }

        /// <summary>
        /// The type argument is fixed to PlanPickUpVehicleDTO, so a derived instance is still
        /// passed to GetString as this type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return this.GetString<PlanPickUpVehicleDTO>();
        }
    }
}
