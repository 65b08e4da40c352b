/*
 * Extra constructors for opening the consignment note view from outsourcing, tracking and handover
 * screens. Each one chains to a constructor in the main file and changes only the read-only flag,
 * the note number and the title suffix. An outsourcing note with no detail rows passes an empty
 * number. A tracking note is read-only only when shown as tracking dynamics; otherwise it opens in
 * the change view.
 */
namespace evverel
{
    using EvveRel.Application.MainBoundedContext.DTO;

    public partial class ConsignmentNoteForm
    {
        /// <summary>
        /// 外包单上的（第一张）运单：标题注明外包单号
        /// </summary>
        public ConsignmentNoteForm(OutsourcingNoteDTO outsourcingNote)
            : this(true, outsourcingNote.OutsourcingNoteDetailList != null && outsourcingNote.OutsourcingNoteDetailList.Count > 0 ? outsourcingNote.OutsourcingNoteDetailList[0].ConsignmentNoteNumber : string.Empty, outsourcingNote.OutsourcingNoteNumber)
        {
        }

        /// <summary>
        /// 追单的运单（销售仓库出库或追单动态）：承运人为追单上的承运人
        /// </summary>
        public ConsignmentNoteForm(string consignmentNoteNumber, string carrierPersonName, ReconsignmentEnum showType)
            : this(showType == ReconsignmentEnum.ShowReconsignmentDynamic, consignmentNoteNumber)
        {
            // Stored only after the chained constructor has already queued its fetch request.
            this.CarrierPersonName = carrierPersonName;
        }

        /// <summary>
        /// 交接处理中的运单：标题注明转站一方的配转单号
        /// </summary>
        public ConsignmentNoteForm(string consignmentNoteNumber, PickUpReconsignmentDTO balanceNote, System.Collections.Generic.List<ReconsignmentNoteDTO> reconsignmentNoteList)
            : this(true, consignmentNoteNumber, balanceNote.TransportReconsignmentNumber)
        {
        }

        /// <summary>
        /// 追单的承运人
        /// </summary>
        public string CarrierPersonName { get; set; }
    }
}
