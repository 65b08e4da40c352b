/*
 * Holds one payment order as plain settable properties: the ordering company user, optional staff
 * and station, the product bought, amounts and fee, payment mode, remittance details and an
 * attached payment record. ToString passes the object to a shared helper for its text.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class PayOrderDTO
    {
		public string PayOrderId { get; set; }

		public string OrderNumber { get; set; }

		public int CompanyUserId { get; set; }

		public int? StaffEeid { get; set; }

		public string CompanyName { get; set; }

		public string AccountBalanceId { get; set; }

		public short? OrderType { get; set; }

		/// <summary>
		/// RechargeAmount, Fee and PaymentAmount are nullable whole numbers, so they cannot hold
		/// fractional amounts.
		/// </summary>
		public int? RechargeAmount { get; set; }

		public int? Fee { get; set; }

		public string ProductName { get; set; }

		public string ProductSpecification { get; set; }

		public short? ProductQuantity { get; set; }

		public int? PaymentAmount { get; set; }

		public short? PaymentMode { get; set; }

		public System.DateTime? InputTime { get; set; }

		public string StaffId { get; set; }

		public string StaffName { get; set; }

		public string StationId { get; set; }

		public string StationName { get; set; }

		public string VerificationCode { get; set; }

		public string PayRelevantNumber { get; set; }

		public string RemittanceName { get; set; }

		public string RemittanceBank { get; set; }

		public System.DateTime? RemittanceDate { get; set; }

		/// <summary>
		/// Nests a second DTO that stays null until a caller assigns it, because this class never
		/// fills it.
		/// </summary>
		public PayRecordDTO PayRecord { get; set; }

		public override string ToString()
		{
			return RefectionExtensionMethod.GetString<PayOrderDTO > ( this );
		}
	}
}
