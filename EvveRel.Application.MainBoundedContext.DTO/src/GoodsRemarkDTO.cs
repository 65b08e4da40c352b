/*
 * Holds one remark tied to a consignment note and a goods tracking entry: who made it, at which
 * station and when, an optional image given by two path fields, free text, and several
 * change-describing strings. Like the driver object, it only stores values. ToString delegates to
 * RefectionExtensionMethod.GetString.
 */
using System;
using System.Runtime.CompilerServices;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class GoodsRemarkDTO
    {
        public string GoodsRemarkId { get; set; }
         
		public int CompanyUserId { get; set; }
         
		public string ConsignmentNoteId { get; set; }
         
		public string ConsignmentNoteNumber { get; set; }
         
		public string GoodsTrackingId { get; set; }
         
		/// <summary>
		/// This is a nullable short, so a remark with no type stays null rather than 0.
		/// </summary>
		public short? RemarkType { get; set; }
         
		public string StationId { get; set; }
         
		public string StaffId { get; set; }
         
		/// <summary>
		/// Unlike the string StaffId, this is a non-nullable int, so it reads 0 when unset.
		/// </summary>
		public int StaffEeid { get; set; }
         
		public string StaffName { get; set; }
         
		public DateTime? InputTime { get; set; }
         
		public string ImagePath { get; set; }
         
		public string ImageActualPath { get; set; }
         
		public string Remark { get; set; }
         
		public DateTime? LastModifyTime { get; set; }
         
		public string StationName { get; set; }
         
		public string ChangeDetail { get; set; }
         
		public string ChangeStationType { get; set; }
         
		public string SplitNumber { get; set; }
         
		public string ChangeDataType { get; set; }
         
		public string ChangeReasonType { get; set; }
         
		public string ChangeData { get; set; }
         
        /// <summary>
        /// NoInlining stops the JIT from inlining this override into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
