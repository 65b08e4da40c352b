/*
 * Get returns the name it is given unchanged, null included.
 */
namespace evverel
{
    /// <summary>
    /// 界面文字：按资源名取文字；客户端没有本地化的文字表，文字即资源名
    /// </summary>
    public static class StringHelper
    {
        public static string Get(string name)
        {
            return name;
        }
    }
}
