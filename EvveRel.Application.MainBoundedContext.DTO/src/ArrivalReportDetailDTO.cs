/*
 * Holds one arrival report detail row as settable counts, measures and fees, and its ToString
 * passes formatting to the GetString extension.
 */
using System.Text;
using System.Linq.Expressions;
using EvveRel.Domain.MainBoundedContext.Entities;
using EvveRel.Domain.Seedwork;
using AutoMapper;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class ArrivalReportDetailDTO
    {
        public string ArrivalReportDetailId { get; set; }
		public string ArrivalReportId { get; set; }
		public string NoteType { get; set; }
		public string NoteNumber { get; set; }
		public string Carrier { get; set; }
		public string SentToStation { get; set; }
		/// <summary>
		/// Counts and fees are nullable ints, so null stays distinct from zero. Fees hold whole
		/// numbers only, while Weight and Volume allow fractions.
		/// </summary>
		public int? Votes { get; set; }
		public int? Quantity { get; set; }
		public decimal? Weight { get; set; }
		public decimal? Volume { get; set; }
		public int? PayVehicleFee { get; set; }
		public int? HandlingFee { get; set; }
		public int? OutsourcingFreightFee { get; set; }
        public override string ToString()
        {
            return this.GetString<ArrivalReportDetailDTO>();
        }
    }
}
