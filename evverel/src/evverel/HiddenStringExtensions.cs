namespace evverel
{
    /// <summary>
    /// 隐藏字符串的取值（写成数字的扩展方法）：按 DESIGN.md 只返回这个数字的十进制文本
    /// </summary>
    public static class HiddenStringExtensions
    {
        public static string OxS(this int key)
        {
            return key.ToString();
        }
    }
}
