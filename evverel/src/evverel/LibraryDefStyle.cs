/*
 * Holds a constant description text for one business type.
 */
namespace evverel
{
    /// <summary>
    /// 业务类型的说明文字（修改记录里写的）
    /// </summary>
    public static class LibraryDefStyle
    {
        public const string DescriptCombineConsignment = "一级配载";
    }
}
