namespace EvveRel.Application.MainBoundedContext.DTO
{
    using System;
    using System.Text;
    using EvveRel.Domain.Seedwork;

    /// <summary>
    /// Carries one consignment note's reconciliation details: collection payments, intermediary
    /// fees, freight totals and delivery state. Every amount, the receipt count and every time are
    /// nullable, so sums over these fields must decide how to treat null before adding; lifted
    /// decimal addition yields null if any operand is null.
    /// </summary>
    public class ReconciliationConsignorDTO
    {
        /// <summary>
        /// 对账操作人ID
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 车站ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 委托书ID
        /// </summary>
        public string ConsignmentNoteId { get; set; }

        /// <summary>
        /// 委托书提交时间
        /// </summary>
        public Nullable<System.DateTime> ConsignmentSubmitTime { get; set; }

        /// <summary>
        /// 委托书号码
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }

        /// <summary>
        /// 委托书委托人姓名
        /// </summary>
        public string ConsignorName { get; set; }

        /// <summary>
        /// 到站地点
        /// </summary>
        public string ArrivalLocation { get; set; }

        /// <summary>
        /// 代收货款
        /// </summary>
        public Nullable<decimal> CollectionGoodsPayment { get; set; }

        /// <summary>
        /// 到付货款
        /// </summary>
        public Nullable<decimal> ArrivalCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 返单代收货款
        /// </summary>
        public Nullable<decimal> ReturnCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 中介费
        /// </summary>
        public Nullable<decimal> IntermediaryFee { get; set; }

        /// <summary>
        /// 付中介费
        /// </summary>
        public Nullable<decimal> IntermediaryFeePaid { get; set; }

        /// <summary>
        /// 回单数量
        /// </summary>
        public Nullable<short> ReceiptQuantity { get; set; }

        /// <summary>
        /// 总计运费付款
        /// </summary>
        public Nullable<decimal> TotalPayment { get; set; }

        /// <summary>
        /// 实付运费
        /// </summary>
        public Nullable<decimal> FreightPaid { get; set; }

        /// <summary>
        /// 送货日期
        /// </summary>
        public Nullable<System.DateTime> DeliveryTime { get; set; }

        /// <summary>
        /// 送货司机签名字
        /// </summary>
        public string DeliveryPersonName { get; set; }

        /// <summary>
        /// 货物状态
        /// </summary>
        public string GoodsState { get; set; }

        /// <summary>
        /// 委托书房间签收提交时间
        /// </summary>
        public Nullable<System.DateTime> ConsignorReconciliationTime { get; set; }

        /// <summary>
        /// 房间备注
        /// </summary>
        public string ConsignorReconciliationRemark { get; set; }
      
        /// <summary>
        /// To the string
        /// </summary>
        /// <returns>Return string</returns>
        public override string ToString()
        {
         // Delegates to the shared RefectionExtensionMethod helper, so the printed text tracks
         // this class's properties without edits here.
         return RefectionExtensionMethod.GetString(this);
        }
    }
}
