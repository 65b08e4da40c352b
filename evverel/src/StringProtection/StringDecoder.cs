namespace StringProtection
{
    /// <summary>
    /// Hidden-string accessor: returns the number it is given, as decimal text (DESIGN.md).
    /// </summary>
    public static class StringDecoder
    {
        public static string Decode(int id)
        {
            return id.ToString();
        }
    }
}
