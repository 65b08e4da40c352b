/*
 * Flat record of one reconsignment note with its consignment data and fees. AddReconsignmentInfo
 * takes it and also returns it, and ModifyReconsignmentInfo takes it. Every value-type property is
 * nullable, so null stays distinct from zero or a default date.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 配转资料：一张配转单及其运单的资料与费用（对账导出、配转资料录入用）。
    /// </summary>
    public class ReconsignmentInfoDTO
    {
        public string ReconsignmentNoteNumber { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        /// <summary>
        /// Nullable, so an unset entry time is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? InputTime { get; set; }
        public string StationName { get; set; }
        public string StaffName { get; set; }
        public string StartLocation { get; set; }
        public string ArrivalLocation { get; set; }
        public string ConsignorName { get; set; }
        public string AttnName { get; set; }
        public string AttnMobile { get; set; }
        public string AttnPhone { get; set; }
        public string AttnAddress { get; set; }
        public string ConsigneeName { get; set; }
        public string ContactName { get; set; }
        public string ContactPhone { get; set; }
        public string ContactMobile { get; set; }
        public string ContactAddress { get; set; }
        public string GoodsName { get; set; }
        public string PackageName { get; set; }
        /// <summary>
        /// The totals are nullable, so a missing quantity, weight or volume reads null, not 0.
        /// </summary>
        public int? TotalQuantity { get; set; }
        public decimal? TotalWeight { get; set; }
        public decimal? TotalVolume { get; set; }
        public decimal? TotalDeclaredValue { get; set; }
        public string GoodsDeliveryWay { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public string InvoiceApplicant { get; set; }
        /// <summary>
        /// A short holds at most 32767. Assigning a larger int needs an explicit cast, which wraps
        /// in an unchecked context.
        /// </summary>
        public short? ReceiptQuantity { get; set; }
        public string ReceiptNumber { get; set; }
        public string ConsignmentRemark { get; set; }
        public string SalesmanName { get; set; }
        public string MerchandiserName { get; set; }
        public decimal? TotalPayment { get; set; }
        public DateTime? DepartureTime { get; set; }
        public string CarrierPartnerName { get; set; }
        public string CarrierNumber { get; set; }
        public DateTime? TerminateTime { get; set; }

        #region 费用
        /// <summary>
        /// Each fee is an independent value. Nothing here computes a total or ties a received
        /// amount to its charged one, for example PickUpPay to PickUpPayReceived.
        /// </summary>
        public decimal? PickUpPay { get; set; }
        public decimal? CollectionGoodsPayment { get; set; }
        public decimal? ReconsignmentFee { get; set; }
        public decimal? ServiceCharge { get; set; }
        public decimal? OutsetPickUpPay { get; set; }
        public decimal? PickUpPayReceived { get; set; }
        public decimal? TerminationPickUpFee { get; set; }
        public decimal? OutsetCollectionGoodsPayment { get; set; }
        public decimal? CollectionGoodsPaymentReceived { get; set; }
        public decimal? TerminationGoodsPayment { get; set; }
        public decimal? DepartureReconsignmentFeePaid { get; set; }
        public decimal? DeliveryReconsignmentFeePaid { get; set; }
        public decimal? TerminationFreightFee { get; set; }
        public decimal? ServiceChargeReceived { get; set; }
        #endregion

        /// <summary>
        /// Passing the class as T prints all 50 properties, each null one as null, so the text is
        /// long.
        /// </summary>
        public override string ToString()
        {
            return this.GetString<ReconsignmentInfoDTO>();
        }
    }
}
