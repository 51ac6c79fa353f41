/*
 * A settings dialog that loads from the device every memory-map parameter whose ID starts with a
 * fixed prefix into the tblROM table of a dataset. It shows each value in controls bound by
 * PrmName and writes the edited rows back through writerRom. reLoad fills the controls while
 * fUserEdit is false, so their change handlers stay silent. Afterwards, each handler goes through
 * UpdateDataRow, which changes the row bytes, sets onUpdate and raises edit state. saveData sends
 * the rows flagged with onUpdate to the device. isEdit, the Save button and the parent's onEdits
 * flag together decide whether saving is offered, and fClose with the timer lets the form close
 * itself after a failed read.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    public class frmNCV : Form, IRequeryForm, IEditData
    {
        private const string strErr = "ERR"; // обозначение в combobox неопознанного параметра
        /// <summary>
        /// Shown from FormClosing when edits are pending: Yes saves, No discards the edit state,
        /// Cancel keeps the form open.
        /// </summary>
        private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";

        private MONITOR_PRIROVIA_DZ.Devices.dsMemory dsMemory;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ImageList imageList;
        private MONITOR_PRIROVIA_DZ.Devices.WriterRom writerRom;
        private MONITOR_PRIROVIA_DZ.Devices.ReaderRom readerRom;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonRefresh;
        private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxBR_VKL;

        protected Devices.PRIROVIA_DZ _dev;
        protected ParentInfo _info;

        /// <summary>
        /// Prefix of every row ID this form handles; GetRowData appends a control's PrmName, so
        /// PrmName "BR" looks up key "$CNF_NCV_BR". reLoad also passes it to readerRom.ReadData to
        /// choose which parameters to read.
        /// </summary>
        private string MASK_DATA {
            get { return "$CNF_NCV_"; }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNCV));
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.prmCheckBoxBR_VKL = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            this.SuspendLayout();
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "DocToDev.ico");
            this.imageList.Images.SetKeyName(1, "Copy.ico");
            this.imageList.Images.SetKeyName(2, "Refresh.ico");
            // 
            // writerRom
            // 
            this.writerRom.currentMap = null;
            this.writerRom.DataArrays = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
            this.writerRom.Dew = null;
            this.writerRom.ParentControl = this;
            this.writerRom.EndWrite += new System.EventHandler(this.writerRom_EndWrite);
            // 
            // readerRom
            // 
            this.readerRom.Address = ((uint)(0u));
            this.readerRom.Bytes = 0;
            this.readerRom.currentMap = null;
            this.readerRom.Dew = null;
            this.readerRom.ParentControl = this;
            this.readerRom.BreakReadData += new System.EventHandler(this.readerRom_BreakReadData);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.ImageKey = "DocToDev.ico";
            this.buttonSave.ImageList = this.imageList;
            this.buttonSave.Location = new System.Drawing.Point(197, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(83, 25);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Запись";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.ImageKey = "Refresh.ico";
            this.buttonRefresh.ImageList = this.imageList;
            this.buttonRefresh.Location = new System.Drawing.Point(197, 43);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            this.buttonRefresh.TabIndex = 11;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // prmCheckBoxBR_VKL
            // 
            this.prmCheckBoxBR_VKL.AutoSize = true;
            this.prmCheckBoxBR_VKL.Location = new System.Drawing.Point(12, 17);
            this.prmCheckBoxBR_VKL.Name = "prmCheckBoxBR_VKL";
            this.prmCheckBoxBR_VKL.PrmName = "BR";
            this.prmCheckBoxBR_VKL.Size = new System.Drawing.Size(170, 17);
            this.prmCheckBoxBR_VKL.TabIndex = 12;
            this.prmCheckBoxBR_VKL.Text = "Разрешение работы НЦЭВО";
            this.prmCheckBoxBR_VKL.UseVisualStyleBackColor = true;
            this.prmCheckBoxBR_VKL.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // frmNCV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 80);
            this.Controls.Add(this.prmCheckBoxBR_VKL);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCNF_NCV";
            this.Text = "НЦЭВО";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNCV_FormClosing);
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent must run first so readerRom and writerRom exist before their Dew is
        /// assigned. The handler is removed on FormClosed so the shared info object stops calling
        /// into a closed form.
        /// </summary>
        public frmNCV(Devices.PRIROVIA_DZ dev, Devices.dsMemory ds, ParentInfo info)
        {
            InitializeComponent();
            initComponents();
            readerRom.Dew = dev;
            writerRom.Dew = dev;
            _dev = dev;
            _info = info;
            _info.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged);
            // Removing works with a fresh delegate instance because delegate equality compares the
            // target object and method, not the instance.
            this.FormClosed += delegate { _info.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged); };
        }

        #region IEditData
        /// <summary>
        /// When true, FormClosing skips the unsaved-changes prompt and timer_Tick is allowed to
        /// close the form.
        /// </summary>
        private bool fClose = false; // признак закрытия формы
        /// <summary>
        /// Without it, setting Checked or Text during reLoad would fire the change handlers and
        /// mark freshly loaded data as edited.
        /// </summary>
        private bool fUserEdit = false; // признак режима обновления значений (если данные обновляем сами, то в таком событиии не надо реагировать и выставлять флажок изменений)


        /// <summary>
        /// Событие, вызываемое при внесении любых данных в dataset
        /// </summary>
        public event EventHandler EditData;
        /// <summary>
        /// Событие, вызываемое при начале записи данных в устройство
        /// </summary>
        public event EventHandler StartSaveData;
        /// <summary>
        /// Событие, вызываемое после записи данных в устройство
        /// </summary>
        public event EventHandler SaveData;
        /// <summary>
        /// Enables Save without looking at _info.onEdits; the next info_PropertyChanged
        /// recalculates the button from both flags.
        /// </summary>
        private void OnEditData()
        {
            this.isEdit = true;

            buttonSave.Enabled = true;
            if (EditData != null) EditData(this, new EventArgs());
        }
        private void OnStartSaveData()
        {
            if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
        }
        /// <summary>
        /// Called right after WriteData returns, so the edit state and Save button are cleared as
        /// soon as the write call ends.
        /// </summary>
        private void OnSaveData()
        {
            isEdit = false;

            buttonSave.Enabled = false;
            if (SaveData != null) SaveData(this, new EventArgs());
        }


        public event EventHandler CancelEditData;
        /// <summary>
        /// Clears only the edit state and leaves the changed rows in the dataset; refreshData
        /// reloads them afterwards, and on closing the form simply goes away.
        /// </summary>
        private void OnCancelEditData()
        {
            isEdit = false;

            buttonSave.Enabled = false;
            if (CancelEditData != null) CancelEditData(this, new EventArgs());
        }

        private bool isedit = false;
        /// <summary>
        /// true - если в датасете есть несохраненные данные
        /// </summary>
        public bool isEdit { get { return isedit; } private set { isedit = value; } }
        #endregion

        #region IRequeryForm
        /// <summary>
        /// Both sync calls always run, even when the first returns true; the result is true if
        /// either reports true.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool fl = false;
            if (readerRom.sync()) fl = true;
            if (writerRom.sync()) fl = true;
            return fl;
        }

        public bool isRequery()
        {
            return true;
        }
        #endregion

        #region events
        /// <summary>
        /// Any property change recomputes the Save button, so it is enabled only when editing is
        /// allowed and unsaved edits exist; control enabling is redone only for "onEdits".
        /// </summary>
        private void info_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "onEdits")
            { // признак доступности компонентов для редактирования
                EditsEnabled();
            }
            buttonSave.Enabled = (_info.onEdits && isEdit);
        }

        /// <summary>
        /// Closing is deferred to the timer, and timer_Tick closes only once the window handle
        /// exists, so a break during load does not try to close a form that is not yet shown.
        /// </summary>
        private void readerRom_BreakReadData(object sender, EventArgs e)
        {
            fClose = true;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (fClose)
                if (this.IsHandleCreated)
                {
                    timer.Stop();
                    this.Close();
                }
        }

        private void writerRom_EndWrite(object sender, EventArgs e)
        {
            // помечаем все как сохраненные
            dsMemory.Tables["tblROM"].AcceptChanges();
        }

        private delegate void voidDelegate();
        /// <summary>
        /// Changes are accepted before selecting, so the rows are found by their onUpdate flag set
        /// in UpdateDataRow, not by row state. OnStartSaveData fires before the write and
        /// OnSaveData after it.
        /// </summary>
        public void saveData()
        {
            OnStartSaveData();
            // помечаем все как обновленное
            dsMemory.Tables["tblROM"].AcceptChanges();
            // отбираем только помеченное на обновление
            Devices.dsMemory.tblROMRow[] rows = (Devices.dsMemory.tblROMRow[])(dsMemory.Tables["tblROM"].Select("(onUpdate = True)"));
            // запись в устройство
            writerRom.WriteData(rows, true, true, true);
            OnSaveData();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }
        /// <summary>
        /// Skipped entirely when the form is closing itself (fClose) or nothing is edited.
        /// </summary>
        private void frmNCV_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!fClose)
                if (isEdit)
                {
                    DialogResult rez = MessageBox.Show(this, strWasSave, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (rez == DialogResult.Yes) saveData();
                    else
                        if (rez == DialogResult.No) OnCancelEditData();
                        else
                            e.Cancel = true;
                }
        }

        private void frm_Load(object sender, EventArgs e)
        {
            // Control enabling is applied before the values are loaded.
            EditsEnabled();
            reLoad();
        }

        /// <summary>
        /// Перезагрузка данных
        /// </summary>
        public void refreshData()
        {
            // The edit state is cleared before reloading; reLoad replaces the table contents
            // anyway.
            if (isEdit) OnCancelEditData();
            reLoad();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Only OK continues; any other answer keeps the edits and skips the reload.
            if (isEdit)
                if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            refreshData();
        }
        #endregion

        #region methods
        /// <summary>
        /// Возвращает строку из DataSet по имени параметра
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        private Devices.dsMemory.tblROMRow GetRowData(string prm)
        {
            // Rows.Find searches the table's primary key and returns null when no row has that ID.
            return (Devices.dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
        }

        /// <summary>
        /// Возвращает строки из по имени параметра 
        /// </summary>
        /// <param name="prm"></param>
        /// <returns></returns>
        private Devices.dsMemory.tblROMRow[] GetRowsData(string prm)
        {
            // The trailing * makes this a prefix match: prm "NAME" selects both "$CNF_NCV_NAME1"
            // and "$CNF_NCV_NAME12".
            return (Devices.dsMemory.tblROMRow[])(dsMemory.Tables["tblROM"].Select("ID LIKE '" + MASK_DATA + prm + "*'"));
        }

        /// <summary>
        /// Возвращает строковую информацию заданной длины по переданному префиксу параметра
        /// </summary>
        /// <param name="prm">префикс параметра</param>
        /// <returns></returns>
        private string GetStrData(string prm, int length)
        {
            // A string is stored one character per row, numbered from 1. For example, prm "S" with
            // length 3 reads rows S1, S2 and S3, decodes them with the system default code page,
            // and trims the 0x20 padding written by UpdateDataRow.
            string s = "";
            for (int i = 0; i < length; i++)
            {
                s += System.Text.Encoding.Default.GetString(GetRowData(prm + (i + 1).ToString()).data);
            }
            return s.Trim();
        }

        /// <summary>
        /// Обновление информации
        /// </summary>
        /// <param name="prm"></param>
        /// <param name="bytes"></param>
        private void UpdateDataRow(string prm, byte[] bytes)
        {
            if (fUserEdit)
            {
                Devices.dsMemory.tblROMRow rw = GetRowData(prm);
                // Callers must supply exactly as many bytes as the row holds; any mismatch throws
                // instead of resizing the row.
                if (rw.data.Length != bytes.Length) throw new NotImplementedException();
                rw.BeginEdit();
                rw.data = bytes;
                rw.onUpdate = true;
                rw.EndEdit();

                OnEditData();
            }
        }

        /// <summary>
        /// Обновление бита информации
        /// </summary>
        /// <param name="prm"></param>
        /// <param name="bytes"></param>
        private void UpdateDataRow(string prm, int bitNumber, bool value)
        {
            if (fUserEdit)
            {
                Devices.dsMemory.tblROMRow rw = GetRowData(prm);
                if (rw.data.Length != 1) throw new NotImplementedException();
                rw.BeginEdit();
                // The bit is written into the row's existing one-byte array instead of replacing
                // it.
                Ex.match.dec2bin.setBit(value, rw.data, bitNumber, 0);
                rw.onUpdate = true;
                rw.EndEdit();

                OnEditData();
            }
        }

        /// <summary>
        /// Обновление строковой информации
        /// </summary>
        /// <param name="prm"></param>
        /// <param name="bytes"></param>
        private void UpdateDataRow(string prm, int length, string str)
        {
            if (fUserEdit)
            {
                Devices.dsMemory.tblROMRow rw;
                // Extra characters beyond length are dropped, and missing ones become spaces. For
                // example, length 4 with "AB" writes "A", "B", " ", " ".
                for (int i = 0; i < length; i++)
                {
                    rw = GetRowData(prm + (i + 1).ToString());
                    if (rw.data.Length != 1) throw new NotImplementedException();
                    rw.BeginEdit();
                    if (str.Length > i) rw.data = System.Text.Encoding.Default.GetBytes(str.Substring(i, 1));
                    else rw.data = new byte[] { 0x20 };
                    rw.onUpdate = true;
                    rw.EndEdit();
                }
                // Raised once for the whole string, not once per character row.
                OnEditData();
            }
        }

        /// <summary>
        /// доступность компонентов для редактирования
        /// </summary>
        private void EditsEnabled()
        {
            // Only direct children of the form are checked, and the type must match exactly, so
            // subclasses of these controls are not switched.
            foreach (Control ctl in this.Controls)
                if (ctl.GetType() == typeof(Ex.ValueUpDown) || ctl.GetType() == typeof(Ex.PrmComboBox) || ctl.GetType() == typeof(Ex.PrmTextBox) || ctl.GetType() == typeof(Ex.PrmCheckBox))
                    if (ctl.Enabled != _info.onEdits) ctl.Enabled = _info.onEdits;
        }

        private void initComponents()
        {
        }

        /// <summary>
        /// перезагрузка значений в интерфейс
        /// </summary>
        private void reLoad()
        {
            // fUserEdit is turned off first so the controls filled below do not mark data as
            // edited, and it is turned back on only at the very end.
            fUserEdit = false;
            dsMemory.Tables["tblROM"].Clear();
            dsMemory.Tables["tblROM"].AcceptChanges();

            if (!readerRom.ReadData((Devices.dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], MASK_DATA, -1))
            { // читаем заданные по маске настроечные параметры, если их нет, то возвращаем false
                MessageBox.Show(this, "В карте памяти отсутствуют параметры " + MASK_DATA + "... Дальнейшая работа невозможна.", this.Text);
                // Setting fClose first lets the timer-driven Close skip the unsaved-changes
                // prompt.
                fClose = true;
                timer.Start();
                return;
            }

            // Returning here leaves fUserEdit false, so control changes are ignored until a later
            // reload succeeds.
            if (!readerRom.IsReadOK) // проверяем признак успешного завершения выполнения комманд чтения
                return;

            Ex.ValueUpDown cntrlValueUpDown;
            Ex.PrmComboBox cntrlPrmComboBox;
            Ex.PrmTextBox cntrlPrmTextBox;
            Ex.PrmCheckBox cntrlPrmCheckBox;
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.GetType() == typeof(Ex.ValueUpDown))
                {
                    cntrlValueUpDown = (Ex.ValueUpDown)ctrl;
                    // A ValueUpDown is filled only if it has a digit layout (IntPart or Fraction
                    // above zero) and a parameter name.
                    if (cntrlValueUpDown.IntPart > 0 || cntrlValueUpDown.Fraction > 0)
                        if (cntrlValueUpDown.PrmName != "")
                            cntrlValueUpDown.setValue(GetRowData(cntrlValueUpDown.PrmName).data, 0);
                }
                else if (ctrl.GetType() == typeof(Ex.PrmComboBox))
                {
                    cntrlPrmComboBox = (Ex.PrmComboBox)ctrl;
                    if (cntrlPrmComboBox.PrmName != "")
                    {
                        // Only the first byte of the row is used; when no item carries that value,
                        // SelectedIndex stays -1 and the box shows strErr.
                        cntrlPrmComboBox.SelectedValue = GetRowData(cntrlPrmComboBox.PrmName).data[0];
                        if (cntrlPrmComboBox.SelectedIndex == -1)
                            cntrlPrmComboBox.Text = strErr;
                    }
                }
                else if (ctrl.GetType() == typeof(Ex.PrmTextBox))
                {
                    cntrlPrmTextBox = (Ex.PrmTextBox)ctrl;
                    if (cntrlPrmTextBox.PrmName != "")
                        cntrlPrmTextBox.Text = GetStrData(cntrlPrmTextBox.PrmName, cntrlPrmTextBox.PrmLength);
                }
                else if (ctrl.GetType() == typeof(Ex.PrmCheckBox))
                {
                    cntrlPrmCheckBox = (Ex.PrmCheckBox)ctrl;
                    if (cntrlPrmCheckBox.PrmName != "")
                    {
                        cntrlPrmCheckBox.Checked = Ex.match.dec2bin.bit(GetRowData(cntrlPrmCheckBox.PrmName).data, cntrlPrmCheckBox.BitNumber, 0);
                    }
                }
            }
            fUserEdit = true;
        }

        private void valueUpDown_ValueChanged(object sender, EventArgs e)
        {
            Ex.ValueUpDown cntrlValueUpDown = (Ex.ValueUpDown)sender;
            UpdateDataRow(cntrlValueUpDown.PrmName, cntrlValueUpDown.getBin());
        }

        private void prmComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ex.PrmComboBox cntrlPrmComboBox = (Ex.PrmComboBox)sender;
            // With no item selected, for example while strErr is shown, nothing is written; the
            // cast expects each item's value to be a byte.
            if (cntrlPrmComboBox.SelectedIndex > -1)
                UpdateDataRow(cntrlPrmComboBox.PrmName, new byte[] { (byte)cntrlPrmComboBox.SelectedValue });
        }

        private void prmTextBox_TextChanged(object sender, EventArgs e)
        {
            Ex.PrmTextBox cntrlPrmTextBox = (Ex.PrmTextBox)sender;
            // The whole text is rewritten across PrmLength character rows on every change.
            UpdateDataRow(cntrlPrmTextBox.PrmName, cntrlPrmTextBox.PrmLength, cntrlPrmTextBox.Text);
        }

        private void prmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Ex.PrmCheckBox cntrlPrmCheckBox = (Ex.PrmCheckBox)sender;
            // Maps the check box to one bit of a one-byte parameter row; UpdateDataRow throws if
            // the row is longer.
            UpdateDataRow(cntrlPrmCheckBox.PrmName, cntrlPrmCheckBox.BitNumber, cntrlPrmCheckBox.Checked);
        }
        #endregion
    }
}
