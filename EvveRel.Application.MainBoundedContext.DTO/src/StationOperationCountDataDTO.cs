using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// T_StationOperationCountData视图对象
    ///<summary>
    public class StationOperationCountDataDTO
    {
		/// <summary>
        /// StationOperationCountDataId
        ///</summary>
        public string StationOperationCountDataId { get; set; }
		/// <summary>
        /// CompanyUserId
        ///</summary>
        public int CompanyUserId { get; set; }
		/// <summary>
        /// StationId
        ///</summary>
        public string StationId { get; set; }
		/// <summary>
        /// StationName
        ///</summary>
        public string StationName { get; set; }
		/// <summary>
        /// DataDate
        ///</summary>
        public DateTime? DataDate { get; set; }
		/// <summary>
        /// CountTransportReceive
        ///</summary>
        public int? CountTransportReceive { get; set; }
		/// <summary>
        /// TransportReceiveAmount
        ///</summary>
        public decimal? TransportReceiveAmount { get; set; }
		/// <summary>
        /// CountReconsignmentReceive
        ///</summary>
        public int? CountReconsignmentReceive { get; set; }
		/// <summary>
        /// ReconsignmentReceiveAmount
        ///</summary>
        public decimal? ReconsignmentReceiveAmount { get; set; }
		/// <summary>
        /// CountDirectDeliveryReceive
        ///</summary>
        public int? CountDirectDeliveryReceive { get; set; }
		/// <summary>
        /// DirectDeliveryReceiveAmount
        ///</summary>
        public decimal? DirectDeliveryReceiveAmount { get; set; }
		/// <summary>
        /// CountLoadingDelivery
        ///</summary>
        public int? CountLoadingDelivery { get; set; }
		/// <summary>
        /// CountLoadingDeliveryNote
        ///</summary>
        public int? CountLoadingDeliveryNote { get; set; }
		/// <summary>
        /// LoadingDeliveryFee
        ///</summary>
        public decimal? LoadingDeliveryFee { get; set; }
		/// <summary>
        /// CountOutsourcingDelivery
        ///</summary>
        public int? CountOutsourcingDelivery { get; set; }
		/// <summary>
        /// CountOutsourcingDeliveryNote
        ///</summary>
        public int? CountOutsourcingDeliveryNote { get; set; }
		/// <summary>
        /// OutsourcingDeliveryFee
        ///</summary>
        public decimal? OutsourcingDeliveryFee { get; set; }
		/// <summary>
        /// CountReconsignmentDelivery
        ///</summary>
        public int? CountReconsignmentDelivery { get; set; }
		/// <summary>
        /// CountReconsignmentDeliveryNote
        ///</summary>
        public int? CountReconsignmentDeliveryNote { get; set; }
		/// <summary>
        /// ReconsignmentDeliveryFee
        ///</summary>
        public decimal? ReconsignmentDeliveryFee { get; set; }
		/// <summary>
        /// CountLoadingArrival
        ///</summary>
        public int? CountLoadingArrival { get; set; }
		/// <summary>
        /// CountLoadingArrivalNote
        ///</summary>
        public int? CountLoadingArrivalNote { get; set; }
		/// <summary>
        /// CountOutsourcingArrival
        ///</summary>
        public int? CountOutsourcingArrival { get; set; }
		/// <summary>
        /// CountOutsourcingArrivalNote
        ///</summary>
        public int? CountOutsourcingArrivalNote { get; set; }
		/// <summary>
        /// CountDelivery
        ///</summary>
        public int? CountDelivery { get; set; }
		/// <summary>
        /// CountReceipt
        ///</summary>
        public int? CountReceipt { get; set; }
		/// <summary>
        /// UnreadReceiveDynamic
        ///</summary>
        public short? UnreadReceiveDynamic { get; set; }
		/// <summary>
        /// UnreadDeliveryDynamic
        ///</summary>
        public short? UnreadDeliveryDynamic { get; set; }
		/// <summary>
        /// UnreadArrivalDynamic
        ///</summary>
        public short? UnreadArrivalDynamic { get; set; }
		/// <summary>
        /// UnreadGoodsDeliveryDynamic
        ///</summary>
        public short? UnreadGoodsDeliveryDynamic { get; set; }

         /// <summary>
         /// Overridden so that logging, debugging and string interpolation show this record's text
         /// form rather than the type name, which is what object.ToString would give.
         /// </summary>
         public override string ToString()
         {
             // GetString is not declared in this class, so it resolves through the
             // EvveRel.Domain.Seedwork namespace imported above; removing that using directive
             // stops this line from compiling. Nullable counts, amounts and unread figures may all
             // be unset, so whatever GetString produces must cope with missing values.
             return this.GetString();
         }
    }
}
