using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// receivereportdetail表DTO类
    /// </summary>
    public class ReceiveReportDetailDTO
    {
        /// <summary>
        /// 接待汇报明细ID
        /// </summary>
        public string ReceiveReportDetailId { get; set; }
        /// <summary>
        /// 接待汇报ID
        /// </summary>
        public string ReceiveReportId { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        public string BusinessName { get; set; }
        /// <summary>
        /// 运单数量
        /// </summary>
        public int? NoteCount { get; set; }
        /// <summary>
        /// 件数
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
        /// 运费总计(产生运费)
        /// </summary>
        public int? TotalFreightFee { get; set; }
        /// <summary>
        /// 货物运输保价费
        /// </summary>
        public int? FreightInsurance { get; set; }
        /// <summary>
        /// 运输声明总价
        /// </summary>
        public int? ValueInsuredTransport { get; set; }
        /// <summary>
        /// 货款代收手续费
        /// </summary>
        public int? CollectionGoodsPayment { get; set; }
        /// <summary>
        /// 中间费
        /// </summary>
        public int? IntermediaryFee { get; set; }
        /// <summary>
        /// 送货车费
        /// </summary>
        public int? PayVehicleFee { get; set; }
        /// <summary>
        /// 上楼费用
        /// </summary>
        public int? HandlingFee { get; set; }

        /// <summary>
        /// Overriding ToString makes logging, debugger views and string formatting of a report line
        /// show its field values instead of only the type name. No line is produced by hand here,
        /// so a property added to this class needs no matching change in this method.
        /// </summary>
        public override string ToString()
        {
            // GetString is not a member of this class, which has no base type. It resolves as an
            // extension method, which is why the Seedwork using must stay even though nothing else
            // in the file refers to it.
            return this.GetString();
        }
    }
}
