/*
 * Groups the consignment note constants. NoteState holds the record states used in statistics
 * exports: "1" for input, "2" for delivery and "3" for return.
 */
namespace evverel
{
    /// <summary>
    /// 运单的常量
    /// </summary>
    public static class ConstConsignmentNote
    {
        /// <summary>
        /// 统计导出中运单记录的状态（NoteState）：开单时、派送时、退回时的运单
        /// </summary>
        public static class NoteState
        {
            public const string InputState = "1";

            public const string DeliveryState = "2";

            public const string ReturnState = "3";
        }
    }
}
