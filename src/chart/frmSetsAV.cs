// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.chart
{
    public partial class frmSetsAV : Form
    {
        public frmSetsAV(Devices.PRIROVIA_DZ dev, frmChart owner)
        {
            throw new NotImplementedException();
        }
    }
}
