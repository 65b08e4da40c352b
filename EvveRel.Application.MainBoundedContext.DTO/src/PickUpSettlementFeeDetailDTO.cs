/*
 * Holds one fee line of a settlement note, linking the fee name and its two amounts to the note by
 * both its id and its number.
 */
using EvveRel.Domain.Seedwork;
using System.Text;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class PickUpSettlementFeeDetailDTO
    {
        public string PickUpSettlementFeeDetailId { get; set; }
        // công ty
        public int CompanyUserId { get; set; }
        public string PickUpSettlementNoteId { get; set; }
        public string PickUpSettlementNoteNumber { get; set; }
        public string FeeName { get; set; }
        /// <summary>
        /// Both amounts are nullable, so an unset value stays null instead of reading as zero.
        /// </summary>
        public decimal? Amount { get; set; }
        public decimal? AmountPayable { get; set; }

        public override string ToString()
        {
            // Text output is produced by GetString, not the default ToString, which would give
            // only the type name.
            return this.GetString();
        }
    }
}
