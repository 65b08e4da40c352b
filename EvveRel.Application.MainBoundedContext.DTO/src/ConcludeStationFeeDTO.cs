using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{

    /// <summary>
    /// Settlement figures for one branch station on one data date. Every amount is a nullable
    /// decimal, so null means no figure and is distinct from zero. Callers summing fees must decide
    /// how to treat null.
    /// </summary>
    public class ConcludeStationFeeDTO
    {
        /// <summary>
        ///获取设置 营业网点ID
        ///</summary>
        public string StationId { get; set; }
        /// <summary>
        ///获取设置 营业网点名称
        ///</summary>
        public string StationName { get; set; }
        /// <summary>
        ///获取设置 数据日期
        ///</summary>
        public Nullable<DateTime> DataDate { get; set; }
        /// <summary>
        ///获取设置 基础运费
        ///</summary>
        public Nullable<decimal> BasicFreightFee { get; set; }
        /// <summary>
        ///获取设置 提货费
        ///</summary>
        public Nullable<decimal> PickUpFee { get; set; }
        /// <summary>
        ///获取设置 送货费
        ///</summary>
        public Nullable<decimal> DeliveryFee { get; set; }
        /// <summary>
        ///获取设置 其他杂费
        ///</summary>
        public Nullable<decimal> OtherFee { get; set; }
        /// <summary>
        ///获取设置 承运商路由运输保险费
        ///</summary>
        public Nullable<decimal> ValueInsuredTransport { get; set; }
        /// <summary>
        ///获取设置 运费保险费
        ///</summary>
        public Nullable<decimal> FreightInsuranceFee { get; set; }
        /// <summary>
        ///获取设置 提货回款手续费
        ///</summary>
        public Nullable<decimal> CollectionGoodsPayment { get; set; }
        /// <summary>
        ///获取设置 中间商运费
        ///</summary>
        public Nullable<decimal> IntermediaryFee { get; set; }
        /// <summary>
        ///获取设置 仓储费
        ///</summary>
        public Nullable<decimal> StorageFee { get; set; }
        /// <summary>
        ///获取设置 送货承运费
        ///</summary>
        public Nullable<decimal> DeliveryCharge { get; set; }
        /// <summary>
        ///获取设置 客服回访费
        ///</summary>
        public Nullable<decimal> ServiceCharge { get; set; }
        /// <summary>
        ///获取设置 运输费
        ///</summary>
        public Nullable<decimal> FreightFee { get; set; }
        /// <summary>
        ///获取设置 装卸费
        ///</summary>
        public Nullable<decimal> HandlingFee { get; set; }
        /// <summary>
        ///获取设置 提货费对账单总额
        ///</summary>
        public Nullable<decimal> PickUpSettlementFee { get; set; }
        /// <summary>
        ///获取设置 营业网点代收款汇总ID
        ///</summary>
        public string StationConcludeId { get; set; }
        /// <summary>
        ///获取设置 备注
        ///</summary>
        public string StationConcludeRemark { get; set; }
        /// <summary>
        ///获取设置 装卸费汇总
        ///</summary>
        public Nullable<decimal> TotalHandlingFee { get; set; }
        /// <summary>
        ///获取设置 网点类型枚举值：
        ///</summary>
        public string NoteStationType { get; set; }
        /// <summary>
        ///获取设置 运输费汇总
        ///</summary>
        public Nullable<decimal> TotalFreightFee { get; set; }
        /// <summary>
        ///获取设置 其他杂费汇总
        ///</summary>
        public Nullable<decimal> TotalOtherFee { get; set; }


        /// <summary>
        /// Printing goes through the shared reflection helper, so the text lists whatever public
        /// properties exist, including null amounts. A new fee property appears in the output
        /// without any change here. The Total* fields are stored values and are not computed from
        /// the per-item fees in this class, so nothing here keeps them consistent with those fees.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
