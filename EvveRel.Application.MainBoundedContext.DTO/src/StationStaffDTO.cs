/*
 * Carries a station staff member together with their station's details, flattened into one object
 * so a caller gets login data, permissions and station information in a single read. Each explicit
 * property simply reads or writes its own private field; the StationID auto-property has no
 * explicit field. Nothing is validated or converted, so values pass through exactly as assigned,
 * and ToString delegates to a GetString helper.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 网点员工管理DTO
    /// </summary>
    public class StationStaffDTO
    {
        #region Private Fields
        private String _StaffId;
        private Int32 _CompanyUserId;
        /// <summary>
        /// Int32, so it reads 0 when never assigned, unlike the string StaffId, which reads null.
        /// </summary>
        private Int32 _StaffEeid;
        private String _StaffName;
        private String _StaffPostName;
        /// <summary>
        /// Held and returned exactly as assigned: this class applies no hashing or masking, and
        /// ToString passes the whole instance, this field included, to GetString.
        /// </summary>
        private String _Password;
        private String _PositionType;
        /// <summary>
        /// Permissions are opaque strings here; any parsing of their contents has to happen outside
        /// this class.
        /// </summary>
        private String _ModulePermission;
        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue rather than null; test
        /// for that before treating it as a real registration time.
        /// </summary>
        private DateTime _RegisteredTime;
        /// <summary>
        /// IsModifyPassword and IsEnabled are strings, so they must be compared by exact text.
        /// IsOnline below is a real Boolean that defaults to false.
        /// </summary>
        private String _IsModifyPassword;
        private String _IsEnabled;
        private String _AdditionalPermission;
        /// <summary>
        /// The station fields from here on sit on the same object as the staff fields, so whoever
        /// fills the DTO must keep them consistent with each other.
        /// </summary>
        private String _StationId;
        private String _StationName;
        private String _StationCity;
        private String _StationAddress;
        private String _StationPhone;
        private String _StationProperty;
        private String _ExperienceIdentification;
        private Boolean _IsOnline;
        #endregion

        #region Public Properties
        public String StaffId
        {
        	get { return this._StaffId; }
            set { this._StaffId = value; }
        }
        public Int32 CompanyUserId
        {
        	get { return this._CompanyUserId; }
            set { this._CompanyUserId = value; }
        }
        public Int32 StaffEeid
        {
        	get { return this._StaffEeid; }
            set { this._StaffEeid = value; }
        }
        public String StaffName
        {
        	get { return this._StaffName; }
            set { this._StaffName = value; }
        }
        public String StaffPostName
        {
        	get { return this._StaffPostName; }
            set { this._StaffPostName = value; }
        }
        public String Password
        {
        	get { return this._Password; }
            set { this._Password = value; }
        }
        public String PositionType
        {
        	get { return this._PositionType; }
            set { this._PositionType = value; }
        }
        public String ModulePermission
        {
        	get { return this._ModulePermission; }
            set { this._ModulePermission = value; }
        }
        public DateTime RegisteredTime
        {
        	get { return this._RegisteredTime; }
            set { this._RegisteredTime = value; }
        }
        public String IsModifyPassword
        {
        	get { return this._IsModifyPassword; }
            set { this._IsModifyPassword = value; }
        }
        public String IsEnabled
        {
        	get { return this._IsEnabled; }
            set { this._IsEnabled = value; }
        }
        public String AdditionalPermission
        {
        	get { return this._AdditionalPermission; }
            set { this._AdditionalPermission = value; }
        }
        /// <summary>
        /// C# is case-sensitive, so this string StationId and the Int32 StationID auto-property
        /// further down are separate members holding different values; choose the intended one by
        /// its case.
        /// </summary>
        public String StationId
        {
        	get { return this._StationId; }
            set { this._StationId = value; }
        }
        public String StationName
        {
        	get { return this._StationName; }
            set { this._StationName = value; }
        }
        public String StationCity
        {
        	get { return this._StationCity; }
            set { this._StationCity = value; }
        }
        public String StationAddress
        {
        	get { return this._StationAddress; }
            set { this._StationAddress = value; }
        }
        public String StationPhone
        {
        	get { return this._StationPhone; }
            set { this._StationPhone = value; }
        }
        public String StationProperty
        {
        	get { return this._StationProperty; }
            set { this._StationProperty = value; }
        }
        public String ExperienceIdentification
        {
        	get { return this._ExperienceIdentification; }
            set { this._ExperienceIdentification = value; }
        }
        public Boolean IsOnline
        {
        	get { return this._IsOnline; }
            set { this._IsOnline = value; }
        }
        /// <summary>
        /// 网点序号（登记中心网点表里的次序，从1起）
        /// </summary>
        public Int32 StationID { get; set; }
        #endregion
        /// <summary>
        /// The class has no GetString member, so the call binds to an extension method from the
        /// imported namespaces, and the returned text is whatever that method builds from this
        /// instance.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
