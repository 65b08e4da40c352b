/*
 * Carries a flat set of settable properties (strings, nullable decimals, nullable dates and one
 * int) and renders itself as text through a shared extension method.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
	/// <summary>
	/// No constructor or validation exists, so any reference or nullable property may stay null.
	/// </summary>
	public class ConcludeConsignmentDTO
	{
		public string ConcludeConsignmentId { get; set; }
		/// <summary>
		/// The only non-nullable value; it reads 0 when never set.
		/// </summary>
		public int CompanyUserId { get; set; }
		public string ConsignmentNoteNumber { get; set; }
		public string GoodsName { get; set; }
		public DateTime? NoteTime { get; set; }
		/// <summary>
		/// Held as a string rather than bool, so no set of allowed values is enforced here.
		/// </summary>
		public string IsReconciliation { get; set; }
		public string ReconciliationRemark { get; set; }
		/// <summary>
		/// Nullable amounts keep an unset fee (null) distinct from zero; nothing here sums them or
		/// derives ConcludeActualFreightFee.
		/// </summary>
		public decimal? BasicFreightFee { get; set; }
		public decimal? PickUpFee { get; set; }
		public decimal? DeliveryFee { get; set; }
		public decimal? OtherFee { get; set; }
		public decimal? FreightInsuranceFee { get; set; }
		public decimal? ValueInsuredTransport { get; set; }
		public decimal? IntermediaryFee { get; set; }
		public decimal? CollectionGoodsPayment { get; set; }
		public decimal? StorageFee { get; set; }
		public decimal? DeliveryCharge { get; set; }
		public decimal? ConcludeActualFreightFee { get; set; }
		public string ConcludeRemark { get; set; }
		public string StationId { get; set; }
		public string StationName { get; set; }
		public string NoteStationType { get; set; }
		public DateTime? ConcludeTime { get; set; }
		public DateTime? ConcludeStatisticalTime { get; set; }
		public string StaffId { get; set; }
		public string StaffName { get; set; }
		public string ConcludeReceiveId { get; set; }
		public string ConcludeDeliveryId { get; set; }
		public string ConcludeType { get; set; }
		public decimal? ServiceCharge { get; set; }

		/// <summary>
		/// Text comes from the GetString extension in EvveRel.Domain.Seedwork rather than from a
		/// field list here, so added properties need no change to this method.
		/// </summary>
		public override string ToString()
		{
			return this.GetString();
		}
	}
}
