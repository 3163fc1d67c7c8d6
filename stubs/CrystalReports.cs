// A plain stand-in for Crystal Reports, which needs Windows and is served by no registry.
// Only the members that BoxVamSoft calls: the viewer shows the report's rows in a read-only grid.
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportClass
    {
        internal DataTable table;

        public void SetDataSource(DataTable dataTable)
        {
            table = dataTable;
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        object source;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return source; }
            set
            {
                source = value;
                CrystalReports.Engine.ReportClass report = value as CrystalReports.Engine.ReportClass;
                grid.DataSource = report == null ? null : report.table;
            }
        }
    }
}
