namespace evverel
{
    /// <summary>
    /// Hidden-string accessor: returns the number it is given, as decimal text (DESIGN.md).
    /// </summary>
    public static class StringManager
    {
        public static string GetString(int id)
        {
            return id.ToString();
        }
    }
}
