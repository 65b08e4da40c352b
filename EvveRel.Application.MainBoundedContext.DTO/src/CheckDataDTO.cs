/*
 * Carries one note's reconciliation check amounts for a company user, each nullable so an unset
 * amount stays distinct from zero. NoteNumber is exposed under one of three typed names, chosen by
 * comparing NoteNumberType with the integer value of a StateEnum.NoteNumberType member. The typed
 * names are recomputed on every read, so changing NoteNumber or NoteNumberType changes what they
 * return.
 */
namespace EvveRel.Application.MainBoundedContext.DTO
{
    public class CheckDataDTO
    {
        /// <summary><para>公司用户序号</para></summary>
        public int CompanyUserId { get; set; }

        /// <summary><para>运单号</para></summary>
        public string NoteNumber { get; set; }

        /// <summary><para>运单类型</para></summary>
        public string NoteNumberType { get; set; }

        /// <summary><para>即时付款金额</para></summary>
        public decimal? SpotPayCheck { get; set; }

        /// <summary><para>提货费核对</para></summary>
        public decimal? PickUpPayReceivedCheck { get; set; }

        /// <summary><para>运单补款核对</para></summary>
        public decimal? ConsignmentSupplementCheck { get; set; }

        /// <summary><para>已付中转费核对</para></summary>
        public decimal? IntermediaryFeePaidCheck { get; set; }

        /// <summary><para>代收货款核对</para></summary>
        public decimal? CollectionGoodsPaymentCheck { get; set; }

        /// <summary><para>代收货款返还核对</para></summary>
        public decimal? ReturnCollectionGoodsCheck { get; set; }

        /// <summary><para>提送货已支付金额核对</para></summary>
        public decimal? ServiceChargePaidCheck { get; set; }

        /// <summary><para>赔偿金已支付核对</para></summary>
        public decimal? CompensationFeePaidCheck { get; set; }

        /// <summary><para>转运费已支付核对</para></summary>
        public decimal? ReconsignmentFeePaidCheck { get; set; }

        /// <summary><para>外发费已支付核对</para></summary>
        public decimal? OutsourcingFeePaidCheck { get; set; }

        /// <summary><para>车费已支付核对</para></summary>
        public decimal? VehicleFeePaidCheck { get; set; }

        /// <summary><para>装卸费已支付核对</para></summary>
        public decimal? HandlingFeePaidCheck { get; set; }

        /// <summary><para>其他费已支付核对</para></summary>
        public decimal? OtherFeePaidCheck { get; set; }

        /// <summary><para>垫付货款核对</para></summary>
        public decimal? AdvanceCollectionGoodsCheck { get; set; }

        /// <summary><para>开单运单号：运单类型为开单时即 NoteNumber，否则为 null</para></summary>
        public string ConsignmentNoteNumber => NoteNumberOf(StateEnum.NoteNumberType.ConsignmentNote);

        /// <summary><para>干线单号：运单类型为干线时即 NoteNumber，否则为 null</para></summary>
        public string LoadingNoteNumber => NoteNumberOf(StateEnum.NoteNumberType.LoadingNote);

        /// <summary><para>配转单号：运单类型为配转时即 NoteNumber，否则为 null</para></summary>
        public string ReconsignmentNoteNumber => NoteNumberOf(StateEnum.NoteNumberType.ReconsignmentNote);

        /// <summary>
        /// Turns the enum member into its integer text and compares it with NoteNumberType using
        /// ordinary string equality, which is exact and case-sensitive. If the member's value is N,
        /// only the exact text "N" matches; "0N", " N" or a null NoteNumberType all give null.
        /// </summary>
        private string NoteNumberOf(StateEnum.NoteNumberType type)
        {
            // NoteNumber is returned as stored, so a match still yields null or empty when
            // NoteNumber itself is null or empty.
            return ((int)type).ToString() == NoteNumberType ? NoteNumber : null;
        }

    }
}
