namespace StringProtection
{
    /// <summary>
    /// Hidden-string accessor: returns the number it is given, as decimal text (DESIGN.md).
    /// </summary>
    public static class StringTable
    {
        public static string Get(int id)
        {
            return id.ToString();
        }
    }
}
