/*
 * Carries one row of the customer point usage-count statistics between layers as a plain mutable
 * object. Each property reads and writes its own private field with no validation, conversion or
 * side effects, and ToString passes the instance to a GetString helper. Instances share no state,
 * and no call order is required.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 客户点用车次数统计表 DTO
    /// </summary>
    public class FrequencyDTO
    {
        #region Private Fields
        private Int64 _FrequencyId;
        private Int32 _CompanyUserId;
        private String _StationId;
        private String _StaffId;
        private String _FrequencyType;
        /// <summary>
        /// Nullable, so a count that was never set stays null and is distinct from a count of 0;
        /// read .Value only after checking HasValue.
        /// </summary>
        private Int64? _CountUse;
        /// <summary>
        /// Nullable like CountUse, whereas the non-nullable FrequencyId and CompanyUserId read 0
        /// when never assigned.
        /// </summary>
        private DateTime? _LastCountTime;
        private String _ConsignmentArrivalStationId;
        private String _BusinessType;
        #endregion

        #region Public Properties
        public Int64 FrequencyId
        {
        	get { return this._FrequencyId; }
            set { this._FrequencyId = value; }
        }
        public Int32 CompanyUserId
        {
        	get { return this._CompanyUserId; }
            set { this._CompanyUserId = value; }
        }
        public String StationId
        {
        	get { return this._StationId; }
            set { this._StationId = value; }
        }
        public String StaffId
        {
        	get { return this._StaffId; }
            set { this._StaffId = value; }
        }
        public String FrequencyType
        {
        	get { return this._FrequencyType; }
            set { this._FrequencyType = value; }
        }
        public Int64? CountUse
        {
        	get { return this._CountUse; }
            set { this._CountUse = value; }
        }
        public DateTime? LastCountTime
        {
        	get { return this._LastCountTime; }
            set { this._LastCountTime = value; }
        }
        public String ConsignmentArrivalStationId
        {
        	get { return this._ConsignmentArrivalStationId; }
            set { this._ConsignmentArrivalStationId = value; }
        }
        public String BusinessType
        {
        	get { return this._BusinessType; }
            set { this._BusinessType = value; }
        }
        #endregion
        /// <summary>
        /// The class defines no GetString member, so this call binds to an extension method brought
        /// in by the using directives, and the text format is whatever that method produces.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
