using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Thống kê phát trong ngày
    /// </summary>
    public class CountTodayDeliveryDTO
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
        /// DeliveryVehicleQuantity
        /// </summary>
        public int DeliveryVehicleQuantity { get; set; }

        /// <summary>
        /// OutsourcingNoteQuantity
        /// </summary>
        public int OutsourcingNoteQuantity { get; set; }

        /// <summary>
        /// ReconsignmentNoteQuantity
        /// </summary>
        public int ReconsignmentNoteQuantity { get; set; }

        /// <summary>
        /// ConsignmentNoteTotalVotes
        /// </summary>
        public int ConsignmentNoteTotalVotes { get; set; }

        /// <summary>
        /// ConsignmentNoteTotalQuantity
        /// </summary>
        public int ConsignmentNoteTotalQuantity { get; set; }

        /// <summary>
        /// ConsignmentNoteTotalWeight
        /// </summary>
        public decimal ConsignmentNoteTotalWeight { get; set; }

        /// <summary>
        /// ConsignmentNoteTotalVolume
        /// </summary>
        public decimal ConsignmentNoteTotalVolume { get; set; }

        /// <inheritdoc />
        public override string ToString()
        {
            // ToString defers to the shared GetString extension from EvveRel.Domain.Seedwork.
            // Unlike the receive totals, every count, weight and volume here is non-nullable, so a
            // missing value reads as zero and cannot be told apart from a real zero. Making one
            // nullable changes what consumers of this DTO get when there is no data.
            return this.GetString();
        }
    }
}
