namespace YvVqsShqR0U30Bav6q
{
    /// <summary>
    /// Hidden-string accessor: returns the number it is given, as decimal text (DESIGN.md).
    /// </summary>
    public static class mI1DoFZUeLSe63CaWg
    {
        public static string HEWmhlfouIi(int id)
        {
            return id.ToString();
        }
    }
}
