// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    internal partial class frmLoadLog : Form
    {
        public frmLoadLog(IReadInfo reader, string caption)
        {
            throw new NotImplementedException();
        }
    }
}
