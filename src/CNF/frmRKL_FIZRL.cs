/*
 * Loads the device memory rows whose ID starts with a per-instance mask, shows them in up to four
 * grids chosen by the category picked in listBoxHead, and writes edited rows back to the device.
 * readerRom fills dsMemory.tblROM in changedGroup, which then sets one row filter per grid.
 * Choosing a value in the data column sets the row's hidden onUpdate flag, and saveData sends only
 * flagged rows through writerRom. The isEdit flag and the EditData/SaveData/CancelEditData events
 * track unsaved changes, and switching category, refreshing or closing asks the user first. If the
 * reader reports a break, a timer closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    public partial class frmRKL_FIZRL : Form, IEditData
    {
        /// <summary>
        /// Filter given to a grid's binding source to hide its rows when the selected category does
        /// not use that grid.
        /// </summary>
        private const string NULL_FILTER = "ID = ''";
        /// <summary>
        /// Prompt shared by closing and category switching: Yes saves, No drops the edit flag,
        /// Cancel aborts the action.
        /// </summary>
        private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";

        /// <summary>
        /// Shared edit-mode state. Its onEdits value decides whether the data column can be edited
        /// and whether Save and "off all" are enabled.
        /// </summary>
        protected ParentInfo _info;
        /// <summary>
        /// Prefix of every ID this form handles, built in the constructor. Each row filter starts
        /// with it.
        /// </summary>
        protected string _mask;
        /// <summary>
        /// Set only when the reader signals a break. It makes the timer close the form and makes
        /// FormClosing skip the unsaved-changes prompt.
        /// </summary>
        bool fClose = false;
        /// <summary>
        /// Blocks listBoxHead_SelectedIndexChanged until Load has run and while Cancel restores the
        /// old selection, so those changes neither prompt nor reload.
        /// </summary>
        bool fNewIndexOK = false;
        /// <summary>
        /// Last accepted category index, restored when the user cancels a switch.
        /// </summary>
        int _slIndex = -1;

        /// <summary>
        /// Must finish before Load, because Load calls changedGroup, which reads the current
        /// tblList row filled here.
        /// </summary>
        public frmRKL_FIZRL(IFormComplex parent,
                           PRIROVIA_DZ dev,
                           ParentInfo info,
                           string mask,
                           string caption)
        {
            InitializeComponent();

            label2.Text = caption;

            readerRom.Dew = dev;
            writerRom.Dew = dev;

            parent.RequerySF += new EventHandler<RequerySfEventArgs>(this_RequerySF);
            _info = info;
            _info.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged);
            // A new delegate for the same instance method compares equal to the one added above,
            // so this removal works even though it is a different delegate object.
            this.FormClosed += delegate { _info.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged); };
            // For example, mask "ABC" gives "$ABC_FIZRL".
            _mask = @"$" + mask + "_FIZRL";

            // Three choice rows, each holding a one-byte array {0}, {1} or {2}, with text from
            // map.STR_VKLPRINV. The data column's ValueMember is "data", so cell values are
            // matched against these arrays.
            for (byte i = 0; i < 3; i++)
            {
                dsTemp.Tables["tblListVKLPRINV"].Rows.Add(new object[] { new byte[] { i }, map.STR_VKLPRINV(i), 0 });
            }

            // The first field is the key that changedGroup compares, so each key must match one of
            // its branches exactly. Row order here sets the list box order, and the first row is
            // the category loaded on Load.
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "OZ", " ОЗ" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "ZNZ", " ЗНЗ" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "OBR", " ОБР" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "ZN", " ЗН" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "DF", " Д.ф." });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "NCEVO", " НЦЭВО" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "ZOCN", " ЗОЦН" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "ACHR/CAPV", " АЧР/ЧАПВ" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "APV", " АПВ" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "DI", " DI" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "UROV", " УРОВ" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "VV", " АУВ" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "TU", " ТУ" });
            dsTemp.Tables["tblList"].Rows.Add(new object[] { "RBM", " РБМ" });
            // Marks the lookup rows as unchanged.
            dsTemp.Tables["tblList"].AcceptChanges();

            // LIKE with a trailing * matches by prefix. The matching map items become the lookup
            // for the ID column, so grids show each item's Text instead of its raw ID.
            map.ItemMap[] its = curConfig.map.getItems("ID LIKE '" + _mask + "*'");
            foreach (map.ItemMap im in its)
                dsTemp.Tables["tblListMap"].Rows.Add( new object[] { im.ID, im.Text} );

            // Grids stay empty until changedGroup assigns real filters.
            tblROMBindingSource1.Filter = NULL_FILTER;
            tblROMBindingSource2.Filter = NULL_FILTER;
            tblROMBindingSource3.Filter = NULL_FILTER;
            tblROMBindingSource4.Filter = NULL_FILTER;

            tblROMBindingSource1.DataSource = dsMemory;
            tblROMBindingSource2.DataSource = dsMemory;
            tblROMBindingSource3.DataSource = dsMemory;
            tblROMBindingSource4.DataSource = dsMemory;
            Ex.ComboColumnText.Attach(dataGridView1, dataGridView2, dataGridView3, dataGridView4);
        }

        /// <summary>
        /// The caller supplies the wildcard and nothing is escaped. For example,
        /// filter("$ABC_FIZRL_APV*") returns "ID LIKE '$ABC_FIZRL_APV*'".
        /// </summary>
        private string filter(string mask)
        {
            return @"ID LIKE '" + mask + "'";
        }

        private void frmRKL_FIZRL_Load(object sender, EventArgs e)
        {
            // Applies the edit mode and records the starting index. Only then is the selection
            // handler enabled and the first category loaded.
            EditModeChange();
            _slIndex = listBoxHead.SelectedIndex;
            fNewIndexOK = true;
            changedGroup();
        }

        #region EditData (редактирование данных)

        /// <summary>
        /// Set when a data cell edit starts or ends, or by "off all". Cleared by saving or
        /// cancelling.
        /// </summary>
        bool _isEdit = false;
        public bool isEdit { get { return _isEdit; } private set { _isEdit = value; } }
        public event EventHandler EditData;
        public event EventHandler StartSaveData;
        private void OnStartSaveData()
        {
            if (StartSaveData != null)
                StartSaveData(this, EventArgs.Empty);
        }
        public event EventHandler SaveData;
        /// <summary>
        /// Enables Save as soon as anything may have changed.
        /// </summary>
        private void OnEditData()
        {
            isEdit = true;
            saveToolStripMenuItem.Enabled = true;
            if (EditData != null)
                EditData(this, new EventArgs());
        }
        private void OnSaveData()
        {
            isEdit = false;
            saveToolStripMenuItem.Enabled = false;
            if (SaveData != null)
                SaveData(this, new EventArgs());
        }
        public event EventHandler CancelEditData;
        /// <summary>
        /// Only clears the flag and disables Save; the tblROM rows keep their edited values. The
        /// category switch and refresh paths reload them right after through changedGroup.
        /// </summary>
        private void OnCancelEditData()
        {
            isEdit = false;
            saveToolStripMenuItem.Enabled = false;
            if (CancelEditData != null)
                CancelEditData(this, new EventArgs());
        }

        #endregion

        #region edit mode

        /// <summary>
        /// Save needs both edit mode and pending edits. Only the data columns change read-only
        /// state, since the ID columns are fixed read-only.
        /// </summary>
        protected virtual void EditModeChange()
        {
            saveToolStripMenuItem.Enabled = _info.onEdits && isEdit;
            editToolStripMenuItem.Image = _info.onEdits ? 
                Properties.Resources.EditInformationHS :
                Properties.Resources.EditInformationInactiveHS;
            dataDataGridViewComboBoxColumn1.ReadOnly = !_info.onEdits;
            dataDataGridViewComboBoxColumn2.ReadOnly = !_info.onEdits;
            dataDataGridViewComboBoxColumn3.ReadOnly = !_info.onEdits;
            dataDataGridViewComboBoxColumn4.ReadOnly = !_info.onEdits;

            buttonOffAll.Enabled = _info.onEdits;
            buttonOffAll.Enabled = _info.onEdits;
        }

        void info_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other property changes on _info are ignored.
            if (e.PropertyName == "onEdits") EditModeChange();
        }

        #endregion
        
        private void newSizeFrm(GroupBox EndVisibleGroupBox)
        {
            // New width is the right edge of the last visible group plus 10, with height kept. For
            // groupBox3 at X 462 and width 184, that gives 656.
            Size = new System.Drawing.Size(EndVisibleGroupBox.Location.X + EndVisibleGroupBox.Size.Width + 10, Size.Height);
        }

        private void changedGroup()
        {
            // Clears and accepts first so no rows or pending states from the previous category
            // survive the reload.
            dsMemory.Tables["tblROM"].Clear();
            dsMemory.Tables["tblROM"].AcceptChanges();
            // Reads every row under _mask, not just the current category. On failure it shows a
            // message and returns with the table empty and the old filters and visibility kept.
            if (!readerRom.ReadData(dsMemory.tblROM, _mask, -1))
            {
                MessageBox.Show(this, @"В карте памяти отсутствуют параметры " + _mask + "... Дальнейшая работа невозможна.", Text);
                return;
            }
            string curObj = ((dsTemp.tblListRow)((DataRowView)bindingSourceHead.Current).Row).item;

            // Each branch shows the groups it needs with their filters, hides the rest with
            // NULL_FILTER so hidden grids bind no rows, then sizes the form to the last visible
            // group.
            if (curObj == "OZ")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @"Работа ускорения ОЗ";
                tblROMBindingSource1.Filter = filter(_mask + @"_RABUOZ*");

                groupBox2.Visible = true;
                groupBox2.Text = @"Работа ОЗ";
                tblROMBindingSource2.Filter = filter(_mask + @"_RABOZ*");

                groupBox3.Visible = true;
                groupBox3.Text = @"Пуск ОЗ";
                tblROMBindingSource3.Filter = filter(_mask +  @"_PSKOZ*");

                groupBox4.Visible = false;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox3);
            }
            else if (curObj == "ZNZ")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @"Работа ускорения ЗНЗ";
                tblROMBindingSource1.Filter = filter(_mask + @"_RABUZNZ*");

                groupBox2.Visible = true;
                groupBox2.Text = @"Работа ЗНЗ";
                tblROMBindingSource2.Filter = filter(_mask + @"_RABZNZ*");

                groupBox3.Visible = true;
                groupBox3.Text = @"Пуск ЗНЗ";
                tblROMBindingSource3.Filter = filter(_mask + @"_PSKZNZ*");

                groupBox4.Visible = false;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox3);
            }
            else if (curObj == "OBR")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @"Работа ускорения ОБР";
                tblROMBindingSource1.Filter = filter(_mask + @"_RABUOBR*");

                groupBox2.Visible = true;
                groupBox2.Text = @"Работа ОБР";
                tblROMBindingSource2.Filter = filter(_mask + @"_RABOBR*");

                groupBox3.Visible = true;
                groupBox3.Text = @"Пуск ОБР";
                tblROMBindingSource3.Filter = filter(_mask + @"_PSKOBR*");

                groupBox4.Visible = false;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox3);
            }
            else if (curObj == "ZN")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @"Работа ускорения ЗН";
                // "_RABUZN*" would also match IDs of the ZNZ category, for example "..._RABUZNZ1",
                // so IDs containing ZNZ are excluded. The same applies to the two filters below.
                tblROMBindingSource1.Filter = @"(" + filter(_mask + @"_RABUZN*") + @")AND(ID NOT LIKE '*ZNZ*')";

                groupBox2.Visible = true;
                groupBox2.Text = @"Работа ЗН";
                tblROMBindingSource2.Filter = @"(" + filter(_mask + @"_RABZN*") + @")AND(ID NOT LIKE '*ZNZ*')";

                groupBox3.Visible = true;
                groupBox3.Text = @"Пуск ЗН";
                tblROMBindingSource3.Filter = @"(" + filter(_mask + @"_PSKZN*") + @")AND(ID NOT LIKE '*ZNZ*')";

                groupBox4.Visible = false;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox3);
            }
            else if (curObj == "DF")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @"Работа Д.ф.";
                tblROMBindingSource1.Filter = filter(_mask + @"_RABDF*");

                groupBox2.Visible = true;
                groupBox2.Text = @"Пуск Д.ф.";
                tblROMBindingSource2.Filter = filter(_mask + @"_PSKDF*");

                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox2);
            }
            else if (curObj == "NCEVO")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @"НЦЭВО";
                // No wildcard here, so only the single ID equal to the prefix matches. The same
                // holds for ZOCN.
                tblROMBindingSource1.Filter = filter(_mask + @"_NCEVO");

                groupBox2.Visible = false;
                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource2.Filter = NULL_FILTER;
                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox1);
            }
            else if (curObj == "ZOCN")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @" ЗОЦН";
                tblROMBindingSource1.Filter = filter(_mask + @"_ZOCN");

                groupBox2.Visible = false;
                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource2.Filter = NULL_FILTER;
                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox1);
            }
            else if (curObj == "ACHR/CAPV")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @"АЧР";
                tblROMBindingSource1.Filter = filter(_mask + @"_ACHR*");

                groupBox2.Visible = true;
                groupBox2.Text = @"ЧАПВ";
                tblROMBindingSource2.Filter = filter(_mask + @"_CAPV*");

                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox2);
            }
            else if (curObj == "APV")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @" АПВ";
                tblROMBindingSource1.Filter = filter(_mask + @"_APV*");

                groupBox2.Visible = false;
                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource2.Filter = NULL_FILTER;
                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox1);
            }
            else if (curObj == "DI")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @"Плата DI1";
                // SUBSTRING in DataColumn expressions is 1-based, so this takes characters 23 and
                // 24 of the ID and sorts them into boards of eleven numbers: 01–11, 12–22, 23–33
                // and 34–44. The positions are absolute, so they depend on the length of _mask.
                tblROMBindingSource1.Filter = @"(" + filter(_mask + "_DI*") + @")AND(SUBSTRING(ID,23,2) IN ('01','02','03','04','05','06','07','08','09','10','11'))";

                groupBox2.Visible = true;
                groupBox2.Text = @"Плата DI2";
                tblROMBindingSource2.Filter = @"(" + filter(_mask + "_DI*") + @")AND(SUBSTRING(ID,23,2) IN ('12','13','14','15','16','17','18','19','20','21','22'))";

                groupBox3.Visible = true;
                groupBox3.Text = @"Плата DI3";
                tblROMBindingSource3.Filter = @"(" + filter(_mask + "_DI*") + @")AND(SUBSTRING(ID,23,2) IN ('23','24','25','26','27','28','29','30','31','32','33'))";

                groupBox4.Visible = true;
                groupBox4.Text = @"Плата DI4";
                tblROMBindingSource4.Filter = @"(" + filter(_mask + "_DI*") + @")AND(SUBSTRING(ID,23,2) IN ('34','35','36','37','38','39','40','41','42','43','43','44'))";

                newSizeFrm(groupBox4);
            }
            else if (curObj == "UROV")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @" УРОВ";
                tblROMBindingSource1.Filter = filter(_mask + @"_UROV*");

                groupBox2.Visible = false;
                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource2.Filter = NULL_FILTER;
                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox1);
            }
            else if (curObj == "VV")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @" АУВ";
                // Any ID under the prefix that ends in "VV".
                tblROMBindingSource1.Filter = @"(" + filter(_mask + "_*") + @")AND(ID LIKE '*VV')";

                groupBox2.Visible = false;
                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource2.Filter = NULL_FILTER;
                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox1);
            }
            else if (curObj == "TU")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @" ТУ";
                tblROMBindingSource1.Filter = filter(_mask + @"_TU*");

                groupBox2.Visible = false;
                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource2.Filter = NULL_FILTER;
                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox1);
            }
            else if (curObj == "RBM")
            {
                groupBox1.Visible = true;
                groupBox1.Text = @" РБМ";
                tblROMBindingSource1.Filter = filter(_mask + @"_RBM*");

                groupBox2.Visible = false;
                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource2.Filter = NULL_FILTER;
                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox1);
            }
            else
            {
                // An unknown key hides all groups and empties every grid. The width is still taken
                // from groupBox1.
                groupBox1.Visible = false;
                groupBox2.Visible = false;
                groupBox3.Visible = false;
                groupBox4.Visible = false;

                tblROMBindingSource1.Filter = NULL_FILTER;
                tblROMBindingSource2.Filter = NULL_FILTER;
                tblROMBindingSource3.Filter = NULL_FILTER;
                tblROMBindingSource4.Filter = NULL_FILTER;

                newSizeFrm(groupBox1);
            }
        }


        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Errors in the data column are cancelled silently, so the bad value is not shown.
            // Errors in other columns are rethrown.
            if (e.ColumnIndex == 1)
                e.Cancel = true;
            else
                e.ThrowException = true;
        }

        private void dataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Editing the data column marks the form as edited even before a value changes.
            if (e.ColumnIndex == 1)
                OnEditData();
        }

        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DataGridView dg = (DataGridView)sender;
                // Column 2 is the hidden onUpdate column, which saveData uses to choose rows to
                // write. AcceptChanges then clears the row state, so the write relies on this
                // flag, not on RowState.
                dg.Rows[e.RowIndex].Cells[2].Value = true;
                dg.EndEdit();
                dsMemory.Tables["tblROM"].AcceptChanges();
                OnEditData();
            }
        }

        private void frmRKL_FIZRL_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits any pending combo choice so it reaches the row before the prompt or a save.
            if (dataGridView1.IsCurrentCellDirty)
                dataGridView1.EndEdit();
            if (dataGridView2.IsCurrentCellDirty)
                dataGridView2.EndEdit();
            if (dataGridView3.IsCurrentCellDirty)
                dataGridView3.EndEdit();
            if (dataGridView4.IsCurrentCellDirty)
                dataGridView4.EndEdit();

            // Closing after a reader break skips the prompt. Cancel keeps the form open.
            if (!fClose)
            if (isEdit)
            {
                DialogResult cod = MessageBox.Show(this, strWasSave, this.Text,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (cod == DialogResult.Yes)
                    saveData();
                else if (cod == DialogResult.No)
                    OnCancelEditData();
                else
                    e.Cancel = true;
            }
        }

        private void buttonOffAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Отключить все назначения", this.Text, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                bool fEdit = false;

                // Covers every row under _mask, not only the shown category. It zeroes the first
                // data byte where it is nonzero and flags the row for writing.
                foreach (dsMemory.tblROMRow cr in dsMemory.Tables["tblROM"].Select(@"ID LIKE '" + _mask + @"*'"))
                if (cr.data[0] != 0)
                {
                    cr.BeginEdit();
                    cr.data[0] = 0;
                    cr.onUpdate = true;
                    cr.EndEdit();
                    fEdit = true;
                }

                // Saves straight away, with no separate Save click, but only if some row actually
                // changed.
                if (fEdit)
                {
                    dsMemory.Tables["tblROM"].AcceptChanges();
                    OnEditData();
                    saveData();
                }
            }
        }

        private void readerRom_BreakReadData(object sender, EventArgs e)
        {
            // The form is closed by the timer tick instead of here, once the form has a window
            // handle.
            fClose = true;
            timer.Start();
        }

        #region Timer

        private void timer_Tick(object sender, EventArgs e)
        {
            if (fClose)
            {
                // The timer keeps ticking until the handle exists, then stops itself before
                // closing.
                if (IsHandleCreated)
                {
                    timer.Stop();
                    Close();
                }
            }
        }

        #endregion

        #region Синхронизация данных с формами основного приложения

        void this_RequerySF(object sender, RequerySfEventArgs e)
        {
            // Reports a requery to the parent when either reader or writer sync returns true.
            if (Requery(e.Info.Update, e.Info.UpdateAll))
                e.Info.IsRequery = true;
        }

        public bool Requery(bool update, bool updateAll)
        {
            bool ret = false;

            // Both sync calls always run. The update and updateAll arguments are not used.
            if (readerRom.sync())
                ret = true;
            if (writerRom.sync())
                ret = true;

            return ret;
        }

        public bool isRequery()
        {
            return true;
        }

        private void writerRom_EndWrite(object sender, EventArgs e)
        {
            // Marks rows as unchanged once the writer reports completion.
            dsMemory.Tables["tblROM"].AcceptChanges();
        }
    #endregion

        #region Save & Refresh

        public void saveData()
        {
            // Order: announce the start, accept changes, write only rows with onUpdate set, then
            // clear the edit state and raise SaveData.
            this.OnStartSaveData();
            dsMemory.Tables["tblROM"].AcceptChanges();
            writerRom.WriteData((dsMemory.tblROMRow[])
                dsMemory.Tables["tblROM"].Select(@"(onUpdate = True)"), true, true, true);
            this.OnSaveData();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Commits any open cell edit so its value is flagged and included in the write.
            if (dataGridView1.IsCurrentCellDirty)
                dataGridView1.EndEdit();
            if (dataGridView2.IsCurrentCellDirty)
                dataGridView2.EndEdit();
            if (dataGridView3.IsCurrentCellDirty)
                dataGridView3.EndEdit();
            if (dataGridView4.IsCurrentCellDirty)
                dataGridView4.EndEdit();

            saveData();
        }

        private void listBoxHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fNewIndexOK)
            {
                // A switch with pending edits asks first. Cancel restores _slIndex with the
                // handler disabled so the restore does not prompt or reload again.
                if (listBoxHead.SelectedIndex > -1)
                if (isEdit)
                {
                    DialogResult cod = MessageBox.Show(this, strWasSave, this.Text,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (cod == DialogResult.Yes)
                        saveData();
                    else if (cod == DialogResult.No)
                        OnCancelEditData();
                    else
                    {
                        fNewIndexOK = false;
                        listBoxHead.SelectedIndex = _slIndex;
                        fNewIndexOK = true;
                        return;
                    }
                }

                // Yes, No and the no-edit case all record the new index and reload the category.
                _slIndex = listBoxHead.SelectedIndex;
                changedGroup();
            }
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // In edit mode, a single click on a data cell starts editing and drops the list open.
            // Row -1 is the header and is skipped.
            if (_info.onEdits)
            if (e.RowIndex > -1)
            if (e.ColumnIndex == 1)
            {
                ((DataGridView)sender).BeginEdit(true);
                ComboBox cb = (ComboBox)((DataGridView)sender).EditingControl;
                cb.DroppedDown = true;
            }
        }

        public void refreshData()
        {
            // Unsaved edits are dropped, then all rows are reread from the device.
            if (isEdit)
                OnCancelEditData();

            changedGroup();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // With pending edits, continues only if the user confirms losing them.
            if (isEdit)
            if (MessageBox.Show(this,
                "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!",
                this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;

            refreshData();
        }

        #endregion

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only asks _info to switch mode. The UI updates when _info raises PropertyChanged for
            // onEdits, which calls EditModeChange.
            _info.editModeChange(this);
        }
    }
}
