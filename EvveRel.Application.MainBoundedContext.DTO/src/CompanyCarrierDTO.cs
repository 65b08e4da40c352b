/*
 * Holds a company carrier record as a plain mutable object with fifteen properties, each backed by
 * its own private field whose getter and setter return or store the value unchanged. No property
 * validates, defaults or derives anything, so whatever a caller assigns, including null or empty
 * strings, is exactly what a later reader gets. Every accessor and ToString carry NoInlining,
 * which stops the JIT from inlining them into callers. ToString passes the whole object to the
 * GetString extension imported from the Seedwork namespace, so its text depends entirely on that
 * method.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class CompanyCarrierDTO
    {
        /// <summary>
        /// The identifier is a 64-bit long while CompanyUserId is a 32-bit int; a new object holds
        /// 0 in both until set, and that is indistinguishable from an assigned zero.
        /// </summary>
        private long _companyCarrierId;
        public long CompanyCarrierId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _companyCarrierId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _companyCarrierId = value; }
        }
        private int _companyUserId;
        public int CompanyUserId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _companyUserId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _companyUserId = value; }
        }
        /// <summary>
        /// Station and staff identifiers are held as strings rather than numbers; they start as
        /// null and the setter applies no length or format rule.
        /// </summary>
        private string _stationId;
        public string StationId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _stationId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _stationId = value; }
        }
        private string _staffId;
        public string StaffId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _staffId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _staffId = value; }
        }
        private string _carrierType;
        public string CarrierType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _carrierType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _carrierType = value; }
        }
        /// <summary>
        /// Nullable, so null can mark that no partner company is set, unlike CompanyUserId where 0
        /// is the only unset value; CarrierPartnerName is a separate field and nothing here keeps
        /// the two in step.
        /// </summary>
        private int? _carrierPartnerCompanyId;
        public int? CarrierPartnerCompanyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _carrierPartnerCompanyId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _carrierPartnerCompanyId = value; }
        }
        private string _carrierPartnerName;
        public string CarrierPartnerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _carrierPartnerName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _carrierPartnerName = value; }
        }
        /// <summary>
        /// The receiving station's id and name are stored independently, so an id with a null name,
        /// or the reverse, is accepted as is.
        /// </summary>
        private string _receiveStationId;
        public string ReceiveStationId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _receiveStationId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _receiveStationId = value; }
        }
        private string _receiveStationName;
        public string ReceiveStationName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _receiveStationName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _receiveStationName = value; }
        }
        private string _contactName;
        public string ContactName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _contactName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _contactName = value; }
        }
        private string _contactPhone;
        public string ContactPhone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _contactPhone; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _contactPhone = value; }
        }
        private string _contactAddress;
        public string ContactAddress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _contactAddress; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _contactAddress = value; }
        }
        /// <summary>
        /// Null means no time was recorded; an assigned DateTime keeps its Kind as given, since
        /// nothing here converts to UTC or local time.
        /// </summary>
        private DateTime? _inputTime;
        public DateTime? InputTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _inputTime; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _inputTime = value; }
        }
        /// <summary>
        /// Stored alongside ContactPhone, with no rule that either one be filled.
        /// </summary>
        private string _contactMobile;
        public string ContactMobile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _contactMobile; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _contactMobile = value; }
        }
        private string _domainName;
        public string DomainName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _domainName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _domainName = value; }
        }

        /// <summary>
        /// The type argument is fixed to CompanyCarrierDTO, so an instance of a derived class is
        /// still handed to GetString as this type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return this.GetString<CompanyCarrierDTO>();
        }
    }
}
