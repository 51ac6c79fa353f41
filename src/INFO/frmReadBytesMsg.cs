// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.INFO
{
    public partial class frmReadBytesMsg : Form
    {
        public frmReadBytesMsg()
        {
            throw new NotImplementedException();
        }
    }
}
