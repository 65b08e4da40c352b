using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 站点收货日报统计数据
    /// </summary>
    public class StationReceiveReportCountDataDTO
    {
        /// <summary>
        /// 收货日报ID
        /// </summary>
        public string ReceiveReportId { get; set; }

        /// <summary>
        /// 日报财务统计数据ID
        /// </summary>
        public string StationFinancialCountDataId { get; set; }

        /// <summary>
        /// 用户主键
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 站点ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime? DataDate { get; set; }

        /// <summary>
        /// 公共网络
        /// </summary>
        public int? CountTransportReceive { get; set; }

        /// <summary>
        /// 公共网络金额
        /// </summary>
        public decimal? TransportReceiveAmount { get; set; }

        /// <summary>
        /// 回单
        /// </summary>
        public int? CountReconsignmentReceive { get; set; }

        /// <summary>
        /// 回单金额
        /// </summary>
        public decimal? ReconsignmentReceiveAmount { get; set; }

        /// <summary>
        /// 自提
        /// </summary>
        public int? CountDirectDeliveryReceive { get; set; }

        /// <summary>
        /// 自提金额
        /// </summary>
        public decimal? DirectDeliveryReceiveAmount { get; set; }

        /// <summary>
        /// 未审核
        /// </summary>
        public short? UnauditedReceiveReport { get; set; }

        /// <summary>
        /// 状态：报表是否生成
        /// </summary>
        public string ReportState { get; set; }

        //===========================================================BEGIN===========================================================
        // 重载ToString()方法，生成日报表的时候需要输出该统计数据的具体内容
        //===========================================================BEGIN===========================================================
        public override string ToString()
        {
            // ToString hands all formatting to the GetString extension from the Seedwork
            // namespace, so report output follows whatever that helper prints rather than anything
            // written in this class. Keep the Seedwork using directive, because the call will not
            // compile without it. Every count and amount here is nullable, and DataDate may be
            // empty as well. A day with no receiving of one kind may carry null rather than zero,
            // and any change to the printed layout belongs in GetString, not here.
            return this.GetString();
        }
        //===========================================================END=============================================================
    }
}
