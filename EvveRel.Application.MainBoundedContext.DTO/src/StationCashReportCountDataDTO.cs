using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// Daily cash figures for one station; all amounts are nullable decimals, so a day without data
    /// keeps null instead of zero, and ReportState is a free string rather than an enum.
    /// </summary>
    public class StationCashReportCountDataDTO
    {
        /// <summary>
        /// 交款报告ID
        /// </summary>
        public string CashReportId { get; set; }

        /// <summary>
        /// 站点财务统计明细ID
        /// </summary>
        public string StationFinancialCountDataId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 站点Id
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 站点名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime? DataDate { get; set; }

        /// <summary>
        /// 上期余额
        /// </summary>
        public decimal? PreviousBalance { get; set; }

        /// <summary>
        /// 本日收入款额
        /// </summary>
        public decimal? TodayRevenueAmount { get; set; }

        /// <summary>
        /// 本日支出款额
        /// </summary>
        public decimal? TodayExpenditureAmount { get; set; }

        /// <summary>
        /// 本期余额
        /// </summary>
        public decimal? CurrentBalance { get; set; }

        /// <summary>
        /// 未审核交款报告
        /// </summary>
        public short? UnauditedCashReport { get; set; }

        /// <summary>
        /// 报告状态（未审核，已报告，已审核）
        /// </summary>
        public string ReportState { get; set; }

        /// <summary>
        /// Printing goes through RefectionExtensionMethod.GetString, so every public property
        /// above, including the balances, appears in the text without being listed here.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
