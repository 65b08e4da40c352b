namespace EvveRel.Application.MainBoundedContext.DTO
{
    using EvveRel.Domain.Seedwork;
    using System;
    
    public class OtherFeeDetailDTO
    {
        private string _OtherFeeDetailId;
        public string OtherFeeDetailId { get { return _OtherFeeDetailId; } set { _OtherFeeDetailId = value; } }

        private string _ConsignmentNoteDetailId;
        public string ConsignmentNoteDetailId { get { return _ConsignmentNoteDetailId; } set { _ConsignmentNoteDetailId = value; } }

        private string _FeeName;
        public string FeeName { get { return _FeeName; } set { _FeeName = value; } }

        private Nullable<decimal> _Amount;
        public Nullable<decimal> Amount { get { return _Amount; } set { _Amount = value; } }
        public override string ToString()
        {
            return this.GetString<OtherFeeDetailDTO>();
        }
    }
}
