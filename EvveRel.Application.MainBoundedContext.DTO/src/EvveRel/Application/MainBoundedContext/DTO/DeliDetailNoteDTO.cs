/*
 * Holds one note number as a detail entry; DeliveryNoteDTO creates these from a batch, and
 * ToString prints them through GetString<T>.
 */
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 派送计划明细：批次中的一张单据。
    /// </summary>
    public class DeliDetailNoteDTO
    {
        /// <summary>
        /// 单据号（干线单号或外协单号）
        /// </summary>
        public string TranceLoadingNoteNumber { get; set; }

        public override string ToString()
        {
            return this.GetString<DeliDetailNoteDTO>();
        }
    }
}
