// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource: a named data set.
namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            this.Name = name;
            this.Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}
