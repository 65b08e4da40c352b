namespace EvveRel.Application.MainBoundedContext.DTO
{
    using System;
    using System.Text;
    using EvveRel.Domain.Seedwork;

    /// <summary>
    /// Flat carrier for one customer payment or top-up record. Apart from CompanyUserId, every
    /// number and time is nullable, so an unset value stays null instead of defaulting to zero.
    /// Amounts and Balance are whole ints, unlike the decimal money fields on the other records.
    /// </summary>
    public class PayRecordDTO
    {
        /// <summary>
        /// PayRecordId
        /// </summary>
        public string PayRecordId { get; set; }

        /// <summary>
        /// PayOrderId
        /// </summary>
        public string PayOrderId { get; set; }

        /// <summary>
        /// OrderNumber
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// CompanyUserId
        /// </summary>
        public int CompanyUserId { get; set; }

        /// <summary>
        /// AccountBalanceId
        /// </summary>
        public string AccountBalanceId { get; set; }

        /// <summary>
        /// PaymentType
        /// </summary>
        public short? PaymentType { get; set; }

        /// <summary>
        /// PaymentAmount
        /// </summary>
        public int? PaymentAmount { get; set; }

        /// <summary>
        /// ActualAmount
        /// </summary>
        public int? ActualAmount { get; set; }

        /// <summary>
        /// GiftAmount
        /// </summary>
        public int? GiftAmount { get; set; }

        /// <summary>
        /// PaymentTime
        /// </summary>
        public DateTime? PaymentTime { get; set; }

        /// <summary>
        /// StaffId
        /// </summary>
        public string StaffId { get; set; }

        /// <summary>
        /// StaffName
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// StationId
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// StationName
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// Balance
        /// </summary>
        public int? Balance { get; set; }

        /// <summary>
        /// Text comes from RefectionExtensionMethod.GetString, so adding, renaming or removing a
        /// property changes this output without any edit here.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
