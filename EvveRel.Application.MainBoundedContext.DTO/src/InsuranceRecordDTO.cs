/*
 * Holds a query time with nullable totals and a balance, carrying data only; its text form comes
 * from RefectionExtensionMethod.GetString.
 */
namespace EvveRel.Application.MainBoundedContext.DTO
{
    using System.Text;
    using EvveRel.Domain.Seedwork;

    /// <summary>
    /// QueryTime is a plain string, not a date, so its format is up to callers; Balance is an int
    /// while the totals are decimals.
    /// </summary>
    public class InsuranceRecordDTO
    {
        /// <summary>
        /// QueryTime
        /// </summary>
        public string QueryTime { get; set; }

        /// <summary>
        /// TotalRecharge
        /// </summary>
        public decimal? TotalRecharge { get; set; }

        /// <summary>
        /// TotalCargoInsurance
        /// </summary>
        public decimal? TotalCargoInsurance { get; set; }

        /// <summary>
        /// TotalLiabilityInsurance
        /// </summary>
        public decimal? TotalLiabilityInsurance { get; set; }

        /// <summary>
        /// Balance
        /// </summary>
        public int? Balance { get; set; }

        public override string ToString()
        {
            // Passes this instance, so the text reflects the property values at call time.
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
