/*
 * Holds insurance message codes as constants, each valued as its own digits.
 */
namespace evverel
{
    public static partial class Messages
    {
        /// <summary>
        /// 不能投保（找不到消费点）的提示与日志：隐藏文字，显示编号
        /// </summary>
        public const string _400134 = "400134";

        public const string _400136 = "400136";
    }
}
