// Stand-in for Microsoft's ReportViewer (a report renderer we cannot have).
// ReportParameter: a name and a text value; the stand-in viewer lists them above the data.

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        internal string Name { get; private set; }

        internal string Value { get; private set; }
    }
}
