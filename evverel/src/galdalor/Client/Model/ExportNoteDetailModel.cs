/*
 * Flat row type for exporting the consignment lines under a dispatch or outsourcing note. It holds
 * only auto-properties, listed alphabetically, with nullable value types, so missing amounts,
 * quantities and times stay null. Most of its property names also appear in
 * ExportConsignmentNoteModel with the same types, but it has no Change, Check or Received
 * variants.
 */
namespace galdalor.Client.Model
{
    using System;

    /// <summary>
    /// 导出：发运单、外发单的托运单明细（一行）
    /// </summary>
    public class ExportNoteDetailModel
    {
        public string ArrivalLocation { get; set; }
        public string AttnAddress { get; set; }
        public string AttnMobile { get; set; }
        public string AttnName { get; set; }
        public string AttnPhone { get; set; }
        public decimal? BasicFreightFee { get; set; }
        public decimal? CollectionGoodsPayment { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        public string ConsignmentRemark { get; set; }
        /// <summary>
        /// ConsignmentSubmitTime has no counterpart among ExportConsignmentNoteModel's properties,
        /// which carry InputTime, DepartureTime, DeliveryTime and TerminateTime instead.
        /// </summary>
        public DateTime? ConsignmentSubmitTime { get; set; }
        public string ConsignorName { get; set; }
        public string ContactAddress { get; set; }
        public string ContactMobile { get; set; }
        public string ContactName { get; set; }
        public string ContactPhone { get; set; }
        public decimal? DebtPay { get; set; }
        public decimal? DeliveryFee { get; set; }
        public decimal? GetReceiptPay { get; set; }
        public string GoodsDeliveryWay { get; set; }
        public string GoodsName { get; set; }
        public decimal? IntermediaryFee { get; set; }
        public decimal? MonthlyStatement { get; set; }
        public decimal? OtherFee { get; set; }
        public string PackageName { get; set; }
        public string PaymentTerm { get; set; }
        public decimal? PickUpFee { get; set; }
        public decimal? PickUpPay { get; set; }
        /// <summary>
        /// This is short? like its counterpart in ExportConsignmentNoteModel, so values above 32767
        /// do not fit.
        /// </summary>
        public short? ReceiptQuantity { get; set; }
        public decimal? SpotPay { get; set; }
        public string StartLocation { get; set; }
        public string StationName { get; set; }
        public decimal? TotalDeclaredValue { get; set; }
        public decimal? TotalPayment { get; set; }
        public long? TotalQuantity { get; set; }
        public decimal? TotalVolume { get; set; }
        public decimal? TotalWeight { get; set; }
    }
}
