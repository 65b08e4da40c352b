namespace AAoYNqf6T7x39Hc58H
{
    /// <summary>
    /// Hidden-string accessor: returns the number it is given, as decimal text (DESIGN.md).
    /// </summary>
    public static class xNeb3Br52jiWpAhuct
    {
        public static string P0cx1nA2i(int id)
        {
            return id.ToString();
        }
    }
}
