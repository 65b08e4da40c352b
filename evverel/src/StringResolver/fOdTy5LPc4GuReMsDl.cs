namespace StringResolver
{
    /// <summary>
    /// Accessor of the hidden strings: it returns the number it is given, as decimal text.
    /// </summary>
    internal static class fOdTy5LPc4GuReMsDl
    {
        public static string BMrEPEElY(int n)
        {
            return n.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
