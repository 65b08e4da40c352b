// Stand-ins for Microsoft.Reporting.WinForms.ZoomMode and DisplayMode (values the client names).
namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode
    {
        Percent,
        FullPage,
        PageWidth,
    }

    public enum DisplayMode
    {
        Normal,
        PrintLayout,
    }
}
