/*
 * Carries one station reconsignment record between layers: note and carrier identifiers, station
 * and staff, fee amounts with their paid, received and check counterparts and remarks, termination
 * and freight figures, and a list of cash check entries. It holds data only. Two read-only
 * properties mirror ReconsignmentFee and CollectionGoodsPayment, so they always match those
 * values, and ToString hands the whole object to an extension method.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
     /// <summary>
     /// Every property has a public getter and setter except the two expression-bodied aliases, so
     /// an instance can be filled field by field without a constructor.
     /// </summary>
     public class StationReconsignmentDataDTO
    {
         /// <summary>
         /// The record key is a long, while CompanyUserId is an int and the station and staff ids
         /// are strings, so these ids cannot be compared or swapped without conversion.
         /// </summary>
         public long StationReconsignmentDataId { get; set; }
         public int CompanyUserId { get; set; }
        public string ReconsignmentNoteNumber { get; set; }
        public string CarrierPartnerName { get; set; }
        /// <summary>
        /// Money fields are nullable, so null means "not set" and is not zero; with lifted
        /// operators null plus 5 gives null, so totals need explicit handling such as "?? 0".
        /// </summary>
        public decimal? ReconsignmentFee { get; set; }
        public decimal? ReconsignmentFeePaid { get; set; }
        public decimal? ReconsignmentHandling { get; set; }
        public decimal? ReconsignmentHandlingPaid { get; set; }
        /// <summary>
        /// Both timestamps are nullable and have no default, so a record can have neither set.
        /// </summary>
        public DateTime? DataTime { get; set; }
        public DateTime? DataStatisticalTime { get; set; }

        /// <summary>
        /// 网点类型
        /// </summary>
        public string NoteStationType { get; set; }
        public string StationId { get; set; }
        public string StationName { get; set; }
        public string StaffId { get; set; }
        public string StaffName { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        public decimal? OutsetPickUpPay { get; set; }
        public decimal? OutsetCollectionGoodsPayment { get; set; }
        public decimal? DeliveryReconsignmentFeePaid { get; set; }
        public decimal? PickUpPayReceived { get; set; }
        public decimal? CollectionGoodsPaymentReceived { get; set; }
        public decimal? PickUpPay { get; set; }
        public decimal? CollectionGoodsPayment { get; set; }
        public decimal? ReconsignmentFeePaidCheck { get; set; }
        public decimal? PickUpPayReceivedCheck { get; set; }
        public decimal? CollectionGoodsPaymentCheck { get; set; }
        public string CheckRemark { get; set; }
        public DateTime? CheckTime { get; set; }
        public string CheckStaffId { get; set; }
        public string CheckStaffName { get; set; }
        public string ReconsignmentFeePaidRemark { get; set; }
        public string PickUpPayReceivedRemark { get; set; }
        public string CollectionGoodsPaymentRemark { get; set; }
        public string GoodsName { get; set; }
        public decimal? TerminationPickUpFee { get; set; }
        public decimal? TerminationGoodsPayment { get; set; }
        public decimal? TerminationFreightFee { get; set; }
        public DateTime? TerminateTime { get; set; }
        /// <summary>
        /// This flag is a string, not a bool, so any test against it is a text comparison.
        /// </summary>
        public string IsNotInReport { get; set; }
        public string CarrierNumber { get; set; }
        public decimal? TotalFreightFee { get; set; }
        public decimal? FreightInsuranceFee { get; set; }
        public decimal? ValueInsuredTransport { get; set; }
        public decimal? ServiceCharge { get; set; }
        public decimal? ServiceChargeReceived { get; set; }
        public decimal? ServiceChargePaidCheck { get; set; }
        public string ServiceChargePaidRemark { get; set; }

        /// <summary>
        /// No initializer is shown, so the list stays null until it is assigned, and callers must
        /// check before iterating or adding.
        /// </summary>
        public List<StationCashCheckDTO> StationCashCheckList { get; set; }

        /// <summary>
        /// 配转费（即 ReconsignmentFee）
        /// </summary>
        public decimal? ReconSignmentFee => ReconsignmentFee;
        /// <summary>
        /// 代收费（即代收货款 CollectionGoodsPayment）
        /// </summary>
        public decimal? CollectionFee => CollectionGoodsPayment;
        /// <summary>
        /// 代理费
        /// </summary>
        public decimal? AgentFee { get; set; }
        /// <summary>
        /// 明细类型（StateEnum.DetailedType）
        /// </summary>
        public string DetailedType { get; set; }

        /// <summary>
        /// GetString is an extension method, so this needs the EvveRel.Domain.Seedwork using
        /// above.
        /// </summary>
        public override string ToString() => this.GetString();
    }
}
