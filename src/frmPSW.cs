// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ
{
    public partial class frmPSW : Form
    {
        public frmPSW(string caption)
        {
            throw new NotImplementedException();
        }
        internal MaskedTextBox maskedTextBox;
    }
}
