/*
 * Holds one cash report detail line as mutable properties, linked to its report through
 * CashReportId and to another line through ParentId; nothing here checks either link.
 */
using System;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{ 
    public class CashReportDetailDTO
    {
    
        public string CashReportDetailId { get; set; }
    
        public string CashReportId { get; set; }
    
        public string SummaryProject { get; set; }
    
        public string SummaryType { get; set; }
    
        public string ParentId { get; set; }
    
        public string Summary { get; set; }
    
        /// <summary>
        /// The amounts are nullable, so null means no value was given and stays distinct from zero.
        /// </summary>
        public Nullable<decimal> RevenueAmount { get; set; }
    
        public Nullable<decimal> ExpenditureAmount { get; set; }
    
        public Nullable<decimal> Balance { get; set; }
    
        public string StationRemark { get; set; }
    
        public string FinancialRemark { get; set; }
    
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
