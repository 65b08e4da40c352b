using System;
using System.Text;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class ConsignmentTrayUseRecordDTO
    {
        public int CompanyUserId
        {
            get;
            set;
        }
        public string StationId
        {
            get;
            set;
        }
        public string StationName
        {
            get;
            set;
        }
        public string ConsignmentNoteId
        {
            get;
            set;
        }
        public string ConsignmentNoteNumber
        {
            get;
            set;
        }
        public string TrayNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Money fields are nullable, so null means no amount was recorded, which is different from
        /// zero.
        /// </summary>
        public decimal? PaymentAmount
        {
            get;
            set;
        }
        /// <summary>
        /// Null means no payment time was recorded.
        /// </summary>
        public DateTime? PaymentTime
        {
            get
            ;
            set;
        }
        public string TrayType
        {
            get;
            set;
        }
        public decimal? TrayUseFee
        {
            get;
            set;
        }
        public decimal? Discount
        {
            get;
            set;
        }
        /// <summary>
        /// The text form comes from the GetString extension rather than this class, so changing the
        /// printed output means changing GetString.
        /// </summary>
        public override string ToString()
        {
            return this.GetString();
        }
    }
}
