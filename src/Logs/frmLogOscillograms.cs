// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    public partial class frmLogOscillograms : Form
    {
        public frmLogOscillograms(Devices.PRIROVIA_DZ dev)
        {
            throw new NotImplementedException();
        }
    }
}
