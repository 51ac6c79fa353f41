// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.INFO
{
    public partial class frmPSV : Form, IEditData
    {
        public frmPSV(Devices.PRIROVIA_DZ dev, Devices.dsMemory ds, ParentInfo info)
        {
            throw new NotImplementedException();
        }

        public bool isEdit { get { throw new NotImplementedException(); } }
        public event EventHandler EditData;
        public event EventHandler StartSaveData;
        public event EventHandler SaveData;
        public event EventHandler CancelEditData;
        public void refreshData() { throw new NotImplementedException(); }
        public void saveData() { throw new NotImplementedException(); }
    }
}
