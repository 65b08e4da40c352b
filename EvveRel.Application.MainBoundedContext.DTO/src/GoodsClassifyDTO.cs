/*
 * Carries one goods classification record and its freight and liability insurance terms as plain
 * settable properties with no validation, and builds its text form through the generic GetString
 * helper from EvveRel.Domain.Seedwork.
 */
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class GoodsClassifyDTO
    {
        public string GoodsClassifyId { get; set; }
        public string GoodsName { get; set; }
        public string GoodsTypeCode { get; set; }
        public string GoodsTypeName { get; set; }
        public string ParentId { get; set; }
        public string CanInsurance { get; set; }
        /// <summary>
        /// Nullable, so a record with no rate keeps null instead of zero.
        /// </summary>
        public decimal? FreightInsuranceRate { get; set; }
        public string FreightInsuranceLevel { get; set; }
        public string FreightInsuranceDeductible { get; set; }
        public string FreightInsuranceRemark { get; set; }
        public string LiabilityInsuranceLevel { get; set; }
        public string LiabilityInsuranceLevelRemark { get; set; }
        public string LiabilityInsuranceDeductible { get; set; }

        public string LiabilityInsuranceRemark { get; set; }

        public override string ToString()
        {
            // Passes this type as the generic argument to the Seedwork GetString extension and
            // returns its result.
            return this.GetString<GoodsClassifyDTO>();
        }
    }
}
