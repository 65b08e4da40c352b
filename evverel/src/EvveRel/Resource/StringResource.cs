/*
 * Returns each key unchanged as its display text.
 */
namespace EvveRel.Resource
{
    /// <summary>
    /// 按键取界面文字（修改说明的格式）。文字表不在本程序里：按 DESIGN.md 的隐藏文字规则，取到的就是键本身
    /// </summary>
    public static class StringResource
    {
        public static string GetString(string key)
        {
            return key;
        }
    }
}
