/*
 * Holds one freight insurance policy record as plain settable properties with no logic or
 * validation, so any layer can fill it or read it field by field.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class FreightInsurancePolicyInfoDTO
    {
        #region Gen by Database
        public string FreightInsurancePolicyId { get; set; }
        /// <summary>
        /// This is a non-nullable int, so a new instance reports 0 here and an unset value cannot
        /// be told apart from 0.
        /// </summary>
        public int CompanyUserId { get; set; }
        public string ConsignmentNoteId { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        /// <summary>
        /// The decimal? and DateTime? properties let an unknown value stay null instead of reading
        /// as zero.
        /// </summary>
        public decimal? DeclaredValue { get; set; }
        public DateTime? InputTime { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public string PolicyNumber { get; set; }
        public string InsurantName { get; set; }
        public string GoodsName { get; set; }
        public string GoodsTypeCode { get; set; }
        public decimal? InsuredAmount { get; set; }
        public decimal? InsuredRate { get; set; }
        public decimal? InsuredPremium { get; set; }
        public string InsuranceCompany { get; set; }
        #endregion

        public FreightInsurancePolicyInfoDTO()
        {

        }
    }
}
