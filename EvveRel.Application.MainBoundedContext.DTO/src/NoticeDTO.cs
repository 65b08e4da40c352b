/*
 * Holds one notice as settable properties, and its ToString passes formatting to the GetString
 * extension typed as NoticeDTO.
 */
using System;
using System.Text;
using System.Linq.Expressions;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class NoticeDTO
    {
        /// <summary>
        /// NoticeId and CompanyUserId cannot be null, unlike InputTime, so an unset DTO reports 0
        /// for them.
        /// </summary>
        public long NoticeId { get; set; }
		public int CompanyUserId { get; set; }
		public string NoticeTitle { get; set; }
		public string NoticeContent { get; set; }
		public string NoteId { get; set; }
		public string NoticeType { get; set; }
		public DateTime? InputTime { get; set; }
		public string StationId { get; set; }
		public string StaffId { get; set; }
		public string ReceiveStationId { get; set; }
		public string ReceiveStationName { get; set; }
		public string NoteIdType { get; set; }
        public override string ToString()
        {
            return this.GetString<NoticeDTO>();
        }
    }
}
