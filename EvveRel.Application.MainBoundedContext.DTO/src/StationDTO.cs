/*
 * Carries one station's details between layers as plain get/set properties over private fields,
 * accepting any value, including null, without checks. Timestamps are nullable, so an unset time
 * reads null rather than DateTime.MinValue. The SMS signature text is stored beside the staff id,
 * staff name and time of that signature, but the class does nothing to keep these four values in
 * step. ToString hands formatting to a GetString extension method in scope.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.ComponentModel.DataAnnotations;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class StationDTO
    {
        string stationId;
        public string StationId
        {
            get { return stationId; }
            set { stationId = value; }
        }
        /// <summary>
        /// This is an int, so it reads 0 when never assigned, while the string fields read null.
        /// </summary>
        int companyUserId;
        public int CompanyUserId
        {
            get { return companyUserId; }
            set { companyUserId = value; }
        }
        string stationName;
        public string StationName
        {
            get { return stationName; }
            set { stationName = value; }
        }
        string stationCity;
        public string StationCity
        {
            get { return stationCity; }
            set { stationCity = value; }
        }
        string stationAddress;
        public string StationAddress
        {
            get { return stationAddress; }
            set { stationAddress = value; }
        }
        string stationPhone;
        public string StationPhone
        {
            get { return stationPhone; }
            set { stationPhone = value; }
        }
        string stationProperty;
        public string StationProperty
        {
            get { return stationProperty; }
            set { stationProperty = value; }
        }
        System.Nullable<System.DateTime> inputTime;
        public System.Nullable<System.DateTime> InputTime
        {
            get { return inputTime; }
            set { inputTime = value; }
        }
        /// <summary>
        /// IsEnabled is a string, not a bool. No set of allowed values is enforced here, so every
        /// reader and writer must agree on the text used.
        /// </summary>
        string isEnabled;
        public string IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }
        /// <summary>
        /// InputTime and InputStatisticalTime are set independently, and neither is derived from
        /// the other.
        /// </summary>
        System.Nullable<System.DateTime> inputStatisticalTime;
        public System.Nullable<System.DateTime> InputStatisticalTime
        {
            get { return inputStatisticalTime; }
            set { inputStatisticalTime = value; }
        }
        string smsSignature;
        public string SmsSignature
        {
            get { return smsSignature; }
            set { smsSignature = value; }
        }
        /// <summary>
        /// Setting SmsSignature does not fill SmsSignatureStaffId, SmsSignatureStaffName or
        /// SmsSignatureTime; the caller must assign them together.
        /// </summary>
        string smsSignatureStaffId;
        public string SmsSignatureStaffId
        {
            get { return smsSignatureStaffId; }
            set { smsSignatureStaffId = value; }
        }
        string smsSignatureStaffName;
        public string SmsSignatureStaffName
        {
            get { return smsSignatureStaffName; }
            set { smsSignatureStaffName = value; }
        }
        System.Nullable<System.DateTime> smsSignatureTime;
        public System.Nullable<System.DateTime> SmsSignatureTime
        {
            get { return smsSignatureTime; }
            set { smsSignatureTime = value; }
        }
        /// <summary>
        /// OriginalStationName is stored apart from StationName. Changing StationName does not
        /// update it.
        /// </summary>
        string originalStationName;
        public string OriginalStationName
        {
            get { return originalStationName; }
            set { originalStationName = value; }
        }
        string experienceIdentification;
        public string ExperienceIdentification
        {
            get { return experienceIdentification; }
            set { experienceIdentification = value; }
        }

        /// <summary>
        /// NoInlining keeps this override as a separate call, and the returned text is whatever
        /// GetString yields for this instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]public override string ToString()
        {
            return this.GetString();
        }
    }
}
