/*
 * Shows a device's complex values in a read-only grid, listing only those whose Visible flag is
 * set, in device order, with cells tinted by their Group. A hidden settings panel lets the user
 * toggle values one by one or all at once, choose primary or secondary measurements, and save
 * these choices through StateAnalogValues. Callers of Requery mark the data as changed, and the
 * 250 ms timer repaints the grid once for each such mark.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ
{
    public partial class frmAnalogValues : Form, IRequeryAnalogValues, IRequeryForm
    {
        private PRIROVIA_DZ _dev;
        private sets.AppliFormSettings sts;
        private sets.StateAnalogValues stsAV;
        /// <summary>
        /// Starts true, so the first Requery call reports a change; radioButtonFirst_CheckedChanged
        /// sets it again.
        /// </summary>
        private bool _fUpdate = true;
        /// <summary>
        /// Requery sets this and timer_Tick clears it, so a burst of Requery calls leads to only
        /// one repaint per tick.
        /// </summary>
        private bool _fRefresh = false;

        public frmAnalogValues(PRIROVIA_DZ dev)
        {
            InitializeComponent();

            _dev = dev;
            bindingSourceVisible.DataSource = _dev.ComplexValues();
            stsAV = new sets.StateAnalogValues();
            // Saved flags are applied by position. If the saved array is shorter than the device
            // list, the exception ends the loop, and the remaining values keep their current
            // Visible.
            if (stsAV.visibles != null)
            {
                for (int i = 0; i < _dev.ComplexValues().Length; i++)
                {
                    try
                    {
                        _dev.ComplexValues()[i].Visible = stsAV.visibles[i];
                    }
                    catch { break; }
                }
            }
            // If first is true, checking this fires radioButtonFirst_CheckedChanged, which sets
            // Primary on every value.
            radioButtonFirst.Checked = stsAV.first;
            radioButtonSe.Checked = !stsAV.first;
            bindingSourceAnalogValues.DataSource = GetDataSource();
            sts = new sets.AppliFormSettings(this, new sets.dataFrmAnalogValues());
        }

        /// <summary>
        /// Returns true once for each pending change and clears the flag. Example: after a radio
        /// switch, Requery(false, false) returns true, and a second call returns false.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool res = false;
            if (update) _fUpdate = true;
            if (_fUpdate) {res = true;}
            _fUpdate = false;
            if (res)
                if (!_fRefresh) _fRefresh = true;
            return res;
        }

        public bool isRequery()
        {
            return _fUpdate;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Commits a half-finished checkbox click so that CellEndEdit rebuilds the filtered
                // list without the user leaving the cell.
                if (dataGridViewVisible.IsCurrentCellDirty)
                    dataGridViewVisible.EndEdit();
                if (_fRefresh)
                {
                    _fRefresh = false;
                    dataGridViewAnalogValues.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Grows the array by one for each visible value and keeps device order. If nothing is
        /// visible, it returns an empty array.
        /// </summary>
        private IComplexValue[] GetDataSource()      
        {
            IComplexValue[] res = new IComplexValue[0];
            int len = 0;
            foreach (IComplexValue cs in _dev.ComplexValues())
            {
                if (cs.Visible)
                {
                    len = res.Length;
                    Array.Resize(ref res, len + 1);
                    res[len] = cs;
                }
            }
            return res;
        }

        /// <summary>
        /// Groups 0 to 2 get their own tint; any other group uses the plain window colour.
        /// </summary>
        private Color ColorCell(int Group)
        {
            switch (Group)
            {
                case 0: return Color.LightCyan;
                case 1: return Color.AliceBlue;
                case 2: return Color.Lavender;
                default: return SystemColors.Window;

            }
        }

        private void dataGridViewAnalogValues_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Column 0 (name) keeps its slate style. Empty text cells are darkened. Other cells
            // take the colour of the hidden Group column, which must hold an int for the cast.
            if (e.ColumnIndex > 0)
                if (e.Value != null)
                {
                    if (e.Value.ToString() == "")
                        e.CellStyle.BackColor = SystemColors.ControlDark;
                    else if (e.RowIndex >= 0)
                        e.CellStyle.BackColor = ColorCell((int)dataGridViewAnalogValues.Rows[e.RowIndex].Cells["ColumnGroup"].Value);
                }
        }

        private void dataGridViewVisible_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex > 0 && e.RowIndex >= 0)
                e.CellStyle.BackColor = ColorCell((int)dataGridViewVisible.Rows[e.RowIndex].Cells["ColumnGroupV"].Value);
        }

        /// <summary>
        /// Rebinds the value grid only when at least one flag actually changed.
        /// </summary>
        private void visibleAll(bool isVisible)
        {
            bool isEdit = false;
            foreach (IComplexValue cv in _dev.ComplexValues())
            {
                if (cv.Visible != isVisible)
                {
                    cv.Visible = isVisible;
                    isEdit = true;
                }
            }
            if (isEdit)
            {
                dataGridViewVisible.Refresh();
                bindingSourceAnalogValues.DataSource = GetDataSource();
            }
        }

        private void buttonOpenAll_Click(object sender, EventArgs e)
        {
            visibleAll(true);
        }

        private void buttonCloseAll_Click(object sender, EventArgs e)
        {
            visibleAll(false);
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            bindingSourceAnalogValues.DataSource = GetDataSource();

            // The saved array is sized to the current device list, so its positions match the
            // constructor's restore loop.
            stsAV.visibles = new bool[_dev.ComplexValues().Length];
            for (int i = 0; i < _dev.ComplexValues().Length; i++)
            {
                stsAV.visibles[i] = _dev.ComplexValues()[i].Visible;
            }
            try
            {
                stsAV.Save();
            }
            catch { }
        }

        private void dataGridViewVisible_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            bindingSourceAnalogValues.DataSource = GetDataSource();
        }

        private void checkBoxSets_Click(object sender, EventArgs e)
        {
            groupBoxAll.Visible = checkBoxSets.Checked;
            dataGridViewVisible.Visible = checkBoxSets.Checked;
            buttonApply.Visible = checkBoxSets.Checked;
        }

        private void frmAnalogValues_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the measurement choice is refreshed here; visibles changes only in
            // buttonApply_Click, so toggles made without Save keep their last applied state.
            stsAV.first = radioButtonFirst.Checked;
            try
            {
                stsAV.Save();
            }
            catch { }
        }

        /// <summary>
        /// Fires on both check and uncheck, so Primary always follows this button.
        /// </summary>
        private void radioButtonFirst_CheckedChanged(object sender, EventArgs e)
        {
            foreach (IComplexValue cv in _dev.ComplexValues())
            {
                cv.Primary = radioButtonFirst.Checked;
            }
            _fUpdate = true;
        }
    }
}
