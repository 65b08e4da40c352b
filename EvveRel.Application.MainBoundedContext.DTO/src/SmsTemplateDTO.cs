/*
 * Holds an SMS template record, with the names of its station and staff, as plain settable
 * properties, and turns itself into text through an extension method.
 */
using System;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class SmsTemplateDTO
    {
        public string SmsTemplateId {get;set;}
        /// <summary>
        /// This is the only id that can't be null: if it is never set it stays 0, while the string
        /// ids stay null.
        /// </summary>
        public int CompanyUserId {get;set;}
        public string StationId {get;set;}
        public string StationName {get;set;}
        public string StaffId {get;set;}
        public string StaffName {get;set;}
        /// <summary>
        /// This is nullable, so a template with no input time holds null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? InputTime {get;set;}
        public string TemplateContent {get;set;}
        public string SmsType {get;set;}
        public string SmsTemplateNumber {get;set;}
        /// <summary>
        /// Text comes from the GetString extension in EvveRel.Domain.Seedwork, not from this
        /// class.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
