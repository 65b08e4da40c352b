namespace evverel
{
    /// <summary>
    /// 运单查看：回单管理按运单ID打开
    /// </summary>
    public partial class ConsignmentNoteForm
    {
        /// <summary>
        /// 按运单ID取运单；viewType 为打开它的界面（都只查看）
        /// </summary>
        public ConsignmentNoteForm(string consignmentNoteId, EnumViewWaybill viewType)
            : this(consignmentNoteId)
        {
        }
    }
}
