// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ
{
    public partial class formRL : Form
    {
        public formRL(int number, Devices.IDiscreteSignals signals, sets.IFormSettingsData settings)
        {
            throw new NotImplementedException();
        }
    }
}
