/*
 * Holds one insurance policy record as plain settable properties with no validation. It overrides
 * ToString so that any string conversion of the object, such as string interpolation or logging,
 * goes through GetString rather than printing the type name.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class InsurancePolicyDTO
    {
        public string InsurancePolicyId { get; set; }
        /// <summary>
        /// This is the only non-nullable value here, so a new instance reports 0 rather than null.
        /// </summary>
        public int CompanyUserId { get; set; }
        public string ConsignmentNoteId { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        public string ConsignmentNoteDetailId { get; set; }
        public string VehicleNumber { get; set; }
        public string LoadingNoteNumber { get; set; }
        public decimal? DeclaredValue { get; set; }
        public DateTime? InputTime { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public string PolicyNumber { get; set; }
        public decimal? Total_standard_premium { get; set; }
        /// <summary>
        /// This is separate from InputTime, and each can be null without the other.
        /// </summary>
        public DateTime? InputStatisticalTime { get; set; }
        public string Ins_name { get; set; }

        /// <summary>
        /// 返回对象内容
        /// </summary>
        public override string ToString()
        {
            // GetString is an extension from EvveRel.Domain.Seedwork; its output format, not this
            // class, decides how the record reads in logs.
            return this.GetString();
        }

        /// <summary>
        /// The constructor sets nothing, so the strings and nullable values start as null.
        /// </summary>
        public InsurancePolicyDTO()
        {

        }
    }
}
