// Stand-in for Microsoft.Reporting.WinForms.LocalReport: the report file and its data sources.
namespace Microsoft.Reporting.WinForms
{
    using System;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Keeps only path and sources; the real LocalReport also renders.
    /// </summary>
    public class LocalReport : IDisposable
    {
        private readonly Collection<ReportDataSource> m_dataSources = new Collection<ReportDataSource>();

        public string ReportPath { get; set; }

        public bool EnableHyperlinks { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return this.m_dataSources; }
        }

        public void Dispose()
        {
            this.m_dataSources.Clear();
        }
    }
}
