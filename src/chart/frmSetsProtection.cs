/*
 * Lets the user pick which protection characteristics to show and in what colours, editing the
 * ProtectionInf objects passed to the constructor. The three combo boxes filter that array, and
 * ReLoadInf binds the filtered result to the grid, so grid edits change the objects held in infs.
 * Grid columns come in pairs: a checkbox (3, 5, 7) and a colour button (4, 6, 8). The paint
 * handlers join each pair into one header and tint the checkbox with its colour. A timer and the
 * close handler commit pending cell edits so checkbox clicks reach the objects.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using MONITOR_PRIROVIA_DZ.Memo;

namespace MONITOR_PRIROVIA_DZ.chart
{
    internal partial class frmSetsProtection : Form
    {
        #region Свойства в гриде

        /// <summary>
        /// Item of the group filter: grp 1..6 matches ProtectionInf.grp, -1 means match by pref
        /// instead, and 0 means no group filter.
        /// </summary>
        class lstGrp
        {
            public int grp { get; set; }
            public string pref { get; set; }
            public string txt { get; set; }
        }
        /// <summary>
        /// Item of the step filter: stp 0 means no step filter, otherwise it must equal
        /// ProtectionInf.step.
        /// </summary>
        class lstStp
        {
            public int stp { get; set; }
            public string txt { get; set; }
        }

        private const string STR_ON = "Включенные";
        private const string STR_ALL = "Все";

        #endregion

        #region Переменные
        /// <summary>
        /// The full array given by the caller; filtering never removes items from it, it only
        /// chooses which of them the grid shows.
        /// </summary>
        private ProtectionInf[] infs;
        #endregion

        #region Конструктор
        public frmSetsProtection(ProtectionInf[] infProtections, int curUst)
        {
            InitializeComponent();
            infs = infProtections;

            // Setting DataSource and SelectedValue fires SelectedIndexChanged, but ReLoadInf
            // returns at once until Load sets fInit.
            comboBoxFGroup.DataSource = new[] {
                new lstGrp { grp = 1, pref = "", txt = "Гр. 1" },
                new lstGrp { grp = 2, pref = "", txt = "Гр. 2" },
                new lstGrp { grp = 3, pref = "", txt = "Гр. 3" },
                new lstGrp { grp = 4, pref = "", txt = "Гр. 4" },
                new lstGrp { grp = 5, pref = "", txt = "Гр. 5" },
                new lstGrp { grp = 6, pref = "", txt = "Гр. 6" },
                new lstGrp { grp = -1, pref = "OZ", txt = "ОЗ" },
                new lstGrp { grp = -1, pref = "ZNZ", txt = "ЗНЗ" },
                new lstGrp { grp = 0, pref = STR_ALL, txt = STR_ALL }
            };
            comboBoxFGroup.SelectedValue = curUst;
            // When curUst matches no item (for example 9), the combo has no selection and falls
            // back to the "Все" item with value 0.
            if (comboBoxFGroup.SelectedIndex == -1) 
                comboBoxFGroup.SelectedValue = 0;

            comboBoxFStep.DataSource = new[] {
                new lstStp { stp = 0, txt = STR_ALL },
                new lstStp { stp = 1, txt = "  1" },
                new lstStp { stp = 2, txt = "  2" },
                new lstStp { stp = 3, txt = "  3" },
                new lstStp { stp = 4, txt = "  4" },
                new lstStp { stp = 5, txt = "  5" },
                new lstStp { stp = 6, txt = "  6" },
                new lstStp { stp = 7, txt = "  7" },
                new lstStp { stp = 8, txt = "  8" }
            };
            comboBoxFStep.SelectedValue = 0;

            comboBoxFZ.Items.Add(STR_ON);
            // Between the two fixed entries come the distinct state strings of the visible items,
            // used as exact-match filters in ReLoadInf.
            foreach (var s in infs.Where(inf => inf.visible).GroupBy(inf => inf.state).Select(s => s.Key))
                comboBoxFZ.Items.Add(s);
            comboBoxFZ.Items.Add(STR_ALL);
            comboBoxFZ.SelectedIndex = 0;
            // Both buttons share one image list and show the checked or unchecked checkbox image,
            // looked up by the CheckBoxState name.
            buttonOn.ImageList = Memo.ImageLists.CheckBox();
            buttonOn.ImageKey = System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal.ToString();
            buttonOff.ImageList = buttonOn.ImageList;
            buttonOff.ImageKey = System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal.ToString();
        }
        #endregion

        #region Перезагрузка массива параметров
        /// <summary>
        /// Keeps ReLoadInf from running before Load and while checkedAll resets all three filters,
        /// so that they rebind only once.
        /// </summary>
        private bool fInit = false;
        /// <summary>
        /// Rebuilds the grid's data from infs using all three filters together. Example: group "ОЗ"
        /// (value -1), step 2, state "Включенные" keeps items whose pref is "OZ", whose step is 2
        /// and whose visible is true.
        /// </summary>
        public void ReLoadInf()
        {
            if (!fInit) return;
            // Commits an unfinished edit first, so a checkbox just clicked is not lost when the
            // DataSource is replaced.
            if (dataGridViewVisible.IsCurrentCellDirty) dataGridViewVisible.EndEdit();
            bindingSourceVisible.DataSource = infs.Where(inf =>
                (((int)comboBoxFGroup.SelectedValue == 0) || 
                 ((int)comboBoxFGroup.SelectedValue == -1 &&
                     inf.pref == ((lstGrp)comboBoxFGroup.SelectedItem).pref) ||
                 ((int)comboBoxFGroup.SelectedValue > 0 && 
                     inf.grp == ((lstGrp)comboBoxFGroup.SelectedItem).grp)) &&
                (((int)comboBoxFStep.SelectedValue == 0) ||
                 (inf.step == (int)comboBoxFStep.SelectedValue)) &&
                (((comboBoxFZ.Text == STR_ON) && 
                    inf.visible) || (comboBoxFZ.Text == STR_ALL) || 
                    inf.state == comboBoxFZ.Text)).ToArray();
        }
        #endregion

        #region Таймер
        private void frmSetsProtection_Load(object sender, EventArgs e)
        {
            fInit = true;
            ReLoadInf();
            timer.Start();
        }

        /// <summary>
        /// Commits a dirty checkbox cell on each tick, so the change reaches the bound object
        /// without the user leaving the cell; errors from the commit are swallowed.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try 
            {
                if (dataGridViewVisible.IsCurrentCellDirty) dataGridViewVisible.EndEdit();
            }
            catch { }
        }
        #endregion

        #region Перерисовка таблицы
        /// <summary>
        /// Column indices follow the column order in the designer: 1 state, 2 hidden visible flag,
        /// 3/4 on, 5/6 off, 7/8 FMS pairs, 9 hidden pref.
        /// </summary>
        private void dataGridViewVisible_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells of each pair lose their shared border and get only background; the
            // pair's caption is drawn later across both cells by DrawHeaderText.
            if (e.RowIndex < 0)
            {
                switch (e.ColumnIndex)
                {
                    case 3:
                    case 5:
                    case 7:
                        e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                        e.PaintBackground(e.CellBounds, true);
                        e.Handled = true;
                        break;
                    case 4:
                    case 6:
                    case 8:
                        e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
                        e.PaintBackground(e.CellBounds, true);
                        e.Handled = true;
                        break;
                }
            }
            else
            {
                switch (e.ColumnIndex)
                {
                    case 1:
                        // Items with visible false are greyed; visible items with pref "OZ" are
                        // tinted light cyan.
                        if ((bool)dataGridViewVisible.Rows[e.RowIndex].Cells["visibleDataGridViewCheckBoxColumn"].Value)
                        {
                            if ((string)dataGridViewVisible.Rows[e.RowIndex].Cells["pref"].Value == "OZ")
                                e.CellStyle.BackColor = System.Drawing.Color.LightCyan;
                        }
                        else
                        {
                            e.CellStyle.BackColor = System.Drawing.Color.LightGray;
                        }
                        // Matching the selection colour keeps the tint visible on the selected
                        // row.
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        return;
                    case 3:
                    case 5:
                    case 7:
                        e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                        // The checkbox takes the colour stored in the button cell to its right, so
                        // each pair reads as a single coloured block.
                        e.CellStyle.BackColor = (Color)dataGridViewVisible.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value;
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        return;
                    case 4:
                    case 6:
                    case 8:
                        e.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
                        e.CellStyle.BackColor = (Color)dataGridViewVisible.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        return;
                }

            }


        }

        /// <summary>
        /// Draws the caption of column cellIndex centred over that column and the next one, inset
        /// by one pixel inside the header border.
        /// </summary>
        private void DrawHeaderText(Graphics g, int cellIndex)
        {
            Rectangle rect = dataGridViewVisible.GetCellDisplayRectangle(cellIndex, -1, true);
            rect.X += 1;
            rect.Y += 1;
            rect.Width -= 2;
            rect.Height -= 2;
            rect.Width += dataGridViewVisible.GetCellDisplayRectangle(cellIndex + 1, -1, true).Width;

            using (StringFormat format = new StringFormat())
            using (SolidBrush brush = new SolidBrush(dataGridViewVisible.ColumnHeadersDefaultCellStyle.ForeColor))
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                g.DrawString(dataGridViewVisible.Columns[cellIndex].HeaderText,
                    dataGridViewVisible.ColumnHeadersDefaultCellStyle.Font,
                    brush,
                    rect, format);
            }
            return;
        }

        private void dataGridViewVisible_Paint(object sender, PaintEventArgs e)
        {
            // Runs after the grid paints, so the joined captions are drawn on top of the bare
            // backgrounds left by CellPainting.
            DrawHeaderText(e.Graphics, 3);
            DrawHeaderText(e.Graphics, 5);
            DrawHeaderText(e.Graphics, 7);
        }
        #endregion

        #region Загрузка данных
        /// <summary>
        /// Blanks the text of colour cells so that only the background colour set in CellPainting
        /// shows.
        /// </summary>
        private void dataGridViewVisible_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                switch (e.ColumnIndex)
                {
                    case 4:
                    case 6:
                    case 8:
                        e.Value = "";
                        e.FormattingApplied = true; 
                        break;
                }
            }
        }
        #endregion

        #region Активация выбора цвета
        /// <summary>
        /// Clicking a colour cell opens the dialog on that cell's current colour; on OK the new
        /// colour is written and committed.
        /// </summary>
        private void dataGridViewVisible_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                switch (e.ColumnIndex)
                {
                    case 4:
                    case 6:
                    case 8:
                        {
                            colorDialog.Color = (Color)dataGridViewVisible.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                            if (colorDialog.ShowDialog(this) == DialogResult.OK)
                            {
                                dataGridViewVisible.BeginEdit(false);
                                dataGridViewVisible.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = colorDialog.Color;
                                dataGridViewVisible.EndEdit();
                                // For a visible item, picking a colour also ticks the paired
                                // checkbox to its left, so the chosen element becomes shown.
                                if ((bool)dataGridViewVisible.Rows[e.RowIndex].Cells["visibleDataGridViewCheckBoxColumn"].Value)
                                    if (!(bool)dataGridViewVisible.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value)
                                        dataGridViewVisible.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value = true;
                            }
                            break;
                        }
                }
            }

        }
        #endregion

        #region Событие закрытия формы
        private void frmSetsProtection_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer.Stop();
            // Last chance to push a pending checkbox edit into its object once the timer is
            // stopped.
            if (dataGridViewVisible.IsCurrentCellDirty) dataGridViewVisible.EndEdit();
        }
        #endregion

        #region Выбор параметров к выводу
        private void comboBoxF_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReLoadInf();
        }
        /// <summary>
        /// Sets all three display flags on every visible item in infs, not only on the rows now
        /// shown. When switching on, the filters go back to all groups, all steps and "Включенные"
        /// so that every affected row is in view.
        /// </summary>
        private void checkedAll(bool Checked)
        {
            fInit = false;
            foreach (ProtectionInf inf in infs)
                if (inf.visible)
                {
                    inf.visibleOn = Checked;
                    inf.visibleOff = Checked;
                    inf.visibleFMS = Checked;
                }
            if (Checked)
            {
                comboBoxFGroup.SelectedValue = 0;
                comboBoxFZ.SelectedIndex = 0;
                comboBoxFStep.SelectedValue = 0;
            }
            fInit = true;
            ReLoadInf();
        }

        private void buttonOn_Click(object sender, EventArgs e) { checkedAll(true); }
        private void buttonOff_Click(object sender, EventArgs e) { checkedAll(false); }
        #endregion



    }
}
