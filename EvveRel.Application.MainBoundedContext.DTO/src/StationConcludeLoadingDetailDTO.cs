/*
 * Holds one detail row of a station conclude loading record with its audit fields, and its
 * ToString passes formatting to the GetString extension.
 */
using System;
using System.Text;
using System.Linq.Expressions;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class StationConcludeLoadingDetailDTO
    {
        public string StationConcludeLoadingDetailId { get; set; }
		public string StationConcludeLoadingId { get; set; }
		public string StationId { get; set; }
		public string StationName { get; set; }
		public DateTime? ReportDate { get; set; }
		public string AuditId { get; set; }
		public DateTime? AuditTime { get; set; }
		public string AuditStaffId { get; set; }
		public string AuditStaffName { get; set; }
		/// <summary>
		/// AuditAmount is a nullable decimal, so a missing amount stays null instead of 0, and
		/// fractional values keep exact decimal precision.
		/// </summary>
		public decimal? AuditAmount { get; set; }
		public string AuditRemark { get; set; }
		public string CashAuditType { get; set; }
		public string NoteStationType { get; set; }
        public override string ToString()
        {
            return this.GetString<StationConcludeLoadingDetailDTO>();
        }
    }
}
