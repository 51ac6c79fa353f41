// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ
{
    public partial class formDVs : Form
    {
        public formDVs(Devices.PRIROVIA_DZ dev)
        {
            throw new NotImplementedException();
        }
    }
}
