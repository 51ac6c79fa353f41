// Stand-in for Microsoft's ReportViewer (a report renderer we cannot have).
// ReportDataSource: a named data source of a report; Value is a DataTable, or a BindingSource/DataView
// over one. The stand-in viewer shows its rows in a plain grid.

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}
