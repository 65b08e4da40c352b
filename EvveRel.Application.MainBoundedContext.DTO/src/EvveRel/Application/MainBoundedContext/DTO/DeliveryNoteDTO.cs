/*
 * Builds rows for a grouped grid, either from a loading batch or an outsourcing batch, or as an
 * empty header row. A header row leaves Id null, so Transitnumber falls back to DepartureTime and
 * TrancechooseNote stays null. Batch rows list their notes in ListDeliDetailNDTO.
 */
using System.Collections.Generic;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
    /// <summary>
    /// 派送计划中的一行：一个干线或外协批次，或只有发车时间的时间组标题行。
    /// </summary>
    public class DeliveryNoteDTO
    {
        /// <summary>
        /// 时间组标题行
        /// </summary>
        public DeliveryNoteDTO()
        {
            // Both batch constructors chain here, so the detail list is never null after
            // construction; a header row keeps it empty.
            ListDeliDetailNDTO = new List<DeliDetailNoteDTO>();
        }

        /// <summary>
        /// 干线批次：明细为批次中的各张干线单
        /// </summary>
        public DeliveryNoteDTO(BatchLoadingDTO batch) : this()
        {
            Id = batch.LoadingNoteNumber;
            // The format keeps minutes and drops seconds, so two batches leaving in the same
            // minute give equal strings. A null time leaves DepartureTime null.
            DepartureTime = batch.DepartureTime?.ToString("yyyy-MM-dd HH:mm");
            // A null note list leaves the details empty instead of throwing.
            if (batch.LoadingNoteList != null)
                foreach (LoadingNoteDTO note in batch.LoadingNoteList)
                    ListDeliDetailNDTO.Add(new DeliDetailNoteDTO { TranceLoadingNoteNumber = note.LoadingNoteNumber });
        }

        /// <summary>
        /// 外协批次：明细为该外协单
        /// </summary>
        public DeliveryNoteDTO(BatchOutsourcingDTO batch) : this()
        {
            Id = batch.OutsourcingNoteNumber;
            DepartureTime = batch.DepartureTime?.ToString("yyyy-MM-dd HH:mm");
            // An outsourcing batch adds exactly one detail, its own number, so Id and that detail
            // hold the same value.
            ListDeliDetailNDTO.Add(new DeliDetailNoteDTO { TranceLoadingNoteNumber = batch.OutsourcingNoteNumber });
        }

        /// <summary>
        /// 批次单号；标题行为 null
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 单据号列：批次行为批次单号，标题行为发车时间（标题文字按它取该组的单据数）
        /// </summary>
        public string Transitnumber => Id ?? DepartureTime;

        /// <summary>
        /// 批次行在勾选框旁显示的单据号；标题行为 null（派送计划据此认出标题行）
        /// </summary>
        public string TrancechooseNote => Id;

        /// <summary>
        /// 发车时间（yyyy-MM-dd HH:mm），同一时间的批次归入一组
        /// </summary>
        public string DepartureTime { get; set; }

        /// <summary>
        /// 批次明细
        /// </summary>
        public List<DeliDetailNoteDTO> ListDeliDetailNDTO { get; set; }

        public override string ToString()
        {
            return this.GetString<DeliveryNoteDTO>();
        }
    }
}
