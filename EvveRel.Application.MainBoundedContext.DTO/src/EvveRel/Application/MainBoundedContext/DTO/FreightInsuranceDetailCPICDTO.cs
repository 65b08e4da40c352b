/*
 * One insured goods line. Ids tie it to a consignment note and one of its detail rows, followed by
 * goods descriptors and nullable measures; ToString prints every property through GetString<T>.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 货运险投保申请单明细（太保），每条对应托运单的一条货物明细。
    /// </summary>
    public class FreightInsuranceDetailCPICDTO
    {
        /// <summary>
        /// Non-nullable, so an unset value reads 0.
        /// </summary>
        public int CompanyUserId { get; set; }
        public string ConsignmentNoteId { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        public string ConsignmentNoteDetailId { get; set; }
        public string GoodsName { get; set; }
        public string GoodsTypeCode { get; set; }
        public string PackageName { get; set; }
        /// <summary>
        /// Quantity, Weight and Volume are nullable, so a missing measure stays null rather than 0.
        /// </summary>
        public int? Quantity { get; set; }
        /// <summary>
        /// 重量（公斤）
        /// </summary>
        public decimal? Weight { get; set; }
        public decimal? Volume { get; set; }
        /// <summary>
        /// 特殊属性，按位标记（液体、带电池、带磁等）
        /// </summary>
        public string SpecialAttribute { get; set; }

        public override string ToString()
        {
            return this.GetString<FreightInsuranceDetailCPICDTO>();
        }
    }
}
