/*
 * Holds one SMS template selection as settable properties, and its ToString passes formatting to
 * the GetString extension.
 */
using System;
using System.Text;
using System.Linq.Expressions;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class SmsTemplateSelectionDTO
    {
        public string SmsTemplateSelectionId { get; set; }
		/// <summary>
		/// CompanyUserId is a non-nullable int and reads 0 when unset, while SelectTime is nullable
		/// and stays null.
		/// </summary>
		public int CompanyUserId { get; set; }
		public string StationId { get; set; }
		public string StationName { get; set; }
		public string StaffId { get; set; }
		public string StaffName { get; set; }
		public DateTime? SelectTime { get; set; }
		public string SmsType { get; set; }
		public string SmsTemplateNumber { get; set; }
        public override string ToString()
        {
            return this.GetString<SmsTemplateSelectionDTO>();
        }
    }
}
