namespace evverel
{
    /// <summary>
    /// 界面文字资源：按资源名取文字（程序不带这些资源，取到的是资源名）
    /// </summary>
    public static class EepStringUtils
    {
        public static string GetResourceString(string name)
        {
            return name;
        }
    }
}
