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
            this.CarrierPersonName = carrierPersonName;
        }

        /// <summary>
        /// 追单的承运人
        /// </summary>
        public string CarrierPersonName { get; set; }
    }
}
