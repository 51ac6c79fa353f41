/*
 * A fixed dialog that shows and edits four one-byte device settings, a settings group and three
 * inputs, held as rows of the tblROM table whose IDs start with "$CNF_GUS_". On load, reLoad has
 * readerRom fill the table and then copies each row's bytes into the top-level Prm controls whose
 * PrmName completes the ID, with fUserEdit off so those assignments do not count as edits. After
 * that, control change events go through UpdateDataRow, which rewrites the row, sets its onUpdate
 * flag and raises EditData. saveData hands the flagged rows to writerRom and raises SaveData. The
 * shared ParentInfo's onEdits value enables or disables the controls and the save button, and a
 * failed read closes the form through the timer.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.Ex.match;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    /// <summary>
    /// isEdit and the EditData, StartSaveData, SaveData and CancelEditData events report the form's
    /// edit state to whoever subscribes.
    /// </summary>
    public class frmGUS : Form, IRequeryForm, IEditData
    {
        protected PRIROVIA_DZ _dev;
        protected ParentInfo _info;

        /// <summary>
        /// Text shown in a combo box when the device value has no matching list entry.
        /// </summary>
        const string strErr = "ERR";
        /// <summary>
        /// Question asked on closing while unsaved edits exist.
        /// </summary>
        const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";
        /// <summary>
        /// Set when the form must close without the unsaved-changes prompt; timer_Tick polls it so
        /// Close runs only once the window handle exists.
        /// </summary>
        bool fClose = false;
        /// <summary>
        /// False while reLoad pushes device values into controls, so the change events those
        /// assignments fire are not recorded as edits.
        /// </summary>
        bool fUserEdit = false;

        #region Designer ...

        private System.ComponentModel.IContainer components = null;
        private dsMemory dsMemory;
        private System.Windows.Forms.Timer timer;
        private ImageList imageList;
        private WriterRom writerRom;
        private ReaderRom readerRom;
        private Button buttonSave;
        private Button buttonRefresh;
        private PrmComboBox prmComboBoxGRP;
        private Label label1;
        private PrmComboBox prmComboBoxINPA;
        private Label label2;
        private PrmComboBox prmComboBoxINPC;
        private Label label4;
        private PrmComboBox prmComboBoxINPB;
        private Label label3;

        /// <summary>
        /// The form subscribed to _info.PropertyChanged in its constructor; unsubscribing here
        /// stops _info from keeping the disposed form alive and calling into its disposed buttons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_info != null))
            {
                _info.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGUS));
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.prmComboBoxGRP = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.prmComboBoxINPA = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.prmComboBoxINPB = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.prmComboBoxINPC = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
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
            this.buttonSave.Location = new System.Drawing.Point(182, 12);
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
            this.buttonRefresh.Location = new System.Drawing.Point(182, 43);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            this.buttonRefresh.TabIndex = 11;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Группа уставок";
            // 
            // prmComboBoxGRP
            // 
            this.prmComboBoxGRP.DisplayMember = "txt";
            this.prmComboBoxGRP.FormattingEnabled = true;
            this.prmComboBoxGRP.Location = new System.Drawing.Point(103, 15);
            this.prmComboBoxGRP.Name = "prmComboBoxGRP";
            this.prmComboBoxGRP.PrmName = "GRP";
            this.prmComboBoxGRP.Size = new System.Drawing.Size(63, 21);
            this.prmComboBoxGRP.TabIndex = 13;
            this.prmComboBoxGRP.ValueMember = "data";
            this.prmComboBoxGRP.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Вход A";
            // 
            // prmComboBoxINPA
            // 
            this.prmComboBoxINPA.DisplayMember = "txt";
            this.prmComboBoxINPA.FormattingEnabled = true;
            this.prmComboBoxINPA.Location = new System.Drawing.Point(103, 42);
            this.prmComboBoxINPA.Name = "prmComboBoxINPA";
            this.prmComboBoxINPA.PrmName = "INPA";
            this.prmComboBoxINPA.Size = new System.Drawing.Size(63, 21);
            this.prmComboBoxINPA.TabIndex = 13;
            this.prmComboBoxINPA.ValueMember = "data";
            this.prmComboBoxINPA.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Вход B";
            // 
            // prmComboBoxINPB
            // 
            this.prmComboBoxINPB.DisplayMember = "txt";
            this.prmComboBoxINPB.FormattingEnabled = true;
            this.prmComboBoxINPB.Location = new System.Drawing.Point(103, 69);
            this.prmComboBoxINPB.Name = "prmComboBoxINPB";
            this.prmComboBoxINPB.PrmName = "INPB";
            this.prmComboBoxINPB.Size = new System.Drawing.Size(63, 21);
            this.prmComboBoxINPB.TabIndex = 13;
            this.prmComboBoxINPB.ValueMember = "data";
            this.prmComboBoxINPB.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Вход C";
            // 
            // prmComboBoxINPC
            // 
            this.prmComboBoxINPC.DisplayMember = "txt";
            this.prmComboBoxINPC.FormattingEnabled = true;
            this.prmComboBoxINPC.Location = new System.Drawing.Point(103, 96);
            this.prmComboBoxINPC.Name = "prmComboBoxINPC";
            this.prmComboBoxINPC.PrmName = "INPC";
            this.prmComboBoxINPC.Size = new System.Drawing.Size(63, 21);
            this.prmComboBoxINPC.TabIndex = 13;
            this.prmComboBoxINPC.ValueMember = "data";
            this.prmComboBoxINPC.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
            // 
            // frmGUS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 128);
            this.Controls.Add(this.prmComboBoxINPC);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.prmComboBoxINPB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.prmComboBoxINPA);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.prmComboBoxGRP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGUS";
            this.Text = "Группа уставок";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGUS_FormClosing);
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// initComponents must follow InitializeComponent because it fills the combo boxes created
        /// there; its DataSource assignments fire SelectedIndexChanged, which is ignored because
        /// fUserEdit is still false.
        /// </summary>
        public frmGUS(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
        {
            InitializeComponent();
            initComponents();

            readerRom.Dew = dev;
            writerRom.Dew = dev;
            _dev = dev;
            _info = info;

            _info.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged);
        }

        /// <summary>
        /// Prefix of every row ID this form uses; for example, PrmName "GRP" maps to the row
        /// "$CNF_GUS_GRP".
        /// </summary>
        string MASK_DATA { get { return "$CNF_GUS_"; } }


        #region Data ...
        

        /// <summary>
        /// True from the first recorded edit until a save or cancel; it changes only through
        /// OnEditData, OnSaveData and OnCancelEditData.
        /// </summary>
        bool _isEdit;
        public bool isEdit
        {
            get { return _isEdit; }
            private set { _isEdit = value; }
        }

        public event EventHandler EditData;
        public event EventHandler StartSaveData;
        void OnStartSaveData()
        {
            if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
        }
        public event EventHandler SaveData;
        void OnEditData()
        {
            isEdit = true;
            buttonSave.Enabled = true;
            if (EditData != null) EditData(this, new EventArgs());
        }
        void OnSaveData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (SaveData != null) SaveData(this, new EventArgs());
        }
        public event EventHandler CancelEditData;
        void OnCancelEditData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (CancelEditData != null) CancelEditData(this, new EventArgs());
        }
        /// <summary>
        /// Both sync calls always run because they are separate ifs; the result is true if either
        /// reports true, and the two parameters are not used.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool Ok = false;

            if (readerRom.sync()) Ok = true;
            if (writerRom.sync()) Ok = true;

            return Ok;
        }
        public bool isRequery() { return true; }
        #endregion

        #region EventHandlers ...

        /// <summary>
        /// An onEdits change re-enables or disables the edit controls; for any property, the save
        /// button is enabled only while edits are allowed and unsaved edits exist.
        /// </summary>
        void info_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "onEdits")
            {
                EditsEnabled();
            }
            buttonSave.Enabled = _info.onEdits && isEdit;
        }

        /// <summary>
        /// Closing is deferred to the timer rather than done here, and fClose suppresses the save
        /// prompt.
        /// </summary>
        void readerRom_BreakReadData(object sender, EventArgs e)
        {
            fClose = true;
            timer.Start();
        }
        void timer_Tick(object sender, EventArgs e)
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
        /// Once writing finishes, the table's pending changes are committed.
        /// </summary>
        void writerRom_EndWrite(object sender, EventArgs e)
        {
            dsMemory.Tables["tblROM"].AcceptChanges();
        }

        /// <summary>
        /// The changes are committed first, then rows are chosen by their onUpdate flag rather than
        /// by RowState, and OnSaveData clears isEdit as soon as WriteData returns.
        /// </summary>
        public void saveData()
        {
            OnStartSaveData();
            dsMemory.Tables["tblROM"].AcceptChanges();
            dsMemory.tblROMRow[] rows = (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)");
            writerRom.WriteData(rows, true, true, true);
            OnSaveData();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }
        /// <summary>
        /// Yes saves before closing, No clears the edit state and closes, and Cancel keeps the form
        /// open; when fClose is set, none of this applies.
        /// </summary>
        private void frmGUS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!fClose)
                if (isEdit)
                {
                    DialogResult dr = MessageBox.Show(this, strWasSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes) saveData();
                    else if (dr == DialogResult.No) OnCancelEditData();
                    else e.Cancel = true;
                }
        }

        delegate void voidDelegate();
        void frm_Load(object sender, EventArgs e)
        {
            EditsEnabled();
            reLoad();
        }
        /// <summary>
        /// Clearing the edit state first and then reloading discards any edits the device has not
        /// yet received.
        /// </summary>
        public void refreshData()
        {
            if (isEdit) OnCancelEditData();
            reLoad();
        }
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // With unsaved edits, the refresh goes ahead only if the user answers OK.
            if (isEdit) if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            refreshData();
        }


        /// <summary>
        /// Rows.Find looks up the table's primary key; for example, "INPA" finds "$CNF_GUS_INPA".
        /// Callers read .data straight away, so the row must exist.
        /// </summary>
        dsMemory.tblROMRow GetRowData(string prm)
        {
            return (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
        }
        dsMemory.tblROMRow[] GetRowsData(string prm)
        {
            // Prefix match; for example, "INP" returns every row whose ID starts with
            // "$CNF_GUS_INP".
            return (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("ID LIKE '" + MASK_DATA + prm + "*'");
        }
        /// <summary>
        /// Reads the rows prm1 to prmN, decodes each with Encoding.Default, joins them and trims
        /// the result; for example, prm "N" with length 3 reads N1, N2 and N3.
        /// </summary>
        string GetStrData(string prm, int length)
        {
            string Ret = "";
            for (int i = 0; i < length; i++)
            {
                Ret += System.Text.Encoding.Default.GetString(GetRowData(prm + (i+1).ToString()).data);
            }
            return Ret.Trim();
        }

        /// <summary>
        /// Replaces the whole byte array only when its length equals the stored one, and otherwise
        /// throws InvalidOperationException.
        /// </summary>
        void UpdateDataRow(string prm, byte[] bytes)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData(prm);
                if (row.data.Length != bytes.Length) throw new InvalidOperationException();
                row.BeginEdit();
                row.data = bytes;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }
        /// <summary>
        /// Works only on a one-byte row, changing bit bitNumber within it.
        /// </summary>
        void UpdateDataRow(string prm, int bitNumber, bool value)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData(prm);
                if (row.data.Length != 1) throw new InvalidOperationException();
                row.BeginEdit();
                dec2bin.setBit(value, row.data, bitNumber, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }
        /// <summary>
        /// Each character goes into its own one-byte row, and missing positions are padded with
        /// 0x20; for example, "AB" with length 4 becomes 'A','B',' ',' '. If a row that is not one
        /// byte throws, the earlier rows stay changed.
        /// </summary>
        void UpdateDataRow(string prm, int length, string str)
        {
            if (fUserEdit)
            {
                int ii = 0;
                dsMemory.tblROMRow row;
                for (; ii < length; ii++)
                {
                    row = GetRowData(prm + (ii+1).ToString());
                    if (row.data.Length == 1)
                    {
                        row.BeginEdit();
                        if (str.Length > ii) row.data = System.Text.Encoding.Default.GetBytes(str.Substring(ii, 1));
                        else row.data = new byte[] { 0x20 };
                        row.onUpdate = true;
                        row.EndEdit();
                    }
                    else throw new InvalidOperationException();
                }
                OnEditData();
            }
        }
        /// <summary>
        /// Only direct children of the form whose exact type matches are affected, so subclasses
        /// and nested controls are skipped; Enabled is written only when it differs.
        /// </summary>
        void EditsEnabled()
        {
            foreach (Control c in Controls)
            {
                if (c.GetType() == typeof(ValueUpDown) 
                    || c.GetType() == typeof(PrmComboBox) 
                    || c.GetType() == typeof(PrmTextBox)
                    || c.GetType() == typeof(PrmCheckBox)
                    )
                    if (c.Enabled != _info.onEdits) c.Enabled = _info.onEdits;
            }
        }
        private void initComponents()
        {
            listItem[] Items = new listItem[7];
            // Entries 0 to 5 hold values 1 to 6, shown as "  1" to "  6"; the last entry, index 6,
            // holds value 0.
            for (byte i = 1; i < Items.Length; i++)
            {
                Items[i - 1] = new listItem(i, "  " + i.ToString("0"));
            }
            Items[Items.Length - 1] = new listItem(0, "по DI");
            prmComboBoxGRP.DataSource = Items;

            // Values 1 to 44, shown as DI01 to DI44.
            Items = new listItem[44];
            for (byte i = 1; i < Items.Length + 1; i++)
            {
                Items[i - 1] = new listItem(i, "DI" + i.ToString("00"));
            }
            prmComboBoxINPA.DataSource = Items;

            // Index 0 holds value 0, and indices 1 to 44 hold DI01 to DI44.
            Items = new listItem[45];
            Items[0] = new listItem(0, "Откл");
            for (byte i = 1; i < Items.Length; i++)
            {
                Items[i] = new listItem(i, "DI" + i.ToString("00"));
            }
            // A separate array gives INPB its own CurrencyManager in the form's BindingContext;
            // with the same array, INPB and INPC would share one selection.
            prmComboBoxINPB.DataSource = Items.Clone();
            prmComboBoxINPC.DataSource = Items;
        }
        /// <summary>
        /// fUserEdit is turned off for the whole load and turned back on only after every control
        /// has been filled.
        /// </summary>
        void reLoad()
        {
            fUserEdit = false;
            // Clear followed by AcceptChanges leaves an empty table with no pending row states
            // before the read.
            dsMemory.Tables["tblROM"].Clear();
            dsMemory.Tables["tblROM"].AcceptChanges();
            // With no "$CNF_GUS_" parameters, the form cannot work, so it shows a message and
            // closes through the timer.
            if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], MASK_DATA, -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры " + MASK_DATA + "... Дальнейшая работа невозможна.", Text);
                fClose = true; timer.Start(); return;
            }
            // When the read is not OK, the method returns with fUserEdit still false, so later
            // control changes are not recorded.
            if (!readerRom.IsReadOK) return;

            foreach (Control c in Controls)
            {
                if (c.GetType() == typeof(ValueUpDown))
                {
                    ValueUpDown edit = (ValueUpDown)c;
                    // Only editors with a nonzero IntPart or Fraction and a PrmName are filled.
                    if ((edit.IntPart > 0) || (edit.Fraction > 0))
                        if (edit.PrmName != "") edit.setValue(GetRowData(edit.PrmName).data, 0);
                }
                else if (c.GetType() == typeof(PrmComboBox))
                {
                    PrmComboBox PrmCB = (PrmComboBox)c;
                    if (PrmCB.PrmName != "")
                    {
                        // The first byte selects the list entry with that value; a value with no
                        // entry, for example GRP = 7, leaves SelectedIndex at -1, and "ERR" is
                        // shown.
                        PrmCB.SelectedValue = GetRowData(PrmCB.PrmName).data[0];
                        if (PrmCB.SelectedIndex == -1 ) PrmCB.Text = strErr;
                    }
                }
                else if (c.GetType() == typeof(PrmTextBox))
                {
                    PrmTextBox PrmCB = (PrmTextBox)c;
                    if (PrmCB.PrmName != "")
                        PrmCB.Text = GetStrData(PrmCB.PrmName, PrmCB.PrmLength);
                }
                else if (c.GetType() == typeof(PrmCheckBox))
                {
                    PrmCheckBox PrmChB = (PrmCheckBox)c;
                    if (PrmChB.PrmName != "")
                    {
                        PrmChB.Checked = dec2bin.bit(GetRowData(PrmChB.PrmName).data, PrmChB.BitNumber, 0);
                    }
                }
            }
            fUserEdit = true;
        }

        void valueUpDown_ValueChanged(object sender, EventArgs e)
        {
            ValueUpDown edit = (ValueUpDown)sender;
            UpdateDataRow(edit.PrmName, edit.getBin());
        }
        void prmComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrmComboBox cb = (PrmComboBox)sender;
            // Nothing is recorded while no entry is selected, for example while "ERR" is shown.
            if (cb.SelectedIndex > -1) UpdateDataRow(cb.PrmName, new byte[] { (byte)cb.SelectedValue});
        }
        void prmTextBox_TextChanged(object sender, EventArgs e)
        {
            PrmTextBox tb = (PrmTextBox)sender;
            UpdateDataRow(tb.PrmName, tb.PrmLength, tb.Text);
        }
        void prmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PrmCheckBox cb = (PrmCheckBox)sender;
            UpdateDataRow(cb.PrmName, cb.BitNumber, cb.Checked);
        }

        #endregion
    }
}
