using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// One cash-collection line per waybill. Quantity, weight, volume and every fee are nullable,
    /// so null (no value supplied) stays distinct from an explicit zero; callers summing these need
    /// to decide how to treat null. Several fees come in pairs, the amount to collect and the
    /// amount actually received, and the two may differ. AdjustmentRemark records such a
    /// difference. StatisticType takes one of the short codes listed on that property.
    /// </summary>
    public class CashDetailDTO
    {
        /// <summary>
        /// 现金员工
        /// </summary>
        public int CompanyUserId { get; set; }


        /// <summary>
        /// 票号
        /// </summary>
        public string NoteNumber { get; set; }

        /// <summary>
        /// 票号类型
        /// </summary>
        public string NoteNumberType { get; set; }

        /// <summary>
        /// 到货站点
        /// </summary>
        public string ArrivalLocation { get; set; }

        /// <summary>
        /// 货名
        /// </summary>
        public string GoodsName { get; set; }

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
        /// 基础运费
        /// </summary>
        public decimal? BasicFreightFee { get; set; }

        /// <summary>
        /// 上门提货费
        /// </summary>
        public decimal? PickUpFee { get; set; }

        /// <summary>
        /// 送货费（到付运费）
        /// </summary>
        public decimal? DeliveryFee { get; set; }

        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal? OtherFee { get; set; }

        /// <summary>
        /// 现付
        /// </summary>
        public decimal? SpotPay { get; set; }

        /// <summary>
        /// 基础运费保价费
        /// </summary>
        public decimal? FreightInsuranceFee { get; set; }

        /// <summary>
        /// 货物保程保价金额
        /// </summary>
        public decimal? ValueInsuredTransport { get; set; }

        /// <summary>
        /// 中转服务费
        /// </summary>
        public decimal? IntermediaryFee { get; set; }

        /// <summary>
        /// 上门提货费（收款）
        /// </summary>
        public decimal? PickUpPay { get; set; }


        /// <summary>
        /// 上门提货费（收到）
        /// </summary>
        public decimal? PickUpPayReceived { get; set; }

        /// <summary>
        /// 代收货款（收款）
        /// </summary>
        public decimal? CollectionGoodsPayment { get; set; }


        /// <summary>
        /// 代收货款（收到）
        /// </summary>
        public decimal? CollectionGoodsPaymentReceived { get; set; }


        /// <summary>
        /// 仓储费（收款）
        /// </summary>
        public decimal? StorageFee { get; set; }

        /// <summary>
        /// 仓储费（收到）
        /// </summary>
        public decimal? StorageFeePaid { get; set; }

        /// <summary>
        /// 送货费 （收款）
        /// </summary>
        public decimal? DeliveryCharge { get; set; }

        /// <summary>
        /// 送货费 （ 收到）
        /// </summary>
        public decimal? DeliveryChargeReceived { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 调整差异备注
        /// </summary>
        public string AdjustmentRemark { get; set; }
        
        /// <summary>
        /// 统计类型(提货-ShT；保价费-BjF；代收货款-DsH；送货费-ShF；中转费-ZzF；仓储费-CcF；返货费-FhF)
        /// </summary>
        public string StatisticType { get; set; }

        /// <summary>
        /// Overridden so that logging or debugging a line shows its field values rather than the
        /// type name.
        /// </summary>
        public override string ToString()
        {
            // GetString is not a member of this class, so it resolves as an extension method from
            // one of the imported namespaces. Removing those using directives stops this from
            // compiling.
            return this.GetString();
        }
    }
}
