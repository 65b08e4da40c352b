/*
 * Holds one record of outsourcing money data for a long-term route as a flat transfer object. Each
 * Model-region property reads and writes only its own private backing field, with no validation,
 * rounding or cross-field logic, so values come back exactly as they were set. Amounts and times
 * are nullable, so an unset figure stays distinct from zero, while the two identifier fields are
 * non-nullable and default to 0. OutsourcingFee is a read-only alias that returns
 * OutsourcingFreightFee at each read, and ToString hands formatting to a GetString extension
 * method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 长期线路外发资金数据表
    /// </summary>
    public class StationOutsourcingDataDTO
    {

        #region Model
        /// <summary>
        /// Record key, stored as a long; a newly constructed instance holds 0 until a caller
        /// assigns a real value, so 0 cannot be told apart from an unassigned key.
        /// </summary>
        private long _stationoutsourcingdataid;
        /// <summary>
        /// Non-nullable int, so an unset company user reads as 0 rather than null.
        /// </summary>
        private int _companyuserid;
        private string _OutsourcingNoteNumber;
        private string _carrierPartnerName;
        /// <summary>
        /// Money fields are decimal? so that null means no figure was supplied, while 0m means an
        /// explicit zero amount; code that sums these must handle null, because adding null to a
        /// decimal? gives null.
        /// </summary>
        private decimal? _outsourcingFreightFee;
        private decimal? _departurePayOutsourcingFee;
        private decimal? _departureFreightHandling;
        private decimal? _DepartureFreightHandlingPaid;
        private decimal? _arrivalPayOutsourcingFee;
        private decimal? _arrivalFreightHandling;
        private decimal? _ArrivalFreightHandlingPaid;
        /// <summary>
        /// Nullable timestamps stay null until set; no time zone or kind is applied here, so any
        /// DateTime passed in is stored unchanged.
        /// </summary>
        private DateTime? _dataTime;
        private DateTime? _dataStatisticalTime;
        private string _noteStationType;
        private string _stationId;
        private string _stationName;
        private string _staffId;
        private string _staffName;
        private decimal? _DepartureOutsourcingPaidCheck;
        private decimal? _DepartureHandlingPaidCheck;
        private decimal? _ArrivalOutsourcingPaidCheck;
        private decimal? _ArrivalHandlingPaidCheck;
        private string _checkRemark;
        private DateTime? _checktime;
        private string _checkstaffid;
        private string _checkstaffname;
        private string _OutsourcingFeePaidRemark;
        private string _HandlingPaidRemark;
        private decimal? _TerminationFreightFee;
        private DateTime? _TerminateTime;
        /// <summary>
        /// Report exclusion is kept as free text rather than a bool, so whatever string a caller
        /// stores is what later readers compare against, and null is a possible value.
        /// </summary>
        private string _IsNotInReport;
        private string _carrierNumber;
        private string _DepartureStationId;
        private string _DepartureStationName;
        private string _ArrivalStationId;
        private string _ArrivalStationName;

        /// <summary>
        /// Plain pass-through properties follow: each setter stores the value as is and each getter
        /// returns it, so negative or oversized values are kept without complaint.
        /// </summary>
        public long StationOutsourcingDataId
        {
            set { _stationoutsourcingdataid = value; }
            get { return _stationoutsourcingdataid; }
        }
        /// <summary>
        /// Returns 0 for records whose company user was never assigned.
        /// </summary>
        public int CompanyUserId
        {
            set { _companyuserid = value; }
            get { return _companyuserid; }
        }
        /// <summary>
        /// 外发单号
        /// </summary>
        public string OutsourcingNoteNumber
        {
            set { _OutsourcingNoteNumber = value; }
            get { return _OutsourcingNoteNumber; }
        }

        /// <summary>
        /// 承运商合伙人姓名
        /// </summary>
        public string CarrierPartnerName
        {
            set { _carrierPartnerName = value; }
            get { return _carrierPartnerName; }
        }
        /// <summary>
        /// 外发运费
        /// </summary>
        public decimal? OutsourcingFreightFee
        {
            set { _outsourcingFreightFee = value; }
            get { return _outsourcingFreightFee; }
        }
        /// <summary>
        /// 发货网点付给的外发费
        /// </summary>
        public decimal? DeparturePayOutsourcingFee
        {
            set { _departurePayOutsourcingFee = value; }
            get { return _departurePayOutsourcingFee; }
        }
        /// <summary>
        /// 运费装卸费即发货装卸费
        /// </summary>
        public decimal? DepartureFreightHandling
        {
            set { _departureFreightHandling = value; }
            get { return _departureFreightHandling; }
        }

        /// <summary>
        /// Departure handling-paid amount has no summary of its own; it sits beside
        /// DepartureFreightHandling and is a separate value, so setting one never changes the
        /// other.
        /// </summary>
        public decimal? DepartureFreightHandlingPaid
        {
            set { _DepartureFreightHandlingPaid = value; }
            get { return _DepartureFreightHandlingPaid; }
        }

        /// <summary>
        /// 收货网点付给的外发费
        /// </summary>
        public decimal? ArrivalPayOutsourcingFee
        {
            set { _arrivalPayOutsourcingFee = value; }
            get { return _arrivalPayOutsourcingFee; }
        }
        /// <summary>
        /// 运费装卸费即收货装卸费
        /// </summary>
        public decimal? ArrivalFreightHandling
        {
            set { _arrivalFreightHandling = value; }
            get { return _arrivalFreightHandling; }
        }

        /// <summary>
        /// Arrival-side counterpart of DepartureFreightHandlingPaid, likewise independent of
        /// ArrivalFreightHandling.
        /// </summary>
        public decimal? ArrivalFreightHandlingPaid
        {
            set { _ArrivalFreightHandlingPaid = value; }
            get { return _ArrivalFreightHandlingPaid; }
        }
        /// <summary>
        /// 数据时间
        /// </summary>
        public DateTime? DataTime
        {
            set { _dataTime = value; }
            get { return _dataTime; }
        }
        /// <summary>
        /// 数据统计时间
        /// </summary>
        public DateTime? DataStatisticalTime
        {
            set { _dataStatisticalTime = value; }
            get { return _dataStatisticalTime; }
        }
        /// <summary>
        /// 当前zd在长期线路里的类型即发货还是收货网点
        /// </summary>
        public string NoteStationType
        {
            // Stored as a string, so any value is accepted here; callers must agree on the exact
            // text that marks a departure or an arrival station.
            set { _noteStationType = value; }
            get { return _noteStationType; }
        }
        /// <summary>
        /// StationId and StationName are separate fields from DepartureStationId/ArrivalStationId
        /// below; assigning one set never fills in the other.
        /// </summary>
        public string StationId
        {
            set { _stationId = value; }
            get { return _stationId; }
        }
        public string StationName
        {
            set { _stationName = value; }
            get { return _stationName; }
        }
        public string StaffId
        {
            set { _staffId = value; }
            get { return _staffId; }
        }
        public string StaffName
        {
            set { _staffName = value; }
            get { return _staffName; }
        }
        /// <summary>
        /// 发货外发已现核对
        /// </summary>
        public decimal? DepartureOutsourcingPaidCheck
        {
            // Check amounts are separate from the paid amounts above; for example,
            // DepartureFreightHandlingPaid = 50 and DepartureHandlingPaidCheck = null can exist
            // together, because nothing here copies or compares them.
            set { _DepartureOutsourcingPaidCheck = value; }
            get { return _DepartureOutsourcingPaidCheck; }
        }
        /// <summary>
        /// 发货装卸已现核对
        /// </summary>
        public decimal? DepartureHandlingPaidCheck
        {
            set { _DepartureHandlingPaidCheck = value; }
            get { return _DepartureHandlingPaidCheck; }
        }
        /// <summary>
        /// 收货外发已现核对
        /// </summary>
        public decimal? ArrivalOutsourcingPaidCheck
        {
            set { _ArrivalOutsourcingPaidCheck = value; }
            get { return _ArrivalOutsourcingPaidCheck; }
        }
        /// <summary>
        /// 收货装卸已现核对
        /// </summary>
        public decimal? ArrivalHandlingPaidCheck
        {
            set { _ArrivalHandlingPaidCheck = value; }
            get { return _ArrivalHandlingPaidCheck; }
        }
        /// <summary>
        /// 核对备注
        /// </summary>
        public string CheckRemark
        {
            set { _checkRemark = value; }
            get { return _checkRemark; }
        }
        /// <summary>
        /// 核对时间
        /// </summary>
        public DateTime? CheckTime
        {
            set { _checktime = value; }
            get { return _checktime; }
        }
        /// <summary>
        /// 核对人员编号
        /// </summary>
        public string CheckStaffId
        {
            set { _checkstaffid = value; }
            get { return _checkstaffid; }
        }
        /// <summary>
        /// 核对人员姓名
        /// </summary>
        public string CheckStaffName
        {
            set { _checkstaffname = value; }
            get { return _checkstaffname; }
        }

        /// <summary>
        /// 外发费已现核对备注
        /// </summary>
        public string OutsourcingFeePaidRemark
        {
            set { _OutsourcingFeePaidRemark = value; }
            get { return _OutsourcingFeePaidRemark; }
        }
        /// <summary>
        /// 装卸费已现核对备注
        /// </summary>
        public string HandlingPaidRemark
        {
            set { _HandlingPaidRemark = value; }
            get { return _HandlingPaidRemark; }
        }
        /// <summary>
        /// 终止运费
        /// </summary>
        public decimal? TerminationFreightFee
        {
            // Termination fee is independent of OutsourcingFreightFee and of the OutsourcingFee
            // alias; setting it leaves both unchanged.
            set { _TerminationFreightFee = value; }
            get { return _TerminationFreightFee; }
        }

        /// <summary>
        /// 终止时间
        /// </summary>
        public DateTime? TerminateTime
        {
            // Getter is listed before setter here, unlike the earlier properties; the order has no
            // effect on behaviour.
            get { return _TerminateTime; }
            set { _TerminateTime = value; }
        }

        /// <summary>
        /// 不统计到营业部报表里
        /// </summary>
        public string IsNotInReport
        {
            // Returns exactly the string that was stored, including null or an empty string.
            get { return _IsNotInReport; }
            set { _IsNotInReport = value; }
        }

        /// <summary>
        /// 承运商转单号
        /// </summary>
        public string CarrierNumber
        {
            // Carrier number is free text with no format check.
            get { return _carrierNumber; }
            set { _carrierNumber = value; }
        }

        /// <summary>
        /// 单价所属的发货网点
        /// </summary>
        public string DepartureStationId
        {
            // Departure station of the unit price is kept apart from StationId, so a record can
            // name one station for the price and another as its own station.
            get { return _DepartureStationId; }
            set { _DepartureStationId = value; }
        }
        /// <summary>
        /// Name is not derived from DepartureStationId; both must be set if both are needed.
        /// </summary>
        public string DepartureStationName
        {
            get { return _DepartureStationName; }
            set { _DepartureStationName = value; }
        }
        /// <summary>
        /// 单价所属的到货网点
        /// </summary>
        public string ArrivalStationId
        {
            // Arrival station of the unit price, likewise independent of StationId.
            get { return _ArrivalStationId; }
            set { _ArrivalStationId = value; }
        }
        /// <summary>
        /// Name is not looked up from ArrivalStationId; callers fill it separately.
        /// </summary>
        public string ArrivalStationName
        {
            get { return _ArrivalStationName; }
            set { _ArrivalStationName = value; }
        }
        #endregion Model

        /// <summary>
        /// 长期线路外发现金核对DTO
        /// </summary>
        public List<StationCashCheckDTO> StationCashCheckList { get; set; }

        /// <summary>
        /// 外发费（即外发运费 OutsourcingFreightFee）
        /// </summary>
        public decimal? OutsourcingFee => OutsourcingFreightFee;

        /// <summary>
        /// 明细类型（StateEnum.DetailedType）
        /// </summary>
        public string DetailedType { get; set; }

        /// <summary>
        /// Overrides the default object.ToString, which would return only the type name, so that
        /// logs and string conversions show this record in the form GetString produces.
        /// </summary>
        public override string ToString()
        {
            // GetString is not declared in this class and the class has no base type besides
            // object, so this call resolves to an extension method that is in scope for this file.
            return this.GetString();
        }
    }
}
