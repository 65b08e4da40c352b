/*
 * Holds one station's statistics for one company user, grouped as receipt, departure, in-transit,
 * inventory and arrival-treatment figures. Counts are nullable ints, and weights, volumes and fees
 * are nullable decimals, so any figure can be left unset rather than zero. ToString passes the
 * whole instance to RefectionExtensionMethod.GetString.
 */
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class DynamicStatisticsDataDTO
    {
        /// <summary>
        /// A plain int, so it reads 0 when never assigned, while the string station fields stay
        /// null.
        /// </summary>
        public int CompanyUserId { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }

        /// <summary>
        /// A null here is distinct from 0, and C# lifted arithmetic makes any sum with a null
        /// operand null, so totals over these fields need coalescing.
        /// </summary>
        public int? ReceiptConsignmentCount { get; set; } // receipt
        public decimal? ReceiptConsignmentWeight { get; set; }
        public decimal? ReceiptConsignmentVolume { get; set; }
        public decimal? ReceiptConsignmentFreightFee { get; set; }
        public decimal? ReceiptConsignmentInsurance { get; set; }
        public decimal? ReceiptConsignmentValueInsured { get; set; }
        public decimal? ReceiptConsignmentIntermediary { get; set; }

        public int? DepartureLoadingCount { get; set; } // departure
        public decimal? DepartureLoadingVehicleFee { get; set; }
        /// <summary>
        /// An int?, not a decimal like its neighbours, next to the loading count.
        /// </summary>
        public int? DepartureLoadingConsignment { get; set; }
        public decimal? DepartureLoadingWeight { get; set; }
        public decimal? DepartureLoadingVolume { get; set; }

        public int? DepartureReconsignmentCount { get; set; }
        public decimal? DepartureReconsignmentWeight { get; set; }
        public decimal? DepartureReconsignmentVolume { get; set; }

        public int? DepartureOutsourcingCount { get; set; }
        public decimal? DepartureOutsourcingWeight { get; set; }
        public decimal? DepartureOutsourcingVolume { get; set; }

        public int? DeparturePickUpCount { get; set; }
        public decimal? DeparturePickUpWeight { get; set; }
        public decimal? DeparturePickUpVolume { get; set; }

        /// <summary>
        /// The in-transit groups carry only counts, with no weight or volume fields.
        /// </summary>
        public int? InTransitLoadingCount { get; set; } // in transit
        public int? InTransitLoadingConsignment { get; set; }

        public int? InTransitReconsignmentCount { get; set; }
        
        public int? InTransitOutsourcingCount { get; set; }

        public int? InventoryReceiptCount { get; set; } // inventory
        public decimal? InventoryReceiptWeight { get; set; }
        public decimal? InventoryReceiptVolume { get; set; }

        public int? InventoryTransitCount { get; set; }
        public decimal? InventoryTransitWeight { get; set; }
        public decimal? InventoryTransitVolume { get; set; }

        public int? InventoryArrivalCount { get; set; }
        public decimal? InventoryArrivalWeight { get; set; }
        public decimal? InventoryArrivalVolume { get; set; }

        /// <summary>
        /// The arrival-treatment group likewise holds only counts.
        /// </summary>
        public int? ArrivalTreatmentTransitCount { get; set; } // arrival treatment
        public int? ArrivalTreatmentDeliveryCount { get; set; }
        public int? ArrivalTreatmentPickUpCount { get; set; }

        /// <summary>
        /// The text comes entirely from RefectionExtensionMethod.GetString, so its format is set
        /// there, not here.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
