/*
 * Holds one company user's per-station counts of today's arrivals, deliveries, receipts and goods
 * not yet picked up. Every property is non-nullable, so unset counts read as zero.
 */
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class CountTodayArrivalDTO
    {
        public int CompanyUserId { get; set; }
        public string StationId { get; set; }
        public int ArrivalVehicleQuantity { get; set; }
        public int OutsourcingNoteQuantity { get; set; }
        public int DeliveryQuantity { get; set; }
        public int ReceiptQuantity { get; set; }
        /// <summary>
        /// NotPickUpVotes and NotPickUpQuantity are separate integer counts, and weight and volume
        /// are decimals.
        /// </summary>
        public int NotPickUpVotes { get; set; }
        public int NotPickUpQuantity { get; set; }
        public decimal NotPickUpWeight { get; set; }
        public decimal NotpickUpVolume { get; set; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
