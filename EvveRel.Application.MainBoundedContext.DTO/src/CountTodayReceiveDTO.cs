using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Thống kê nhận trong ngày
    /// </summary>
    public class CountTodayReceiveDTO
    {
        /// <summary>
        /// CompanyUserId
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// Id bưu cục
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// Id nhân viên
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// TotalVotes
        /// </summary>
        public decimal? TotalVotes { get; set; }

        /// <summary>
        /// TotalWeight
        /// </summary>
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// TotalVolume
        /// </summary>
        public decimal? TotalVolume { get; set; }

        /// <summary>
        /// TotalFreightFee
        /// </summary>
        public decimal? TotalFreightFee { get; set; }

        /// <summary>
        /// FreightInsurance
        /// </summary>
        public decimal? FreightInsurance { get; set; }

        /// <summary>
        /// ValueInsuredtransport
        /// </summary>
        public decimal? ValueInsuredtransport { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // ToString defers to the shared GetString extension from EvveRel.Domain.Seedwork
            // rather than listing the fields here. Every total on this DTO is a nullable decimal,
            // so a day with no receipts can come through as null rather than zero. Callers adding
            // these totals up should treat null as absent.
            return this.GetString();
        }
    }
}
