// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    public partial class frmOscilloscopeStart : Form
    {
        public frmOscilloscopeStart(Devices.PRIROVIA_DZ dev, ParentInfo info)
        {
            throw new NotImplementedException();
        }
    }
}
