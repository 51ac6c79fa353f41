/*
 * Progress dialog that polls its parent test form: Load shows the state once and starts the timer,
 * and each tick either closes the dialog or refreshes the address label and progress bar from the
 * parent's addresses.
 */
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.INFO.Tests {
    internal partial class frmSRAMMsg : Form {
        private frmSRAM _parent;

        public frmSRAMMsg(frmSRAM parent, string text) {
            InitializeComponent();
            this.infoLabel.Text = text;
            this._parent = parent;
        }

        private void setInfo() {
            uint address = _parent.cAddress;
            int err = _parent.cErr;
            // A negative error count hides the "Err" suffix.
            if (err < 0)
                this.aLabel.Text = address.ToString("X5");
            else
                this.aLabel.Text = address.ToString("X5") + "  Err: " + err.ToString();
            if ((_parent.eAddress - _parent.hAddress) == 0)
                this.progressBar.Value = 100;
            else {
                // Share of the range already covered, clamped to 0–100; e.g. start 0x100, end
                // 0x300, address 0x200 gives 50.
                float fr = (address - _parent.hAddress) * 100f / (_parent.eAddress - _parent.hAddress);
                if (fr < 0f)
                    this.progressBar.Value = 0;
                else if (fr > 100f)
                    this.progressBar.Value = 100;
                else
                    this.progressBar.Value = (int)fr;
            }
        }

        private void timer_Tick(object sender, EventArgs e) {
                if (_parent.IsDisposed)
                    Close();
                else {
                    // When the parent returns to the none state, the dialog closes with OK.
                    if (_parent.state == frmSRAM.stateTests.none) {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    } else
                        setInfo();
                }
        }

        private void frmSRAMMsg_Load(object sender, EventArgs e) {
            setInfo();
            timer.Start();
        }
    }
}
