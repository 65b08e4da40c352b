/*
 * Carries one blank consignment note record as plain settable properties with no validation or
 * logic, so any string field may be null and nothing ties the fields together. Its text form is
 * built by passing the whole instance to RefectionExtensionMethod.GetString.
 */
using System;
using System.Text;

using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 运输单空白联表
    ///</summary>
    public class BlankConsignmentNoteDTO
    {
        public System.String ConsignmentNoteId { get; set; }
        /// <summary>
        /// CompanyUserId is a non-nullable Int32, so an instance whose value was never set reports
        /// 0 rather than null.
        /// </summary>
        public System.Int32 CompanyUserId { get; set; }
        public System.String ConsignmentNoteNumber { get; set; }
        public System.String ConsignorName { get; set; }
        public System.String AttnName { get; set; }
        public System.String AttnMobile { get; set; }
        public System.String AttnPhone { get; set; }
        public System.String AttnAddress { get; set; }
        public System.String StationId { get; set; }
        public System.String StationName { get; set; }
        public System.String StaffId { get; set; }
        public System.String StaffName { get; set; }
        /// <summary>
        /// This and the other DateTime? timestamps stay null until assigned, so readers must check
        /// HasValue before using them.
        /// </summary>
        public System.DateTime? ConsignmentSubmitTime { get; set; }
        public System.DateTime? InvalidTime { get; set; }
        public System.String InvalidRemark { get; set; }
        public System.String BlankConsumingStaffId { get; set; }
        public System.String BlankConsumingStaffName { get; set; }
        public System.DateTime? BlankConsumingTime { get; set; }
        public System.String BlankBatchNumber { get; set; }
        public System.String BlankConsignmentState { get; set; }
        public System.String BlankConsumingName { get; set; }
        public System.String uniqueCode { get; set; }

        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
