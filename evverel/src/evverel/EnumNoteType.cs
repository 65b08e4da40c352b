namespace evverel
{
    /// <summary>
    /// 单据类型
    /// </summary>
    public enum EnumNoteType
    {
        OUTSOURCING,
        PICK_UP_TODAY,
        LOADING,
        PendingFeeDetails,
        SenderFee,
        Consignment,
        接货单,
        提货单,
        RegistrationForm,
        basicType,
        Upper,
        Lower,
        Outsourcing,
        PickUp,
        Arrival,
        Loading,
        发车单,
        运输单,
        到付单,
    }
}
