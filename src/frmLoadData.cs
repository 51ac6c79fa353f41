// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ
{
    public partial class frmLoadData : Form
    {
        public frmLoadData(IO.IBytesInfo reader, string caption, bool autoClose)
        {
            throw new NotImplementedException();
        }
    }
}
