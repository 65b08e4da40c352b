/*
 * Holds one detail line of an outsourcing note for transfer between layers: the consignment it
 * covers, goods and delivery data, fees, outsourced quantity and measures, abnormal-handling and
 * arrival records, and contact details. Every member is a plain settable property with no
 * validation or defaults.
 */
using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class OutsourcingNoteDetailDTO
    {
		public string OutsourcingNoteDetailId { get; set; }
		/// <summary>
		/// Links this line to its parent outsourcing note, while the two consignment fields
		/// identify the consignment being outsourced.
		/// </summary>
		public string OutsourcingNoteId { get; set; }
		public string ConsignmentNoteId { get; set; }
		public string ConsignmentNoteNumber { get; set; }
		public string GoodsName { get; set; }
		public string PackageName { get; set; }
		public string ArrivalLocation { get; set; }
		public string GoodsDeliveryWay { get; set; }
		public string LogisticsLabel { get; set; }
		/// <summary>外发明细的标签：五位，每位为 1 时显示（保价、加急、开票、放货、密码）</summary>
		public string StatusColor { get; set; }
		/// <summary>
		/// Money, quantity and measure values are nullable, so null means "not recorded" and stays
		/// distinct from zero.
		/// </summary>
		public Nullable<decimal> TotalFreightFee { get; set; }
		public Nullable<decimal> IntermediaryFee { get; set; }
		public string SplitNumber { get; set; }
		public Nullable<int> OutsourcingQuantity { get; set; }
		public Nullable<decimal> OutsourcingWeight { get; set; }
		public Nullable<decimal> OutsourcingVolume { get; set; }
		/// <summary>
		/// The Abnormal fields together record one exception report: when, why, by whom, and its
		/// image paths.
		/// </summary>
		public Nullable<System.DateTime> AbnormalInputTime { get; set; }
		public string AbnormalRemark { get; set; }
		public string AbnormalStaffId { get; set; }
		public string AbnormalStaffName { get; set; }
		public Nullable<System.DateTime> ArrivalDate { get; set; }
		public string ArrivalStorageStaffId { get; set; }
		public string ArrivalStorageStaffName { get; set; }
		public Nullable<decimal> TotalDeclaredValue { get; set; }
		public Nullable<decimal> BasicFreightFee { get; set; }
		public string ConsigneeName { get; set; }
		public string AbnormalImagePath { get; set; }
		public string AbnormalImageActualPath { get; set; }
		public string ContactName { get; set; }
		public string ContactMobile { get; set; }
		public string ContactPhone { get; set; }
		public Nullable<decimal> PickUpPay { get; set; }
		public Nullable<decimal> CollectionGoodsPayment { get; set; }
		public Nullable<decimal> TotalPayment { get; set; }
		public Nullable<System.DateTime> LoadingTime { get; set; }
		public string TagNumber { get; set; }
		public string DeliveryAddress { get; set; }
		public Nullable<decimal> PickUpFee { get; set; }
		public Nullable<decimal> DeliveryFee { get; set; }
		public Nullable<decimal> OtherFee { get; set; }
      
        /// <summary>
        /// The text form comes from GetString, an extension method in scope through the
        /// EvveRel.Domain.Seedwork import, because this class defines no such member.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
