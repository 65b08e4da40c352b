/*
 * Carries one liability insurance detail line as a flat set of settable properties, linking a
 * policy to a loading or consignment note line and to the goods, measures, values and premium
 * figures recorded for it. No property checks its input, and ToString passes the whole object to a
 * shared helper for its text.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class LiabilityInsuranceDetailDTO
    {
		public string LiabilityInsuranceDetailId { get; set; }

		public string LiabilityInsurancePolicyId { get; set; }

		public int CompanyUserId { get; set; }

		public string LoadingNoteId { get; set; }

		public string LoadingNoteNumber { get; set; }

		public string LoadingNoteDetailId { get; set; }

		public string ConsignmentNoteId { get; set; }

		public string ConsignmentNoteNumber { get; set; }

		public string ConsignmentNoteDetailId { get; set; }

		public string SplitNumber { get; set; }

		public string GoodsName { get; set; }

		public string GoodsTypeCode { get; set; }

		public string PackageName { get; set; }

		/// <summary>
		/// Quantity and the decimal measures and amounts are nullable, so null means no value was
		/// given, which is distinct from zero.
		/// </summary>
		public int? Quantity { get; set; }

		public decimal? Weight { get; set; }

		public string WeightUnit { get; set; }

		public decimal? Volume { get; set; }

		public decimal? DeclaredValue { get; set; }

		public string FreightInsurancePolicyId { get; set; }

		public string ArrivalAddress { get; set; }

		public decimal? InsuredAmount { get; set; }

		public decimal? PremiumRate { get; set; }

		public decimal? Premium { get; set; }

		public string LiabilityInsuranceLevel { get; set; }

		public override string ToString()
		{
			return RefectionExtensionMethod.GetString<LiabilityInsuranceDetailDTO > ( this );
		}
	}
}
