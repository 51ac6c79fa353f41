// Placeholder: filled by the issue that owns this class.
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ
{
    public partial class MDImein : Form
    {
        public MDImein()
        {
            throw new NotImplementedException();
        }
        internal ToolStripMenuItem cascadeRefresh;
        internal ToolStripMenuItem autuRefresh;
    }
}
