// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (no registry serves it): only the members
// the client calls. It lays out no report: RefreshReport shows the first data source's rows in a
// grid under the report file's name.
namespace Microsoft.Reporting.WinForms
{
    using System.IO;
    using System.Windows.Forms;

    public class ReportViewer : UserControl
    {
        private readonly Label m_title = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly DataGridView m_grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ReportViewer()
        {
            this.LocalReport = new LocalReport();
            this.Controls.Add(this.m_grid);
            this.Controls.Add(this.m_title);
        }

        public LocalReport LocalReport { get; private set; }

        public ZoomMode ZoomMode { get; set; }
        public DisplayMode DisplayMode { get; private set; }
        public bool ShowBackButton { get; set; }
        public bool ShowContextMenu { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowPageNavigationControls { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public bool ShowToolBar { get; set; }
        public bool ShowZoomControl { get; set; }

        public void SetDisplayMode(DisplayMode mode)
        {
            this.DisplayMode = mode;
        }

        /// <summary>
        /// Drops the report and its data sources.
        /// </summary>
        public void Reset()
        {
            this.LocalReport = new LocalReport();
            this.m_grid.DataSource = null;
            this.m_title.Text = string.Empty;
        }

        public void RefreshReport()
        {
            string path = this.LocalReport.ReportPath;
            this.m_title.Text = string.IsNullOrEmpty(path) ? string.Empty : Path.GetFileNameWithoutExtension(path);
            this.m_grid.DataSource = this.LocalReport.DataSources.Count > 0 ? this.LocalReport.DataSources[0].Value : null;
        }
    }
}
