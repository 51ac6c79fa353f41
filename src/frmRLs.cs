/*
 * Hosts up to four child windows, one per KL output of the device, inside an embedded MDI panel,
 * each opened or closed by its checkbox. Checking a box builds the child from the matching
 * DiscreteSignals member and its own settings object. Unchecking the box, or closing the child
 * itself, clears the field, so the next check builds a new child. Box states are read from a
 * StateRL object on Load and saved back on FormClosed. Requery and isRequery pass the refresh
 * calls on to every child that implements IRequeryForm.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ
{
    public partial class frmRLs : Form, IRequeryDigitalState, IRequeryForm
    {
        /// <summary>
        /// Device whose DiscreteSignals supply the signal given to each child window.
        /// </summary>
        protected PRIROVIA_DZ _dev;
        protected MONITOR_PRIROVIA_DZ.sets.AppliFormSettings _sts;

        /// <summary>
        /// Starts true, so the first Requery forces an update. Requery sets it again when called
        /// with update true and clears it at the end of each pass.
        /// </summary>
        bool _fUpdate = true;

        /// <summary>
        /// One field per output. Null means no child is open, and this null check is what stops a
        /// second child being built for the same output.
        /// </summary>
        formRL frmRL1;
        formRL frmRL2;
        formRL frmRL3;
        formRL frmRL4;

        public frmRLs(PRIROVIA_DZ dev)
        {
            InitializeComponent();
            _dev = dev;

            _sts = new sets.AppliFormSettings(this, new sets.dataFrmRLs());
        }

        /// <summary>
        /// When checked with no child open, creates one, parents it to the panel's MdiContainer,
        /// hooks its FormClosed and shows it. When unchecked, closes it and drops the reference.
        /// The handlers for KL2 to KL4 follow the same pattern.
        /// </summary>
        private void checkBoxRL1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRL1.Checked)
            {
                if (frmRL1 == null)
                {
                    frmRL1 = new formRL(1, _dev.DiscreteSignals.RL1, new sets.dataFrmRL1());
                    frmRL1.MdiParent = mdiPanelRLs.MdiContainer;
                    frmRL1.FormClosed += new FormClosedEventHandler(frmRL1_FormClosed);
                    frmRL1.Show();
                }
            }
            else
            {
                if (frmRL1 != null)
                {
                    // Skips Close if the child is already disposed. The field is cleared either
                    // way, so the next check builds a fresh window.
                    if (!frmRL1.IsDisposed)
                        frmRL1.Close();
                    frmRL1 = null;
                }
            }
        }

        private void checkBoxRL2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRL2.Checked)
            {
                if (frmRL2 == null)
                {
                    frmRL2 = new formRL(2, _dev.DiscreteSignals.RL2, new sets.dataFrmRL2());
                    frmRL2.MdiParent = mdiPanelRLs.MdiContainer;
                    frmRL2.FormClosed += new FormClosedEventHandler(frmRL2_FormClosed);
                    frmRL2.Show();
                }
            }
            else
            {
                if (frmRL2 != null)
                {
                    if (!frmRL2.IsDisposed)
                        frmRL2.Close();
                    frmRL2 = null;
                }
            }
        }

        private void checkBoxRL3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRL3.Checked)
            {
                if (frmRL3 == null)
                {
                    frmRL3 = new formRL(3, _dev.DiscreteSignals.RL3, new sets.dataFrmRL3());
                    frmRL3.MdiParent = mdiPanelRLs.MdiContainer;
                    frmRL3.FormClosed += new FormClosedEventHandler(frmRL3_FormClosed);
                    frmRL3.Show();
                }
            }
            else
            {
                if (frmRL3 != null)
                {
                    if (!frmRL3.IsDisposed)
                        frmRL3.Close();
                    frmRL3 = null;
                }
            }
        }

        private void checkBoxRL4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRL4.Checked)
            {
                if (frmRL4 == null)
                {
                    frmRL4 = new formRL(4, _dev.DiscreteSignals.RL4, new sets.dataFrmRL4());
                    frmRL4.MdiParent = mdiPanelRLs.MdiContainer;
                    frmRL4.FormClosed += new FormClosedEventHandler(frmRL4_FormClosed);
                    frmRL4.Show();
                }
            }
            else
            {
                if (frmRL4 != null)
                {
                    if (!frmRL4.IsDisposed)
                        frmRL4.Close();
                    frmRL4 = null;
                }
            }
        }

        /// <summary>
        /// When the user closes a child, its box is unchecked. That runs
        /// checkBoxRL1_CheckedChanged, which clears frmRL1 and keeps the box and the field in step.
        /// </summary>
        private void frmRL1_FormClosed(object sender, FormClosedEventArgs e)
        {
            checkBoxRL1.Checked = false;
        }

        private void frmRL2_FormClosed(object sender, FormClosedEventArgs e)
        {
            checkBoxRL2.Checked = false;
        }

        private void frmRL3_FormClosed(object sender, FormClosedEventArgs e)
        {
            checkBoxRL3.Checked = false;
        }

        private void frmRL4_FormClosed(object sender, FormClosedEventArgs e)
        {
            checkBoxRL4.Checked = false;
        }

        /// <summary>
        /// Setting Checked to true fires the matching CheckedChanged handler, so each output saved
        /// as open gets its child built here.
        /// </summary>
        private void frmRLs_Load(object sender, EventArgs e)
        {
            MONITOR_PRIROVIA_DZ.sets.StateRL sstate = new sets.StateRL();
            checkBoxRL1.Checked = sstate.RL1;
            checkBoxRL2.Checked = sstate.RL2;
            checkBoxRL3.Checked = sstate.RL3;
            checkBoxRL4.Checked = sstate.RL4;
        }

        /// <summary>
        /// Saves the states the boxes have at close, so the same children reopen on the next Load.
        /// </summary>
        private void frmRLs_FormClosed(object sender, FormClosedEventArgs e)
        {
            MONITOR_PRIROVIA_DZ.sets.StateRL sstate = new sets.StateRL();
            sstate.RL1 = checkBoxRL1.Checked;
            sstate.RL2 = checkBoxRL2.Checked;
            sstate.RL3 = checkBoxRL3.Checked;
            sstate.RL4 = checkBoxRL4.Checked;
            sstate.Save();
        }

        #region IRequeryForm Members

        /// <summary>
        /// Returns true if any box is checked during a forced pass, or if any child reports true.
        /// For example, the first call with update false and only KL2 checked returns true and
        /// passes true to the children. The next such call passes false and returns only what the
        /// children report.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool rets = false;
            if (update)
                _fUpdate = true;

            if (_fUpdate)
            {
                // Сбросим насильно
                if (checkBoxRL1.Checked || checkBoxRL2.Checked || checkBoxRL3.Checked || checkBoxRL4.Checked)
                {
                    rets = true;
                }
            }


            foreach (Form f in mdiPanelRLs.MdiChildren)
            {
                // An exception from one child is ignored, so the remaining children are still
                // queried.
                try
                {
                    if (f is IRequeryForm)
                    {
                        if (((IRequeryForm)f).Requery(_fUpdate, updateAll))
                        {
                            rets = true;
                        }
                    }
                }
                catch
                {
                }
            }
            // Cleared only after the loop, so every child in this pass received the same flag.
            _fUpdate = false;
            return rets;
        }

        /// <summary>
        /// Stops at the first IRequeryForm child that reports true. If an exception ends the scan,
        /// no child has reported true yet, so false is returned.
        /// </summary>
        public bool isRequery()
        {
            bool bret = false;
            try
            {
                foreach (Form f in mdiPanelRLs.MdiChildren)
                {
                    if (f is IRequeryForm)
                    {
                        if (((IRequeryForm)f).isRequery())
                        {
                            bret = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            return bret;
        }

        #endregion



    }
}
