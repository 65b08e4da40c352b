namespace EvveRel.Application.MainBoundedContext.DTO
{
    using System;
    using System.Text;
    using EvveRel.Domain.Seedwork;

    /// <summary>
    /// One station's daily cash figures, holding both the recorded revenue and spending and their
    /// checked counterparts. All amounts and RecordCount are nullable, so a missing figure stays
    /// null rather than zero.
    /// </summary>
    public class StationCashChangeDTO
    {
        /// <summary>
        /// CompanyUserId
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// StationId
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// StationName
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// ReportDate
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// CheckType
        /// </summary>
        public string CheckType { get; set; }

        /// <summary>
        /// MakeupType
        /// </summary>
        public string MakeupType { get; set; }

        /// <summary>
        /// CashRevenue
        /// </summary>
        public decimal? CashRevenue { get; set; }

        /// <summary>
        /// CashExpenditure
        /// </summary>
        public decimal? CashExpenditure { get; set; }

        /// <summary>
        /// CashRevenueCheck
        /// </summary>
        public decimal? CashRevenueCheck { get; set; }

        /// <summary>
        /// CashExpenditureCheck
        /// </summary>
        public decimal? CashExpenditureCheck { get; set; }

        /// <summary>
        /// RecordCount
        /// </summary>
        public int? RecordCount { get; set; }

        /// <summary>
        /// Output is produced by RefectionExtensionMethod.GetString, so any change to the property
        /// set shows up in this text.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
