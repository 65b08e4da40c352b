using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Carries one arriving consignment's reconciliation data between layers; every quantity, fee
    /// and date is nullable, so a missing value stays null rather than becoming zero and consumers
    /// must handle null before summing or comparing fees.
    /// </summary>
    public class ReconciliationArrivalConsignmentDTO
    {
        /// <summary>
        /// 操作人编号
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 前台货物凭证编号
        /// </summary>
        public string ConsignmentNoteId { get; set; }

        /// <summary>
        /// 到达时间
        /// </summary>
        public DateTime? ArrivalDate { get; set; }

        /// <summary>
        /// 始发网点ID
        /// </summary>
        public string DepartureStationId { get; set; }

        /// <summary>
        /// 始发网点名称
        /// </summary>
        public string DepartureStationName { get; set; }

        /// <summary>
        /// 到达状态(1 正常 2 破损 3 丢失)
        /// </summary>
        public string GoodsState { get; set; }

        /// <summary>
        /// 前台货物凭证号
        /// </summary>
        public string ConsignmentNoteNumber { get; set; }

        /// <summary>
        /// 总件数
        /// </summary>
        public int? TotalQuantity { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// 总体积
        /// </summary>
        public decimal? TotalVolume { get; set; }

        /// <summary>
        /// 提货费（托收管理）
        /// </summary>
        public decimal? PickUpPay { get; set; }

        /// <summary>
        /// 到达提货费
        /// </summary>
        public decimal? ArrivalPickUpPay { get; set; }

        /// <summary>
        /// 代收货款（运费管理）
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }

        /// <summary>
        /// 到达代收货款（托收管理）
        /// </summary>
        public decimal? ArrivalCollectionGoodsPayment { get; set; }

        /// <summary>
        /// 配送费（新增回单后赋值）
        /// </summary>
        public decimal? DeliveryFee { get; set; }

        /// <summary>
        /// 仓储费(人工输入）
        /// </summary>
        public decimal? StorageFee { get; set; }

        /// <summary>
        /// 应该支付的仓储费(本部门应该支付的)
        /// </summary>
        public decimal? PayStorageFee { get; set; }

        /// <summary>
        /// 配送费
        /// </summary>
        public decimal? DeliveryCharge { get; set; }

        /// <summary>
        /// 配送费用（人工输入）
        /// </summary>
        public decimal? PayDeliveryCharge { get; set; }

        /// <summary>
        /// 到达对账时间
        /// </summary>
        public DateTime? ArrivalReconciliationTime { get; set; }

        /// <summary>
        /// 到达对账备注
        /// </summary>
        public string ArrivalReconciliationRemark { get; set; }

        /// <summary>
        /// Overridden so logging or display of this DTO yields its field contents instead of the
        /// bare type name.
        /// </summary>
        public override string ToString()
        {
            // GetString is an extension method, reached through the EvveRel.Domain.Seedwork using
            // directive; removing that directive breaks this call. Because it is an extension
            // method, this call does not itself throw on null; what it renders for null fields
            // depends on GetString.
            return this.GetString();
        }
    }
}
