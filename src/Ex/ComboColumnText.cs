using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Ex
{
    /// <summary>
    /// Под Mono столбец DataGridViewComboBoxColumn показывает своё значение как есть (byte[] - «Byte[] Array»)
    /// и не принимает выбор из списка: значение и текст сопоставляются по источнику столбца (ValueMember, DisplayMember).
    /// Действует только под Mono
    /// </summary>
    static class ComboColumnText
    {
        public static void Attach(params DataGridView[] grids)
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            foreach (DataGridView grid in grids)
            {
                grid.CellFormatting += grid_CellFormatting;
                grid.DataError += grid_DataError;
            }
        }

        // элемент списка столбца, у которого значение (byValue) или текст совпадают с key
        private static bool find(DataGridView grid, int column, object key, bool byValue, ref object found)
        {
            DataGridViewComboBoxColumn col = grid.Columns[column] as DataGridViewComboBoxColumn;
            if (col == null || key == null || col.DataSource == null) return false;
            foreach (object item in (IEnumerable)ListBindingHelper.GetList(col.DataSource))
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                object value = props.Find(col.ValueMember, true).GetValue(item);
                object text = props.Find(col.DisplayMember, true).GetValue(item);
                object test = byValue ? value : text;
                if (Equals(test, key) || (test is byte[] && key is byte[] && ((byte[])test).SequenceEqual((byte[])key)))
                {
                    found = byValue ? text : value;
                    return true;
                }
            }
            return false;
        }

        private static void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            object text = null;
            if (find((DataGridView)sender, e.ColumnIndex, e.Value, true, ref text))
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
        }

        // выбор из списка Mono записывает в строку данных текстом (ошибка данных): значение пишется в строку само,
        // строка отмечается для записи в устройство (onUpdate), редактирование ячейки завершается
        private static void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            object value = null;
            if (grid.EditingControl == null || (e.Context & DataGridViewDataErrorContexts.Commit) == 0) return;
            if (!find(grid, e.ColumnIndex, grid.EditingControl.Text, false, ref value)) return;
            DataRowView row = (DataRowView)grid.Rows[e.RowIndex].DataBoundItem;
            row[grid.Columns[e.ColumnIndex].DataPropertyName] = value;
            if (row.Row.Table.Columns.Contains("onUpdate")) row["onUpdate"] = true;
            row.EndEdit();
            grid.CancelEdit();
        }
    }
}
