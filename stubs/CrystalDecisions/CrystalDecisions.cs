// Stand-in for the Crystal Reports engine and viewer (CrystalDecisions.*), which no package
// registry here serves. It renders nothing: a report keeps the data handed to SetDataSource, and
// the viewer lists that data's rows in a grid when RefreshReport runs. No .rpt file is read.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public Section[] Sections { get; } = { new Section(), new Section(), new Section(), new Section(), new Section() };
    }

    public class ReportDocument : Component
    {
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        /// <summary>The data last handed to SetDataSource, as a table.</summary>
        public DataTable Data { get; private set; }

        public void SetDataSource(object dataSource)
        {
            DataView view = dataSource as DataView;
            Data = view != null ? view.ToTable() : dataSource as DataTable;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public CrystalReportViewer()
        {
            Controls.Add(grid);
        }

        public object ReportSource { get; set; }

        /// <summary>Shows the rows of the report's data, or nothing when there is no report.</summary>
        public void RefreshReport()
        {
            ReportDocument report = ReportSource as ReportDocument;
            grid.DataSource = report == null ? null : report.Data;
        }
    }
}
