/*
 * Holds one tray line of a consignment note: its own id, the owning note's id, tray number, an
 * optional use fee where null differs from zero, and a payment flag kept as a string.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class ConsignmentTrayDetailDTO
    {
        /// <summary>
        /// 散客托运单托盘明细Id
        /// </summary>
        public string ConsignmentTrayDetailId { get; set; }

        /// <summary>
        /// 散客托运单Id
        /// </summary>
        public string ConsignmentNoteId { get; set; }

        /// <summary>
        /// 托盘号
        /// </summary>
        public string TrayNumber { get; set; }

        /// <summary>
        /// 托盘使用费
        /// </summary>
        public decimal? TrayUseFee { get; set; }

        /// <summary>
        /// 是否收付费
        /// </summary>
        public string IsPaymentFees { get; set; }

        /// <summary>
        /// Text form comes entirely from the shared seedwork helper, given this whole object.
        /// </summary>
        public override string ToString()
        {
            return RefectionExtensionMethod.GetString(this);
        }
    }
}
