/*
 * Maps one ReconsignmentNoteDTO to a tracking-list row in the constructor. Note-level values come
 * from the note, and goods values come from only its first detail line.
 */
namespace galdalor.Client.Model
{
    using EvveRel.Application.MainBoundedContext.DTO;

    /// <summary>
    /// 追单列表的一行：一张中转单和它的第一张运单
    /// </summary>
    public class ReconsignmentNoteModel
    {
        public ReconsignmentNoteModel(ReconsignmentNoteDTO note)
        {
            // With a null or empty detail list, a fresh ReconsignmentNoteDetailDTO is used so the
            // reads below cannot hit null; any detail after the first is ignored. A null note
            // throws on the first read.
            ReconsignmentNoteDetailDTO detail = note.ReconsignmentNoteDetailList != null && note.ReconsignmentNoteDetailList.Count > 0 ? note.ReconsignmentNoteDetailList[0] : new ReconsignmentNoteDetailDTO();
            this.ReconsignmentNoteId = note.ReconsignmentNoteId;
            // Falls back to the note's own number only when the first detail's number is null; an
            // empty string is kept as it is.
            this.ConsignmentNoteNumber = detail.ConsignmentNoteNumber ?? note.ConsignmentNoteNumber;
            this.GoodsName = detail.GoodsName;
            this.PackageName = detail.PackageName;
            this.TotalQuantity = note.TotalQuantity;
            this.ArrivalLocation = note.ReceiveStationName;
            this.CarrirePersonName = note.CarrierPartnerName;
            // 中转单上没有车牌号：以中转单号认行
            this.CarrierTaxiNumber = note.ReconsignmentNoteNumber;
            this.ReconsignmentNoteState = note.ReconsignmentNoteState;
        }

        public string ReconsignmentNoteId { get; set; }
        public string ConsignmentNoteNumber { get; set; }
        public string GoodsName { get; set; }
        public string PackageName { get; set; }
        public long? TotalQuantity { get; set; }
        public string ArrivalLocation { get; set; }
        /// <summary>承运人</summary>
        public string CarrirePersonName { get; set; }
        /// <summary>车牌号</summary>
        public string CarrierTaxiNumber { get; set; }
        public string ReconsignmentNoteState { get; set; }
    }
}
