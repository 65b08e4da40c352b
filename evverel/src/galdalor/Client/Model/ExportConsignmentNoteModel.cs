/*
 * Flat row type for exporting consignment reconciliation details: only auto-properties, listed
 * alphabetically, with no logic or validation. Every value type is nullable, so an unset amount,
 * count or time stays null instead of defaulting to zero or DateTime.MinValue. Many fields come in
 * pairs with a twin that has the Change suffix and the same type. Some amounts also have Check,
 * Received or Paid variants.
 */
namespace galdalor.Client.Model
{
    using System;

    /// <summary>
    /// 导出：托运单对账明细（一行）
    /// </summary>
    public class ExportConsignmentNoteModel
    {
        /// <summary>
        /// Money values use decimal?, so amounts such as 0.10 are held exactly, without binary
        /// rounding.
        /// </summary>
        public decimal? AdvanceCollectionGoodsPayment { get; set; }
        public decimal? ArrivalCollectionGoodsPayment { get; set; }
        public string ArrivalLocation { get; set; }
        public string ArrivalLocationChange { get; set; }
        public decimal? ArrivalPickUpPay { get; set; }
        public string AttnAddress { get; set; }
        public string AttnMobile { get; set; }
        public string AttnName { get; set; }
        public string AttnPhone { get; set; }
        /// <summary>
        /// Paired with BasicFreightFeeChange below. A pair is two independent properties, so
        /// nothing keeps them in step and a writer must set both.
        /// </summary>
        public decimal? BasicFreightFee { get; set; }
        public decimal? BasicFreightFeeChange { get; set; }
        public string CarrierNumber { get; set; }
        public string CarrierPartnerName { get; set; }
        /// <summary>
        /// CollectionGoodsPayment has three siblings, Change, Check and Received, each a separate
        /// nullable amount; none is computed from another in this class.
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }
        public decimal? CollectionGoodsPaymentChange { get; set; }
        public decimal? CollectionGoodsPaymentCheck { get; set; }
        public decimal? CollectionGoodsPaymentReceived { get; set; }
        public decimal? CompensationFeePaidCheck { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneeNameChange { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        public string ConsignmentRemark { get; set; }
        public string ConsignmentRemarkChange { get; set; }
        public decimal? ConsignmentSupplementCheck { get; set; }
        public string ConsignorName { get; set; }
        public string ContactAddress { get; set; }
        public string ContactMobile { get; set; }
        public string ContactName { get; set; }
        public string ContactNameChange { get; set; }
        public string ContactPhone { get; set; }
        public decimal? DebtPay { get; set; }
        public decimal? DebtPayChange { get; set; }
        public decimal? DeliveryFee { get; set; }
        public decimal? DeliveryFeeChange { get; set; }
        public string DeliveryPersonName { get; set; }
        public string DeliveryPersonPhone { get; set; }
        public string DeliveryRemark { get; set; }
        public string DeliveryStationName { get; set; }
        /// <summary>
        /// Times are DateTime? with no Kind or time zone enforced here, and they stay null when not
        /// set.
        /// </summary>
        public DateTime? DeliveryTime { get; set; }
        public DateTime? DepartureTime { get; set; }
        public decimal? GetReceiptPay { get; set; }
        public decimal? GetReceiptPayChange { get; set; }
        public string GoodsDeliveryWay { get; set; }
        public string GoodsName { get; set; }
        public string GoodsNameChange { get; set; }
        public DateTime? InputTime { get; set; }
        public decimal? IntermediaryFee { get; set; }
        public decimal? IntermediaryFeeChange { get; set; }
        public decimal? IntermediaryFeePaid { get; set; }
        public decimal? IntermediaryFeePaidCheck { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public decimal? InvoiceAmountChange { get; set; }
        public string InvoiceApplicant { get; set; }
        public string InvoiceApplicantChange { get; set; }
        public string MerchandiserName { get; set; }
        public string MerchandiserNameChange { get; set; }
        public decimal? MonthlyStatement { get; set; }
        public decimal? MonthlyStatementChange { get; set; }
        /// <summary>
        /// NoteDataType is a free string, unlike the typed amounts, and this class places no limit
        /// on its values.
        /// </summary>
        public string NoteDataType { get; set; }
        public decimal? OtherFee { get; set; }
        public decimal? OtherFeeChange { get; set; }
        public string PackageName { get; set; }
        public string PackageNameChange { get; set; }
        public decimal? PayReconsignmentFee { get; set; }
        public decimal? PayServiceCharge { get; set; }
        public string PaymentTerm { get; set; }
        public decimal? PickUpFee { get; set; }
        public decimal? PickUpFeeChange { get; set; }
        public decimal? PickUpPay { get; set; }
        public decimal? PickUpPayChange { get; set; }
        public decimal? PickUpPayReceived { get; set; }
        public decimal? PickUpPayReceivedCheck { get; set; }
        public string ReceiptNumber { get; set; }
        public string ReceiptNumberChange { get; set; }
        /// <summary>
        /// ReceiptQuantity and its Change twin are short?, so they hold at most 32767, while
        /// TotalQuantity below is long?; copying the long into the short needs an explicit cast.
        /// </summary>
        public short? ReceiptQuantity { get; set; }
        public short? ReceiptQuantityChange { get; set; }
        public string ReceiptState { get; set; }
        public string ReconsignmentNoteNumber { get; set; }
        public decimal? ReturnCollectionGoodsCheck { get; set; }
        public string SalesmanName { get; set; }
        public string SalesmanNameChange { get; set; }
        public decimal? ServiceCharge { get; set; }
        public decimal? ServiceChargePaidCheck { get; set; }
        public decimal? SpotPay { get; set; }
        public decimal? SpotPayCheck { get; set; }
        public decimal? SpotPickUpPaid { get; set; }
        public string StaffName { get; set; }
        public string StartLocation { get; set; }
        public string StartLocationChange { get; set; }
        public string StationName { get; set; }
        public DateTime? TerminateTime { get; set; }
        public decimal? TotalDeclaredValue { get; set; }
        public decimal? TotalFreightInsurance { get; set; }
        public decimal? TotalPayment { get; set; }
        public decimal? TotalPaymentChange { get; set; }
        /// <summary>
        /// TotalQuantity is long? here, matching TotalQuantity in the other export rows and in
        /// ReconsignmentNoteModel.
        /// </summary>
        public long? TotalQuantity { get; set; }
        public long? TotalQuantityChange { get; set; }
        public decimal? TotalReconsignmentFee { get; set; }
        public decimal? TotalValueInsuredTransport { get; set; }
        public decimal? TotalValueInsuredTransportChange { get; set; }
        /// <summary>
        /// Weight and volume are decimal? like the money fields, with Change twins, and this class
        /// attaches no unit to them.
        /// </summary>
        public decimal? TotalVolume { get; set; }
        public decimal? TotalVolumeChange { get; set; }
        public decimal? TotalWeight { get; set; }
        public decimal? TotalWeightChange { get; set; }
    }
}
