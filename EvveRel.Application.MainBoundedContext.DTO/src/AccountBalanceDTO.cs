/*
 * Holds one account's balance data as settable properties; ToString hands formatting to GetString,
 * which the class does not define itself.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class AccountBalanceDTO
    {
        public string AccountBalanceId { get; set; }
        public int CompanyUserId { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// Balance and EarlyWarning are nullable, so an unset value stays null rather than 0.
        /// </summary>
        public int? Balance { get; set; }
        public int? EarlyWarning { get; set; }
        /// <summary>
        /// Kept as text rather than a bool.
        /// </summary>
        public string IsEnabled { get; set; }
        public long? UpdateVersion { get; set; }

        public override string ToString()
        {
            return this.GetString();
        }
    }
}
