// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.INFO
{
    public partial class frmAI : Form
    {
        public frmAI(Devices.PRIROVIA_DZ dev)
        {
            throw new NotImplementedException();
        }
        public bool sync() { throw new NotImplementedException(); }
        public int stepRead { get { throw new NotImplementedException(); } }
        public int stepMax { get { throw new NotImplementedException(); } }
        public bool readArray { get { throw new NotImplementedException(); } }
    }
}
