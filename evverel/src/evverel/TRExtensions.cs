namespace evverel
{
    /// <summary>
    /// 编号的隐藏文字：按 DESIGN 的约定，返回编号本身的十进制文字
    /// </summary>
    public static class TRExtensions
    {
        public static string TR(this int key)
        {
            return key.ToString();
        }
    }
}
