/*
 * Holds the data of one loading-note detail row as public settable properties, with no validation
 * or logic of its own. The properties cover the linked consignment and loading notes, goods,
 * loading measures, fees, abnormal and return handling, in-transit records and contact details.
 * The only behaviour is ToString, which passes the instance to RefectionExtensionMethod.GetString.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{ 
    /// <summary>
    /// No property has a default or constructor logic, so on a new instance every string and
    /// nullable field is null until a caller sets it.
    /// </summary>
    public class LoadingNoteDetailDTO  
    {
        public string LoadingNoteDetailId
        {set;get;}
        public string ConsignmentNoteId
        {set;get;}
        public string ConsignmentNoteNumber
        {set;get;}
        /// <summary>
        /// The note links are plain strings, and nothing here checks that they refer to existing
        /// records.
        /// </summary>
        public string LoadingNoteId
        {set;get;}
        public string GoodsName
        {set;get;}
        public string PackageName
        {set;get;}
        public string ArrivalLocation
        {set;get;}
        public string GoodsDeliveryWay
        {set;get;}
        public string LogisticsLabel
        {set;get;}
        /// <summary>
        /// Amounts are nullable decimals, so an unset fee stays null and is kept apart from an
        /// explicit zero.
        /// </summary>
        public decimal? TotalFreightFee
        {set;get;}
        public decimal? IntermediaryFee
        {set;get;}
        public decimal? TotalDeclaredValue
        {set;get;}
        /// <summary>
        /// ReceiptQuantity is a short, so it holds only -32768 to 32767, while LoadingQuantity is
        /// an int.
        /// </summary>
        public short? ReceiptQuantity
        {set;get;}
        public string SplitNumber
        {set;get;}
        public int? LoadingQuantity
        {set;get;}
        public decimal? LoadingWeight
        {set;get;}
        public decimal? LoadingVolume
        {set;get;}
        public DateTime? AbnormalInputTime
        {set;get;}
        public string AbnormalRemark
        {set;get;}
        public string AbnormalStaffId
        {set;get;}
        public string AbnormalStaffName
        {set;get;}
        public string DetailState
        {set;get;}
        public string LiabilityInsurancePolicyId
        {set;get;}
        public string PolicyNumber
        {set;get;}
        public string DeliveryAddress
        {set;get;}
        public decimal? BasicFreightFee
        {set;get;}
        public decimal? PickUpPay
        {set;get;}
        public decimal? CollectionGoodsPayment
        {set;get;}
        /// <summary>
        /// TotalPayment is stored as given and is not computed from BasicFreightFee, PickUpPay or
        /// the other fee fields here.
        /// </summary>
        public decimal? TotalPayment
        {set;get;}
        public string ConsigneeName
        {set;get;}
        public string AbnormalImagePath
        {set;get;}
        public string AbnormalImageActualPath
        {set;get;}
        public DateTime? ReturnTime
        {set;get;}
        public string ReturnStaffId
        {set;get;}
        public string ReturnStaffName
        {set;get;}
        public string ReturnStationId
        {set;get;}
        public string ReturnStationName
        {set;get;}
        public string ReturnRemark
        {set;get;}
        public DateTime? LoadingTime
        {set;get;}
        public string TagNumber
        {set;get;}
        public string ConsignorName
        {set;get;}
        public string ContactName
        {set;get;}
        public string ContactMobile
        {set;get;}
        public string ContactPhone
        {set;get;}
        public string ContactAddress
        {set;get;}
        /// <summary>
        /// IsReceipt is a string rather than a bool, so its allowed values are whatever callers
        /// write.
        /// </summary>
        public string IsReceipt
        {set;get;}
        public string ConsignmentRemark
        {set;get;}
        public DateTime? InTransitAddTime
        {set;get;}
        public string InTransitAddStaffId
        {set;get;}
        public string InTransitAddStaffName
        {set;get;}
        public DateTime? InTransitReturnTime
        {set;get;}
        public string InTransitReturnStaffId
        {set;get;}
        public string InTransitReturnStaffName
        {set;get;}
        public decimal? PickUpFee
        {set;get;}
        public decimal? DeliveryFee
        {set;get;}
        public decimal? OtherFee
        {set;get;}
      #region Object Members
      /// <summary>
      /// 覆写对象的ToString方法
      /// </summary>
      public override string ToString()
      {
         // The generic argument is fixed to this class, so the call always uses this type's
         // members, even for a subclass instance.
         return RefectionExtensionMethod.GetString<LoadingNoteDetailDTO>(this);
      }
      #endregion
    }
}
