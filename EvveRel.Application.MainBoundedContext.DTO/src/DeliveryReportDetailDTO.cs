using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// One line of a delivery report, linked to its parent by DeliveryReportId. NoteType decides
    /// which fee fields apply: vehicle, handling and insurance fees for self-carried notes,
    /// OutsourcingFreightFee for outsourced ones and ReconsignmentFee for transferred ones. Fees
    /// are whole-number nullable ints, while Weight and Volume are nullable decimals, so a missing
    /// measurement stays null instead of becoming zero.
    /// </summary>
    public class DeliveryReportDetailDTO
    {
        /// <summary>
        /// DeliveryReportDetailId
        /// </summary>
        public string DeliveryReportDetailId { get; set; }

        /// <summary>
        /// 送货报告Id
        /// </summary>
        public string DeliveryReportId { get; set; }

        /// <summary>
        /// 单据类型（接货、转单、外发、退单、单票）
        /// </summary>
        public string NoteType { get; set; }

        /// <summary>
        /// 单票单号
        /// </summary>
        public string NoteNumber { get; set; }

        /// <summary>
        /// 承运商名称
        /// </summary>
        public string Carrier { get; set; }

        /// <summary>
        /// 目的网点
        /// </summary>
        public string SentTo { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int? Votes { get; set; }

        /// <summary>
        /// 货件数
        /// </summary>
        public int? Quantity { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// 体积
        /// </summary>
        public decimal? Volume { get; set; }

        /// <summary>
        /// 自带支付小费
        /// </summary>
        public int? PayVehicleFee { get; set; }

        /// <summary>
        /// 自带支付装卸费
        /// </summary>
        public int? HandlingFee { get; set; }

        /// <summary>
        /// 自带支付保险费
        /// </summary>
        public int? LiabilityInsurance { get; set; }

        /// <summary>
        /// 外发支付小费
        /// </summary>
        public int? OutsourcingFreightFee { get; set; }

        /// <summary>
        /// 转单支付小费
        /// </summary>
        public int? ReconsignmentFee { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public override string ToString()
        {
            // Text comes from the GetString extension in EvveRel.Domain.Seedwork, the same helper
            // the parent report uses.
            return this.GetString();
        }
    }
}
