namespace tsOq4ruI5gNAZ7X2uf
{
    /// <summary>
    /// Hidden-string accessor: returns the number it is given, as decimal text (DESIGN.md).
    /// </summary>
    public static class aOxcETOthettnQ82ha
    {
        public static string qJeFDQoJ309(int id)
        {
            return id.ToString();
        }
    }
}
