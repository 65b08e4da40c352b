namespace i8GWlXU5OlJR7vGGeX
{
    /// <summary>
    /// Hidden-string accessor: returns the number it is given, as decimal text (DESIGN.md).
    /// </summary>
    public static class Gi1QfLGlTZRaRqtjNP
    {
        public static string aGwVId65Ndo(int id)
        {
            return id.ToString();
        }
    }
}
