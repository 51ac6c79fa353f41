/*
 * Lets the user choose which of the device's measured complex values appear on the chart, and in
 * which colour. Only values with a non-null Angle are bound to the grid. Every committed cell
 * change and every chosen colour calls apply, which passes all of the device's complex values, not
 * only those shown, to setsAV.save and then calls the owner's onUpbate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.chart
{
    /// <summary>
    /// Выбор измеренных векторов для диаграммы и их цветов
    /// </summary>
    public partial class frmSetsAV : Form
    {
        private PRIROVIA_DZ _dev;
        private frmChart _owner;

        public frmSetsAV(PRIROVIA_DZ dev, frmChart owner)
        {
            InitializeComponent();
            _dev = dev;
            _owner = owner;
            // на диаграмме - только величины с углом
            bindingSourceVisible.DataSource = Array.FindAll(_dev.ComplexValues(), cv => cv.Angle != null);
        }

        private void apply()
        {
            setsAV.save(_dev.ComplexValues());
            _owner.onUpbate();
        }

        private void dataGridViewVisible_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox edit otherwise stays uncommitted until the cell loses focus. Committing
            // while the cell is dirty makes CellValueChanged fire right after the click, so the
            // chart updates at once.
            if (dataGridViewVisible.IsCurrentCellDirty)
                dataGridViewVisible.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dataGridViewVisible_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row and is ignored.
            if (e.RowIndex >= 0) apply();
        }

        private void dataGridViewVisible_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The colour column is shown as a swatch. The selection colour matches the back colour
            // so the swatch stays visible when selected, and the text is blanked.
            if (e.RowIndex >= 0 && e.ColumnIndex == ColumnColor.Index && e.Value is Color)
            {
                e.CellStyle.BackColor = (Color)e.Value;
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        private void dataGridViewVisible_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != ColumnColor.Index) return;
            // The bound item at the clicked row is the complex value itself. Cancelling the dialog
            // leaves its colour unchanged, and InvalidateRow repaints the row so CellFormatting
            // shows the new swatch.
            IComplexValue cv = (IComplexValue)bindingSourceVisible[e.RowIndex];
            colorDialog.Color = cv.Color;
            if (colorDialog.ShowDialog(this) != DialogResult.OK) return;
            cv.Color = colorDialog.Color;
            dataGridViewVisible.InvalidateRow(e.RowIndex);
            apply();
        }
    }
}
