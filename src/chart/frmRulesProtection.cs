// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.chart
{
    internal partial class frmRulesProtection : Form
    {
        public frmRulesProtection(Ex.match.Protection[] protections, ProtectionInf[] infProtections, int curUst)
        {
            throw new NotImplementedException();
        }
        public event EventHandler DrawVector;
        public void ReLoadInf() { throw new NotImplementedException(); }
        public bool draw { get { throw new NotImplementedException(); } }
        public float angle { get { throw new NotImplementedException(); } }
        public System.Drawing.Color color { get { throw new NotImplementedException(); } }
    }
}
