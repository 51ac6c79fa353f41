/*
 * Lists each grid column's header as a checklist item ticked by the column's current visibility.
 * OK writes every tick back to its column, and Cancel leaves the columns unchanged.
 */
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    /// <summary>
    /// Выбор выводимых столбцов журнала
    /// </summary>
    public partial class frmLogSets : Form
    {
        private DataGridViewColumnCollection _columns;

        public frmLogSets(DataGridViewColumnCollection columns)
        {
            InitializeComponent();
            _columns = columns;
            foreach (DataGridViewColumn column in _columns)
                checkedListBox.Items.Add(column.HeaderText, column.Visible);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Item i matches column i because the constructor adds one item per column in
            // collection order.
            for (int i = 0; i < _columns.Count; i++)
                _columns[i].Visible = checkedListBox.GetItemChecked(i);
        }
    }
}
