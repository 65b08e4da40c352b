using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 单条报表未审核统加数据缓存
    /// </summary>
    public class StationUnauditedCountDataDTO
    {
        /// <summary>
        /// 报表统加数据ID
        /// </summary>
        public string StationFinancialCountDataId { get; set; }
        /// <summary>
        /// 公司员工ID
        /// </summary>
        public int CompanyUserId { get; set; }
        /// <summary>
        /// 网点ID
        /// </summary>
        public string StationId { get; set; }
        /// <summary>
        /// 网点名称
        /// </summary>
        public string StationName { get; set; }
        /// <summary>
        /// 统计日期
        /// </summary>
        public DateTime? DataDate { get; set; }
        /// <summary>
        /// 未审核-专业对账待收件数
        /// </summary>
        public short? UnauditedConsignmentReceive { get; set; }
        /// <summary>
        /// 未审核-专业对账待派件数
        /// </summary>
        public short? UnauditedConsignmentDelivery { get; set; }
        /// <summary>
        /// 未审核-车次对账待派发数
        /// </summary>
        public short? UnauditedLoadingDelivery { get; set; }
        /// <summary>
        /// 未审核-车次对账待到达数
        /// </summary>
        public short? UnauditedLoadingArrival { get; set; }
        /// <summary>
        /// 未审核-外发对账待派发数
        /// </summary>
        public short? UnauditedOutsourcingDelivery { get; set; }
        /// <summary>
        /// 未审核-外发对账待到达数
        /// </summary>
        public short? UnauditedOutsourcingArrival { get; set; }
        /// <summary>
        /// 未审核-转运对账待派发数
        /// </summary>
        public short? UnauditedReconsignment { get; set; }
        #region override

        /// <summary>
        /// Text form for logging and display. GetString is not defined on this class, so it is an
        /// extension method reached through the EvveRel.Domain.Seedwork import; removing that
        /// using breaks this call.
        /// </summary>
        public override string ToString()
        {
            // The seven unaudited counts are nullable short, so a null count reaches GetString as
            // null rather than as zero, and any total built from them must treat null as its own
            // case.
            return this.GetString();
        }
        #endregion
    }
}
