/*
 * Edits how each DI input of the device is assigned to blocking and acceleration of the protection
 * groups, plus a TDEMP value, by filtering one in-memory tblROM table through several binding
 * sources. Choosing a DI in listBoxDI re-derives the mask prefix and calls newDI, which rebuilds
 * the copy target list and calls newGroup; newGroup reloads tblROM from readerRom and points both
 * grids at the rows of the group picked in listBoxGroup. Edits set the row's onUpdate flag and
 * raise EditData; saveData sends only flagged rows through writerRom. fNewGroupOK blocks selection
 * handlers while the form is being built, reloaded or rolled back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    public partial class frmIDI : Form, IEditData, IRequeryForm
    {
        /// <summary>
        /// Device handed to both readerRom and writerRom in the constructor.
        /// </summary>
        protected PRIROVIA_DZ _dev;
        /// <summary>
        /// Prefix shared by every parameter ID this form handles; DI items carry it after '#',
        /// memory parameters after '$'.
        /// </summary>
        private const string MASK_DATA = "CNF_IDI_";
        /// <summary>
        /// Filter that makes a grid show nothing, used for groups with no second grid or an unknown
        /// group.
        /// </summary>
        private const string NULL_FILTER = "ID = ''";
        const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";
        /// <summary>
        /// Shared edit state; its onEdits property decides whether any value can be changed.
        /// </summary>
        protected ParentInfo _info;
        private IContainer components = null;
        /// <summary>
        /// False while the form is built or a group is reloaded, so listBoxDI and listBoxGroup
        /// handlers ignore selection changes made by binding or by code.
        /// </summary>
        protected bool fNewGroupOK = false;
        /// <summary>
        /// Last accepted DI selection; restored when the user cancels the save prompt.
        /// </summary>
        private int _DIIndex = -1;
        /// <summary>
        /// Last accepted group selection, restored the same way.
        /// </summary>
        private int _GroupIndex = -1;
        /// <summary>
        /// Set when readerRom reports a broken read; FormClosing then skips the unsaved changes
        /// prompt.
        /// </summary>
        private bool fClose = false;


        public frmIDI(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
            
            
        {
            fNewGroupOK = false;
            InitializeComponent();
            _dev = dev;
            _info = info;
            _info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
            // The handler is detached on close so the shared info object no longer calls into a
            // closed form; a new delegate to the same method compares equal and is removed.
            this.FormClosed += delegate { _info.PropertyChanged -= new PropertyChangedEventHandler(info_PropertyChanged); };
            readerRom.Dew = _dev;
            readerRom.currentMap = curConfig.map;
            writerRom.Dew = _dev;
            writerRom.currentMap = curConfig.map;
            // Builds the choice list for the value column: "group" 0 holds three entries for bytes
            // 0..2, "group" 1 holds two entries for bytes 0 and 1; newGroup filters by group.
            DataTable dt = dsTemp.Tables["tblListVKLPRINV"];
            for (byte i = 0; i < 3; i++)
                dt.Rows.Add(new object[] { new byte[] { i }, map.STR_VKLPRINV(i), 0 });
            dt.Rows.Add(new object[] { new byte[] { 0 }, map.STR_OTKL_VKL(0), 1 });
            dt.Rows.Add(new object[] { new byte[] { 1 }, map.STR_OTKL_VKL(1), 1 });
            // DI list comes from map items whose IDs start with '#' plus the mask; _mask later
            // turns such an ID into the '$' prefix of its parameters.
            bindingSourceDI.DataSource = curConfig.map.getItems("(ID like '#" + MASK_DATA + "DI*')");
            // Group list: "item" is the code newGroup switches on, "txt" is what listBoxGroup
            // shows.
            dt = dsTemp.Tables["tblList"];
            dt.Rows.Add("OZ", " ОЗ");
            dt.Rows.Add("ZNZ", " ЗНЗ");
            dt.Rows.Add("OBR", " ОБР");
            dt.Rows.Add("ZN", " ЗН");
            dt.Rows.Add("APV", " АПВ");
            dt.Rows.Add("TU", " ТУ");
            dt.AcceptChanges();
            map.ItemMap[] items;
            items = curConfig.map.getItems("ID LIKE '$" + MASK_DATA + "*'");
            // Maps each parameter ID to its text so the read-only ID column shows a name instead
            // of the raw ID.
            dt = dsTemp.Tables["tblListMap"];
            foreach (map.ItemMap item in items)
                dt.Rows.Add(item.ID, item.Text);
            // Mono: списки, связанные в InitializeComponent, заполняются только при смене BindingContext
            BindingContext = new BindingContext();
            Ex.ComboColumnText.Attach(dataGridView1, dataGridView2);
        }
        /// <summary>
        /// Runs after the constructor so bindings have settled; the current selections are stored
        /// as the rollback points, then the guard is opened and the first DI is loaded.
        /// </summary>
        private void frmIDI_Load(object sender, EventArgs e)
        {
            EditsEnabled();
            _DIIndex = listBoxDI.SelectedIndex;
            _GroupIndex = listBoxGroup.SelectedIndex;
            fNewGroupOK = true;
            newDI();
        }
        private string filter(string mask)
        {
            return "ID LIKE '" + mask + "'";
        }
        #region IRequeryForm

        /// <summary>
        /// Returns true when either readerRom or writerRom reports true from sync.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool err = false;
            if (readerRom.sync()) err = true;
            if (writerRom.sync()) err = true;
            return err;
        }
        /// <summary>
        /// Always asks to take part in requery.
        /// </summary>
        public bool isRequery()
        {
            return true;
        }
        #endregion IRequeryForm
        #region Обработчик событий IEditData
        private bool _isEdit;
        public bool isEdit
        {
            get { return _isEdit; }
            private set { _isEdit = value; }
        }
        private EventHandler _EditData;
        public event EventHandler EditData
        {
            add { _EditData += value; }
            remove { _EditData -= value; }
        }
        private EventHandler _StartSaveData;
        public event EventHandler StartSaveData
        {
            add { _StartSaveData += value; }
            remove { _StartSaveData -= value; }
        }
        private void OnStartSaveData()
        {
            if (_StartSaveData != null) _StartSaveData(this, EventArgs.Empty);
        }
        private EventHandler _SaveData;
        public event EventHandler SaveData
        {
            add { _SaveData += value; }
            remove { _SaveData -= value; }
        }

        /// <summary>
        /// Marks pending changes and enables Record; raised on every begin and end of a value edit,
        /// so subscribers may get it more than once per change.
        /// </summary>
        private void OnEditData()
        {
            isEdit = true;
            buttonSave.Enabled = true;
            if (_EditData != null) _EditData(this, new EventArgs());
        }

        /// <summary>
        /// Clears the pending flag once saveData has handed rows to writerRom.
        /// </summary>
        private void OnSaveData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (_SaveData != null) _SaveData(this, new EventArgs());
        }

        private EventHandler _CancelEditData;
        public event EventHandler CancelEditData
        {
            add { _CancelEditData += value; }
            remove { _CancelEditData -= value; }
        }
        /// <summary>
        /// Drops the pending flag without writing; the flagged rows stay in tblROM until the next
        /// reload clears it.
        /// </summary>
        private void OnCancelEditData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (_CancelEditData != null) _CancelEditData(this, new EventArgs());
        }
        #endregion Обработчик событий IEditData
        #region Управление realtime событиями
        /// <summary>
        /// Switches every editing control to match _info.onEdits; the ID columns stay read-only in
        /// both states.
        /// </summary>
        private void EditsEnabled()
        {
            if (_info.onEdits)
            {
                dataDataGridViewComboBoxColumn1.ReadOnly = false;
                dataDataGridViewComboBoxColumn2.ReadOnly = false;
                valueUpDownTDEMP.Enabled = true;
                buttonOffAll.Enabled = true;
                comboBoxCopyTo.Enabled = true;
                buttonCopyTo.Enabled = true;
            }
            else
            {
                dataDataGridViewComboBoxColumn1.ReadOnly = true;
                dataDataGridViewComboBoxColumn2.ReadOnly = true;
                valueUpDownTDEMP.Enabled = false;
                buttonOffAll.Enabled = false;
                comboBoxCopyTo.Enabled = false;
                buttonCopyTo.Enabled = false;
            }
        }
        /// <summary>
        /// Record stays available only while editing is allowed and unsaved changes exist, for any
        /// property change.
        /// </summary>
        private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "onEdits")
            {
                EditsEnabled();
            }
            buttonSave.Enabled = _info.onEdits && isEdit;
        }
        #endregion Управление realtime событиями
        #region Обработчики контролов
        #region Управление отображением данных
        /// <summary>
        /// Prefix of memory parameter IDs for the selected DI: the first character of its ID is
        /// replaced by '$', so a DI ID "#CNF_IDI_DI1" gives "$CNF_IDI_DI1"; with no selection it
        /// returns "~".
        /// </summary>
        private string _mask
        {
            get
            {
                if (listBoxDI.SelectedIndex < 0) return "~";
                else
                {
                    return "$" + ((string)listBoxDI.SelectedValue).Substring(1);
                }
            }
        }
        /// <summary>
        /// Fills the copy target combo with every DI except the selected one; the array is sized
        /// one less than the DI list, so it expects the selected ID to appear exactly once.
        /// </summary>
        private void newDI()
        {
            string id = (string)listBoxDI.SelectedValue;
            int i = 0;
            map.ItemMap[] srt, items = (map.ItemMap[])bindingSourceDI.DataSource;
            srt = new map.ItemMap[items.Length - 1];
            foreach (map.ItemMap el in items)
                if (el.ID != id)  // то добавить
                {
                    srt[i] = el;
                    i++;
                }
            bindingSourceDIElse.DataSource = srt;
            newGroup();
        }
        /// <summary>
        /// Clears tblROM and reads all parameters under _mask, so the table holds every group of
        /// the current DI at once and the grids only filter it.
        /// </summary>
        private void newGroup()
        {
            fNewGroupOK = false;
            dsMemory.Tables["tblROM"].Clear();
            dsMemory.Tables["tblROM"].AcceptChanges();
            // If the map has no parameters for the mask, the form warns and leaves fNewGroupOK
            // false, so later list selections are ignored.
            if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], _mask, -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры " + _mask + "... " +
                    "Дальнейшая работа невозможна.", Text);
                return;
            }
            // The TDEMP row is found by its own binding source filter; when no such row exists the
            // control is set to -1.
            if (tblROMBindingSourceTDEMP.Current != null)
            {
                valueUpDownTDEMP.Value = (decimal)((dsMemory.tblROMRow)((DataRowView)tblROMBindingSourceTDEMP.Current).Row).data[0];
            }
            else valueUpDownTDEMP.Value = -1;
            string s = ((dsTemp.tblListRow)((DataRowView)bindingSourceHead.Current).Row).item;
            // Example: with mask "$CNF_IDI_DI1" and group OZ, grid 1 filters "ID LIKE
            // '$CNF_IDI_DI1_BLOZ*'" and grid 2 "ID LIKE '$CNF_IDI_DI1_USKOZ*'".
            if (s == "OZ")
            {
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка ОЗ";
                tblROMBindingSource1.Filter = filter(_mask + "_BLOZ*");
                groupBox2.Visible = true;
                groupBox2.Text = "Ускорение ОЗ";
                tblROMBindingSource2.Filter = filter(_mask + "_USKOZ*");
                if (tblListVKLPRINVBindingSource.Filter != "group = 0") tblListVKLPRINVBindingSource.Filter = "group = 0";
            }
            else if (s == "ZNZ")
            {
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка ЗНЗ";
                tblROMBindingSource1.Filter = filter(_mask + "_BLZNZ*");
                groupBox2.Visible = true;
                groupBox2.Text = "Ускорение ЗНЗ";
                tblROMBindingSource2.Filter = filter(_mask + "_USKZNZ*");
                if (tblListVKLPRINVBindingSource.Filter != "group = 0") tblListVKLPRINVBindingSource.Filter = "group = 0";
            }
            else if (s == "OBR")
            {
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка ОБР";
                tblROMBindingSource1.Filter = filter(_mask + "_BLOBR*");
                groupBox2.Visible = true;
                groupBox2.Text = "Ускорение ОБР";
                tblROMBindingSource2.Filter = filter(_mask + "_USKOBR*");
                if (tblListVKLPRINVBindingSource.Filter != "group = 0") tblListVKLPRINVBindingSource.Filter = "group = 0";
            }
            else if (s == "ZN")
            {
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка ЗН";
                // "_BLZN*" would also match the ZNZ parameters, so IDs containing ZNZ are excluded
                // explicitly.
                tblROMBindingSource1.Filter = "(" + filter(_mask + "_BLZN*") + ")AND(ID NOT LIKE '*ZNZ*')";
                groupBox2.Visible = true;
                groupBox2.Text = "Ускорение ЗН";
                tblROMBindingSource2.Filter = "(" + filter(_mask + "_USKZN*") + ")AND(ID NOT LIKE '*ZNZ*')";
                if (tblListVKLPRINVBindingSource.Filter != "group = 0") tblListVKLPRINVBindingSource.Filter = "group = 0";
            }
            else if (s == "APV")
            {
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка АПВ";
                tblROMBindingSource1.Filter = filter(_mask + "_BLAPV*");
                groupBox2.Visible = false;
                tblROMBindingSource2.Filter = NULL_FILTER;
                if (tblListVKLPRINVBindingSource.Filter != "group = 0") tblListVKLPRINVBindingSource.Filter = "group = 0";
            }
            else if (s == "TU")
            {
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка ТУ";
                // TU matches a single exact ID, with no wildcard, and uses the two-entry choice
                // list of group 1.
                tblROMBindingSource1.Filter = filter(_mask + "_BLTU");
                groupBox2.Visible = false;
                tblROMBindingSource2.Filter = NULL_FILTER;
                if (tblListVKLPRINVBindingSource.Filter != "group = 1") tblListVKLPRINVBindingSource.Filter = "group = 1";
            }
            else
            {
                groupBox1.Visible = false;
                groupBox2.Visible = false;
                tblROMBindingSource1.Filter = NULL_FILTER;
                tblROMBindingSource2.Filter = NULL_FILTER;
            }
            fNewGroupOK = true;
        }
        #endregion

        #region Управление редактированием данных
        /// <summary>
        /// Errors in the value column, such as a stored byte missing from the choice list, are
        /// cancelled without a message; errors in other columns are rethrown.
        /// </summary>
        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Не производить вывод ошибок
            if (e.ColumnIndex == 1) e.Cancel = true;
            else e.ThrowException = true;
        }
        private void dataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                OnEditData();
            }
        }
        /// <summary>
        /// After a value change the hidden onUpdate column is set so saveData picks up the row;
        /// AcceptChanges keeps row states unchanged because saving selects by onUpdate, not by
        /// RowState.
        /// </summary>
        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DataGridView dw = (DataGridView)sender;
                dw.Rows[e.RowIndex].Cells[2].Value = true;
                dw.EndEdit();
                dsMemory.Tables["tblROM"].AcceptChanges();
                OnEditData();
            }
        }
        #endregion 

        private void frmIDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits a half-finished cell edit first so isEdit is up to date before the prompt.
            if (dataGridView1.IsCurrentCellDirty) dataGridView1.EndEdit();
            if (dataGridView2.IsCurrentCellDirty) dataGridView2.EndEdit();
            // Yes writes and closes, No discards and closes, Cancel keeps the form open; after a
            // broken read no prompt is shown.
            if (!fClose)
                if (isEdit)
                {
                    DialogResult res = MessageBox.Show(this, strWasSave, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes) saveData();
                    else if (res == DialogResult.No) OnCancelEditData();
                    else e.Cancel = true;

                }
        }
        /// <summary>
        /// Zeroes data[0] of every loaded row except TDEMP, across all groups of the current DI,
        /// then writes at once if any value changed.
        /// </summary>
        private void buttonOffAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Отключить все назначения",
                this.Text, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                bool flag = false;
                foreach (dsMemory.tblROMRow row in (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("ID NOT LIKE '*_TDEMP'"))
                {
                    if (row.data[0] != 0)
                    {
                        row.BeginEdit();
                        row.data[0] = 0;
                        row.onUpdate = true;
                        row.EndEdit();
                        flag = true;
                    }
                }
                if (flag)
                {
                    dsMemory.Tables["tblROM"].AcceptChanges();
                    saveData();
                }
            }
        }

        /// <summary>
        /// On Cancel the old index is restored with the guard closed, so this handler does not run
        /// again for the rollback.
        /// </summary>
        private void listBoxDI_SelectedIndexChanged(object sender, EventArgs e)
        {
            // выйти, если нет выбранного элемента
            if (listBoxDI.SelectedIndex <= -1) return;
            // выйти, если новая группа не готова к работе
            if (!fNewGroupOK)
            {
                return;
            }
            // определить нужна ли запись
            if (isEdit)
            {
                DialogResult res = MessageBox.Show(this, strWasSave,
                    this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Yes) saveData();
                else if (res == DialogResult.No) OnCancelEditData();
                else
                {
                    fNewGroupOK = false;
                    listBoxDI.SelectedIndex = _DIIndex;
                    fNewGroupOK = true;
                    return;
                }
            }
            _DIIndex = listBoxDI.SelectedIndex;
            newDI();
        }
        /// <summary>
        /// Same save-or-rollback flow as for DI, but only the group filters change; newGroup still
        /// rereads tblROM.
        /// </summary>
        private void listBoxGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // выйти, если нет выбранного элемента
            if (listBoxGroup.SelectedIndex <= -1) return;
            // выйти, если новая группа не готова к работе
            if (!fNewGroupOK)
            {
                return;
            }
            // определить нужна ли запись
            if (isEdit)
            {
                DialogResult res = MessageBox.Show(this, strWasSave,
                    this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Yes) saveData();
                else if (res == DialogResult.No) OnCancelEditData();
                else
                {
                    fNewGroupOK = false;
                    listBoxGroup.SelectedIndex = _GroupIndex;
                    fNewGroupOK = true;
                    return;
                }
            }
            _GroupIndex = listBoxGroup.SelectedIndex;
            newGroup();
        }

        /// <summary>
        /// Adding 0.1 before rounding pushes halves upward despite the default round-half-to-even:
        /// 8.5 becomes 8.6 and rounds to 9, not 8.
        /// </summary>
        private void valueUpDownTDEMP_ValueChanged(object sender, EventArgs e)
        {
            if (tblROMBindingSourceTDEMP.Current != null)
            {
                decimal value = Math.Round(valueUpDownTDEMP.Value + 0.1m, 0);
                // Only values 0..250 are stored, matching the control maximum and fitting a byte.
                if (value >= 0 && value <= 250)
                {
                    dsMemory.tblROMRow row = (dsMemory.tblROMRow)((DataRowView)tblROMBindingSourceTDEMP.Current).Row;
                    row.BeginEdit();
                    row.data[0] = (byte)value;
                    row.onUpdate = true;
                    row.EndEdit();
                    dsMemory.Tables["tblROM"].AcceptChanges();
                    OnEditData();
                }
            }
        }
        /// <summary>
        /// Сохранить данные
        /// </summary>
        public void saveData()
        {
            // Subscribers are told before writing; rows are chosen by prefix and onUpdate, so
            // unchanged rows are not sent.
            OnStartSaveData();
            dsMemory.Tables["tblROM"].AcceptChanges();
            // записать
            dsMemory.tblROMRow[] carr = (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(ID like '$" + MASK_DATA + "*') AND (onUpdate = True)");
            writerRom.WriteData(carr, true, true, true);
            OnSaveData();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
           saveData();
        }
#endregion Обработчики контролов

        /// <summary>
        /// Copies every loaded row of the current DI to the chosen DI by swapping the mask prefix:
        /// with mask "$CNF_IDI_DI1" (length 12), "$CNF_IDI_DI1_BLOZ1" becomes "$CNF_IDI_DI2_BLOZ1".
        /// </summary>
        private void buttonCopyTo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Выставить настройки  " + comboBoxCopyTo.Text + " аналогично " + groupBoxDI.Text + "?",
                Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Pending edits of the source DI are written first so they are not left flagged.
                if (isEdit) saveData();
                this.Cursor = Cursors.WaitCursor;
                string dest = (string)comboBoxCopyTo.SelectedValue;
                dest = "$" + dest.Substring(1);
                int len = _mask.Length;
                dsMemory.tblROMRow[] carr = new dsMemory.tblROMRow[dsMemory.Tables["tblROM"].Rows.Count];
                dsMemory.tblROMRow row;
                for (int i = 0; i < dsMemory.Tables["tblROM"].Rows.Count; i++)
                {
                    row = (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows[i];
                    // New rows are created from the table schema but never added to tblROM, so the
                    // displayed DI stays unchanged; all of them are flagged and written.
                    carr[i] = (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].NewRow();
                    carr[i].ID = dest + row.ID.Substring(len);
                    carr[i].data = row.data;
                    carr[i].onUpdate = true;
                }
                OnStartSaveData();
                writerRom.WriteData(carr, true, true, true);                
                OnSaveData();
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Closing is deferred to the timer, since the break may come before the window handle
        /// exists.
        /// </summary>
        private void readerRom_BreakReadData(object sender, EventArgs e)
        {
            fClose = true;
            timer.Start();
        }

        /// <summary>
        /// Keeps ticking until the handle exists, then stops itself and closes the form.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (fClose)
            {
                if (IsHandleCreated)
                {
                    timer.Stop();
                    Close();
                }
            }
        }

        /// <summary>
        /// Once writing ends, row states are reset so the table holds no pending changes.
        /// </summary>
        private void writerRom_EndWrite(object sender, EventArgs e)
        {
            dsMemory.Tables["tblROM"].AcceptChanges();
        }

        /// <summary>
        /// Открыть список по первому клику
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the value column of a real row, and only while editing is allowed, opens its
            // drop-down on the first click.
            if (_info.onEdits)
                if (e.RowIndex > -1)
                    if (e.ColumnIndex == 1)
                    {
                        ((DataGridView)sender).BeginEdit(true);
                        ComboBox comboBox1 = (ComboBox)((DataGridView)sender).EditingControl;
                        comboBox1.DroppedDown = true;
                    }
        }

        /// <summary>
        /// Discards the pending flag and rereads the current DI from the device through newDI.
        /// </summary>
        public void refreshData()
        {
            if (isEdit) OnCancelEditData();
            newDI();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Unsaved changes would be lost, so refresh goes ahead only after OK.
            if (isEdit)
                if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!",
                    this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            refreshData();
        }
    }
}
