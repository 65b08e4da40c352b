/*
 * String values stored for yes and no flags on a consignment note.
 */
namespace evverel
{
    /// <summary>
    /// 运单上是、否标记的存法（与运单显示时读的 "1" 一致）
    /// </summary>
    public static class ConsignmentConsts
    {
        public const string ToYES = "1";

        public const string ToNO = "0";
    }
}
