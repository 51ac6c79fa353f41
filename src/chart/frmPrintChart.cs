// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.chart
{
    public partial class frmPrintChart : Form
    {
        public frmPrintChart(Memo.ChartPolar chart)
        {
            throw new NotImplementedException();
        }
    }
}
