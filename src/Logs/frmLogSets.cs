// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    public partial class frmLogSets : Form
    {
        public frmLogSets(DataGridViewColumnCollection columns)
        {
            throw new NotImplementedException();
        }
    }
}
