namespace EvveRel.Application.MainBoundedContext.DTO
{
    using System;
    using System.Text;
    using EvveRel.Domain.Seedwork;

    /// <summary>
    /// Carries one station fee and commission adjustment, pairing each original amount with its
    /// adjusted value. Amounts and dates are nullable, so a missing value stays distinct from zero;
    /// callers must check HasValue rather than assume an amount of zero.
    /// </summary>
    public class StationAdjustmentDataDTO
    {
        /// <summary>
        /// 车站调整记录ID
        /// </summary>
        public string StationAdjustmentDataId { get; set; }

        /// <summary>
        /// 调整人ID
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// 调整车站ID
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 调整车站名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 调整人员ID
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// 调整人员名称
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 调整时间
        /// </summary>
        public Nullable<System.DateTime> InputTime { get; set; }

        /// <summary>
        /// 统计类型
        /// </summary>
        public string StatisticType { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string NoteNumber { get; set; }

        /// <summary>
        /// 单号类型
        /// </summary>
        public string NoteNumberType { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 原始费用
        /// </summary>
        public Nullable<decimal> OriginalAmount { get; set; }

        /// <summary>
        /// 调整费用
        /// </summary>
        public Nullable<decimal> AdjustmentAmount { get; set; }

        /// <summary>
        /// 原始提成
        /// </summary>
        public Nullable<decimal> OriginalHandlingAmount { get; set; }

        /// <summary>
        /// 调整提成
        /// </summary>
        public Nullable<decimal> AdjustmentHandlingAmount { get; set; }

        /// <summary>
        /// 调整原因
        /// </summary>
        public string AdjustmentRemark { get; set; }

        /// <summary>
        /// 调整类型
        /// </summary>
        public string AdjustmentType { get; set; }

        /// <summary>
        /// 车站现金报表ID
        /// </summary>
        public string StationCashReportId { get; set; }

        /// <summary>
        /// 报表日期
        /// </summary>
        public Nullable<System.DateTime> ReportDate { get; set; }

        /// <summary>
        /// 相关票据单号
        /// </summary>
        public string RelatedNumber { get; set; }

        /// <summary>
        /// 原始机打费
        /// </summary>
        public Nullable<decimal> OriginalOtherAmount { get; set; }

        /// <summary>
        /// 调整机打费
        /// </summary>
        public Nullable<decimal> AdjustmentOtherAmount { get; set; }

        /// <summary>
        /// 原始费用来源
        /// </summary>
        public string OriginalAmountSource { get; set; }
      
       
       
        /// <summary>
        /// To the string
        /// </summary>
        /// <returns>Return string</returns>
        public override string ToString()
        {
         // Builds the text from this instance through the shared RefectionExtensionMethod helper,
         // so the output follows whatever that helper does with the properties; a property added
         // here needs no change to this method.
         return RefectionExtensionMethod.GetString(this);
        }
    }
}
