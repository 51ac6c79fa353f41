// Stand-in for Microsoft's ReportViewer (a report renderer we cannot have).
// LocalReport: holds what the caller gives a report (data sources, parameters, title, the name of the
// report layout resource). The layout itself is not read; the viewer shows the title, the parameters
// and the rows of each data source.

using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly Collection<ReportDataSource> _dataSources = new Collection<ReportDataSource>();
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

        public Collection<ReportDataSource> DataSources
        {
            get { return _dataSources; }
        }

        // Name of the report layout resource; kept only, the stand-in does not read it.
        public string ReportEmbeddedResource { get; set; }

        public string DisplayName { get; set; }

        // A parameter of the same name is replaced.
        public void SetParameters(ReportParameter parameter)
        {
            _parameters.RemoveAll(p => p.Name == parameter.Name);
            _parameters.Add(parameter);
        }

        internal IList<ReportParameter> Parameters
        {
            get { return _parameters; }
        }
    }
}
