/*
 * Holds one row of pick-up settlement statistics as a plain mutable data carrier. Each private
 * field in the Variables region has a matching get/set property that stores and returns the value
 * unchanged, and PickUpNoteNumber is an auto-property with no named field. Nothing here validates,
 * computes or links values, so totals, fees and their check and plain counterparts agree only if
 * callers set them that way. ToString passes the whole object to a GetString extension method in
 * scope, so its text depends entirely on that method.
 */
using System;
using EvveRel.Domain.Seedwork;
namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// The class has only the implicit object base and no logic beyond storage. Instances can be
    /// built with the parameterless constructor and filled through setters or an object
    /// initializer, in any order.
    /// </summary>
    public class StatisticsPickUpDTO
    {
        #region Constructor
        /// <summary>
        /// Sets nothing, so a new instance starts with every string and nullable member null and
        /// CompanyUserId at 0. Callers must fill in every value themselves.
        /// </summary>
        public StatisticsPickUpDTO()
        {
        }
        #endregion

        #region Variables
        /// <summary>
        /// String key of this statistics row. It is not generated here and stays null until a
        /// caller sets it.
        /// </summary>
        private string _statisticsPickUpId;
        /// <summary>
        /// The only non-nullable number in the class, so an unset value reads as 0 and cannot be
        /// told apart from a real 0.
        /// </summary>
        private int _companyUserId;
        private string _pickUpSettlementNoteNumber;
        /// <summary>
        /// Nullable, so null can mark a missing time instead of DateTime.MinValue. The setters do
        /// not adjust DateTime.Kind or convert time zones.
        /// </summary>
        private DateTime? _settlementTime;
        private DateTime? _settlementStatisticalTime;
        private string _stationId;
        private string _stationName;
        private string _noteState;
        private string _vehicleNumber;
        private string _driverName;
        private string _vehicleContactName;
        /// <summary>
        /// Counts and measures are all nullable: null means no value was supplied, while 0 is a
        /// real zero. Quantity uses long? and votes use int?, so quantity can hold values above
        /// int.MaxValue (2,147,483,647) that votes cannot.
        /// </summary>
        private int? _totalVotes;
        private long? _totalQuantity;
        private decimal? _totalWeight;
        private decimal? _totalVolume;
        /// <summary>
        /// Money values use decimal? so that, for example, 0.1 plus 0.2 sums to exactly 0.3, which
        /// double arithmetic would not give.
        /// </summary>
        private decimal? _settlementVehicleFee;
        private decimal? _settlementHandlingFee;
        private decimal? _settlementOtherFee;
        private string _settlementRemark;
        private decimal? _pickUpFee;
        private decimal? _deliveryFee;
        private DateTime? _schedulingTime;
        private string _schedulingStaffId;
        private string _schedulingStaffName;
        /// <summary>
        /// The Check fields sit beside the settlement fees of the same kind but are stored
        /// separately. Nothing here compares or copies them, so a mismatch such as
        /// SettlementVehicleFee 100 and SettlementVehicleFeeCheck 90 is kept exactly as given.
        /// </summary>
        private decimal? _settlementVehicleFeeCheck;
        private decimal? _settlementHandlingFeeCheck;
        private decimal? _settlementOtherFeeCheck;
        private DateTime? _statisticsTime;
        private int? _statisticsTimeRecordCount;
        /// <summary>
        /// A third fee set beside the settlement and check fees, and also independent: setting
        /// VehicleFee does not change SettlementVehicleFee or its check value.
        /// </summary>
        private decimal? _vehicleFee;
        private decimal? _handlingFee;
        private decimal? _otherFee;
        private string _settlementObjectName;
        #endregion

        #region Public Properties
        /// <summary>
        /// The setter stores null, empty or untrimmed strings as given. The other string properties
        /// behave the same way.
        /// </summary>
        public string StatisticsPickUpId
        {
            get
            {
                return _statisticsPickUpId;
            }
            set
            {
                _statisticsPickUpId = value;
            }
        }

        /// <summary>
        /// Assigning this from a nullable source needs an explicit value or cast, because the
        /// property cannot hold null.
        /// </summary>
        public int  CompanyUserId
        {
            get
            {
                return _companyUserId;
            }
            set
            {
                _companyUserId = value;
            }
        }

        public string  PickUpSettlementNoteNumber
        {
            get
            {
                return _pickUpSettlementNoteNumber;
            }
            set
            {
                _pickUpSettlementNoteNumber = value;
            }
        }

        public DateTime?  SettlementTime
        {
            get
            {
                return _settlementTime;
            }
            set
            {
                _settlementTime = value;
            }
        }

        public DateTime?  SettlementStatisticalTime
        {
            get
            {
                return _settlementStatisticalTime;
            }
            set
            {
                _settlementStatisticalTime = value;
            }
        }

        public string  StationId
        {
            get
            {
                return _stationId;
            }
            set
            {
                _stationId = value;
            }
        }

        public string  StationName
        {
            get
            {
                return _stationName;
            }
            set
            {
                _stationName = value;
            }
        }

        public string  NoteState
        {
            get
            {
                return _noteState;
            }
            set
            {
                _noteState = value;
            }
        }

        public string  VehicleNumber
        {
            get
            {
                return _vehicleNumber;
            }
            set
            {
                _vehicleNumber = value;
            }
        }

        public string  DriverName
        {
            get
            {
                return _driverName;
            }
            set
            {
                _driverName = value;
            }
        }

        public string  VehicleContactName
        {
            get
            {
                return _vehicleContactName;
            }
            set
            {
                _vehicleContactName = value;
            }
        }

        public int?  TotalVotes
        {
            get
            {
                return _totalVotes;
            }
            set
            {
                _totalVotes = value;
            }
        }

        public long?  TotalQuantity
        {
            get
            {
                return _totalQuantity;
            }
            set
            {
                _totalQuantity = value;
            }
        }

        public decimal?  TotalWeight
        {
            get
            {
                return _totalWeight;
            }
            set
            {
                _totalWeight = value;
            }
        }

        public decimal?  TotalVolume
        {
            get
            {
                return _totalVolume;
            }
            set
            {
                _totalVolume = value;
            }
        }

        public decimal?  SettlementVehicleFee
        {
            get
            {
                return _settlementVehicleFee;
            }
            set
            {
                _settlementVehicleFee = value;
            }
        }

        public decimal?  SettlementHandlingFee
        {
            get
            {
                return _settlementHandlingFee;
            }
            set
            {
                _settlementHandlingFee = value;
            }
        }

        public decimal?  SettlementOtherFee
        {
            get
            {
                return _settlementOtherFee;
            }
            set
            {
                _settlementOtherFee = value;
            }
        }

        public string  SettlementRemark
        {
            get
            {
                return _settlementRemark;
            }
            set
            {
                _settlementRemark = value;
            }
        }

        public decimal?  PickUpFee
        {
            get
            {
                return _pickUpFee;
            }
            set
            {
                _pickUpFee = value;
            }
        }

        public decimal?  DeliveryFee
        {
            get
            {
                return _deliveryFee;
            }
            set
            {
                _deliveryFee = value;
            }
        }

        public DateTime?  SchedulingTime
        {
            get
            {
                return _schedulingTime;
            }
            set
            {
                _schedulingTime = value;
            }
        }

        public string  SchedulingStaffId
        {
            get
            {
                return _schedulingStaffId;
            }
            set
            {
                _schedulingStaffId = value;
            }
        }

        public string  SchedulingStaffName
        {
            get
            {
                return _schedulingStaffName;
            }
            set
            {
                _schedulingStaffName = value;
            }
        }

        public decimal?  SettlementVehicleFeeCheck
        {
            get
            {
                return _settlementVehicleFeeCheck;
            }
            set
            {
                _settlementVehicleFeeCheck = value;
            }
        }

        public decimal?  SettlementHandlingFeeCheck
        {
            get
            {
                return _settlementHandlingFeeCheck;
            }
            set
            {
                _settlementHandlingFeeCheck = value;
            }
        }

        public decimal?  SettlementOtherFeeCheck
        {
            get
            {
                return _settlementOtherFeeCheck;
            }
            set
            {
                _settlementOtherFeeCheck = value;
            }
        }

        public DateTime?  StatisticsTime
        {
            get
            {
                return _statisticsTime;
            }
            set
            {
                _statisticsTime = value;
            }
        }

        /// <summary>
        /// A count kept beside StatisticsTime but not derived from it or from any other member. It
        /// is not updated when StatisticsTime changes.
        /// </summary>
        public int?  StatisticsTimeRecordCount
        {
            get
            {
                return _statisticsTimeRecordCount;
            }
            set
            {
                _statisticsTimeRecordCount = value;
            }
        }

        public decimal?  VehicleFee
        {
            get
            {
                return _vehicleFee;
            }
            set
            {
                _vehicleFee = value;
            }
        }

        public decimal?  HandlingFee
        {
            get
            {
                return _handlingFee;
            }
            set
            {
                _handlingFee = value;
            }
        }

        public decimal?  OtherFee
        {
            get
            {
                return _otherFee;
            }
            set
            {
                _otherFee = value;
            }
        }

        public string  SettlementObjectName
        {
            get
            {
                return _settlementObjectName;
            }
            set
            {
                _settlementObjectName = value;
            }
        }

        #endregion

        #region Property:PickUpNoteNumber 接货单号
        /// <summary>
        /// 接货单号
        /// </summary>
        public string PickUpNoteNumber { get; set; }
        #endregion

        #region ToString


        /// <summary>
        /// Returns whatever the GetString extension produces for this object, with no formatting of
        /// its own, so the text form changes whenever that method changes.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
        #endregion
    }
}
