/*
 * Loads a block of device memory parameters into the dsMemory table, pushes each value into the
 * parameter controls found anywhere in the form's control tree, and turns user edits back into
 * table rows flagged for writing. reLoad clears the table and reads it through readerRom. It then
 * fills the controls with fUserEdit off, so those fills are not taken for edits. After that, each
 * control change updates its row, sets onUpdate and raises EditData. saveData writes the flagged
 * rows through writerRom, closing or refreshing with unsaved edits asks the user first, and
 * whether controls can be edited follows the onEdits property of the shared ParentInfo.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    public partial class frmBlank : Form, IRequeryForm, IEditData
    {

        /// <summary>
        /// Shown in a combo box when the device byte matches none of its items.
        /// </summary>
        private const string strErr = "ERR";
        protected virtual string MASK_DATA { get { return "$CNF_"; } }
        /// <summary>
        /// Asked on closing with unsaved edits: Yes writes them, No discards them, Cancel keeps the
        /// window open.
        /// </summary>
        private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\n"+
                                          "Записать в устройство эти изменения?";

        protected PRIROVIA_DZ _dev;
        protected ParentInfo _info;

        /// <summary>
        /// Set when reading is broken off; it makes the timer close the form and skips the
        /// unsaved-changes prompt.
        /// </summary>
        private bool fClose = false;
        /// <summary>
        /// Gate for every UpdateDataRow overload. It is false while setData fills controls from the
        /// table, and it stays false when a read does not finish, so control events change no rows.
        /// </summary>
        protected bool fUserEdit = false;
                
        public frmBlank(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
        {
            InitializeComponent();
            initComponents();
            // The designer sets Dew to null on both components, so the device can only be assigned
            // after InitializeComponent.
            readerRom.Dew = dev;
            writerRom.Dew = dev;
            _dev = dev;
            _info = info;
            _info.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged);
        }

        /// <summary>
        /// True from the first user edit until a save or a cancel; only OnEditData, OnSaveData and
        /// OnCancelEditData change it.
        /// </summary>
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
        /// Enables Save without checking onEdits; info_PropertyChanged recomputes the button from
        /// both onEdits and isEdit on the next property change.
        /// </summary>
        private void OnEditData()
        {
            isEdit = true;
            buttonSave.Enabled = true;
            if (_EditData != null) _EditData(this, new EventArgs());
        }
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
        private void OnCancelEditData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (_CancelEditData != null) _CancelEditData(this, new EventArgs());
        }

        #region IRequeryForm Members

        /// <summary>
        /// Both sync calls always run, because neither is short-circuited, and the result is true
        /// if at least one returns true. The update flags are not used.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool fOK=false;
            if (readerRom.sync()) fOK = true;
            if (writerRom.sync()) fOK = true;
            return fOK;
        }
        public bool isRequery()
        {
            return true;
        }
        #endregion

        #region DWMessage Load

        private void info_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Controls are re-enabled only when onEdits itself changes, but the Save button is
            // recomputed on every property change.
            if (e.PropertyName == "onEdits") {
                EditsEnabled();
            }
            buttonSave.Enabled = _info.onEdits && isEdit;
        }

        #endregion

        #region readerRom: EventHandler

        /// <summary>
        /// Closing is left to the timer tick, which calls Close only once the window handle exists.
        /// </summary>
        private void readerRom_BreakReadData(object sender, EventArgs e)
        {
            fClose = true;
            timer.Start();
        }

        #endregion

        #region timer: EventHandler
        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer keeps ticking until both conditions hold, and it is stopped before Close
            // so it does not fire again on a closing form.
            if (fClose) {
                if (IsHandleCreated) {
                    timer.Stop();
                    Close();
                }
            }
        }
        #endregion

        #region writerRom: EventHandler

        /// <summary>
        /// Once the writer reports the end of the write, the table's current contents are accepted
        /// as the device state.
        /// </summary>
        private void writerRom_EndWrite(object sender, EventArgs e)
        {
            dsMemory.Tables["tblROM"].AcceptChanges();
        }

        #endregion

        /// <summary>
        /// Raises StartSaveData, writes every row whose onUpdate is true, then clears the edit
        /// state and raises SaveData. AcceptChanges runs first, so rows are chosen by the onUpdate
        /// column and not by their DataRowState.
        /// </summary>
        public virtual void saveData()
        {
            OnStartSaveData();

            dsMemory.Tables["tblROM"].AcceptChanges();
            dsMemory.tblROMRow[] rows = (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)") ;
            writerRom.WriteData(rows,true,true, true);
            OnSaveData();
        }

        #region buttonSave: EventHandler
        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }
        #endregion

        #region frmCNF: EventHandler
        private void frmBlank_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt is skipped when fClose is set, so a close after a broken read drops the
            // edits without asking.
            if (!fClose) if (isEdit) {
                DialogResult DR = MessageBox.Show(this, strWasSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves and lets the close continue, No only clears the edit state, and any
                // other answer cancels the close.
                if (DR == DialogResult.Yes) saveData();
                else if (DR == DialogResult.No) OnCancelEditData();
                else e.Cancel = true;
            }
        }
        private void frm_Load(object sender, EventArgs e)
        {
            // Controls get their enabled state from onEdits before the first load fills them.
            EditsEnabled();
            reLoad();
        }
        #endregion

        #region Requery: void
        /// <summary>
        /// Drops the edit state without asking, then reloads; buttonRefresh_Click does the asking
        /// when the button is used.
        /// </summary>
        public void refreshData()
        {
            if (isEdit) OnCancelEditData();
            reLoad();
        }
        #endregion

        #region buttonRefresh_Click: EventHandler
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (isEdit) {
                if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!",
                                         Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            }
            refreshData();
        }
        #endregion

        #region Get: Methods
        /// <summary>
        /// Looks up the row whose primary key is MASK_DATA followed by prm. Rows.Find returns null
        /// when there is no such key, and callers read data from the result directly, so the
        /// parameter must be in the table.
        /// </summary>
        protected dsMemory.tblROMRow GetRowData(string prm)
        {
            return (dsMemory.tblROMRow) dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
        }
        private dsMemory.tblROMRow[] GetRowsData(string prm)
        {
            // Prefix match: for prm "A" it selects every row whose ID starts with MASK_DATA
            // followed by "A".
            return (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("ID LIKE '" + MASK_DATA + prm + "*'");
        }
        /// <summary>
        /// Reads a string stored one character per row. For prm "NAME" and length 3, it joins rows
        /// NAME1, NAME2 and NAME3 decoded with the system ANSI code page, then trims the space
        /// padding that UpdateDataRow adds.
        /// </summary>
        protected string GetStrData(string prm, int length)
        {
            string sdata="";
            for(int i=0; i<length; i++)
            {
                sdata+=Encoding.Default.GetString(GetRowData(prm+(i+1).ToString()).data);
            }
            return sdata.Trim();
        }
        #endregion

        #region UpDate: Methods
        /// <summary>
        /// Replaces a whole parameter value. The new bytes must be as long as the stored ones;
        /// otherwise NotImplementedException is thrown before the row is touched.
        /// </summary>
        private void UpdateDataRow(string prm, byte[] bytes)
        {
            if (fUserEdit) {
                dsMemory.tblROMRow row = GetRowData(prm);
                if (row.data.Length != bytes.Length) throw new NotImplementedException();
                row.BeginEdit();
                row.data = bytes;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }
        /// <summary>
        /// Changes one bit of a one-byte parameter, as check boxes need. setBit gets the row's
        /// current byte array and the bit number, and the array itself is not reassigned here.
        /// </summary>
        private void UpdateDataRow(string prm, int bitNumber, bool value)
        {
            if (fUserEdit) {
                dsMemory.tblROMRow row = GetRowData(prm);
                if (row.data.Length != 1) throw new NotImplementedException();
                row.BeginEdit();
                Ex.match.dec2bin.setBit(value, row.data,bitNumber,0) ;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }
        /// <summary>
        /// Writes a string one character per row, into rows prm1 up to prm followed by length.
        /// Characters past length are dropped and missing ones become byte 32, a space: for length
        /// 4 and "AB", the rows get "A", "B", " ", " ". Every row must hold one byte, or
        /// NotImplementedException is thrown after the earlier rows have already changed.
        /// </summary>
        protected void UpdateDataRow(string prm, int length, string str)
        {
            if (fUserEdit) {
                dsMemory.tblROMRow row;
                for(int i=0;i<length;i++)
                {
                    row = GetRowData(prm+(i+1).ToString());
                    if (row.data.Length == 1) {
                        row.BeginEdit();
                        if (str.Length > i) row.data = Encoding.Default.GetBytes(str.Substring(i, 1));
                        else row.data = new byte[] { 32 };
                        row.onUpdate = true;
                        row.EndEdit();
                    } else throw new NotImplementedException();
                }
                OnEditData();
            }
       }
        /// <summary>
        /// Walks the control tree recursively and sets Enabled from onEdits on the four parameter
        /// control types. Types are compared exactly, so subclasses do not match, and the children
        /// of a matched control are not visited.
        /// </summary>
        private void EditsEnabled(Control.ControlCollection controls)
        {

            foreach(Control ctrl in controls){
                if (ctrl.GetType() == typeof(Ex.ValueUpDown) ||
                    ctrl.GetType() == typeof(Ex.PrmComboBox) ||
                    ctrl.GetType() == typeof(Ex.PrmTextBox)||
                    ctrl.GetType() == typeof(Ex.PrmCheckBox)) {
                    // Enabled is assigned only when it differs.
                    if (ctrl.Enabled != _info.onEdits) ctrl.Enabled = _info.onEdits;
                }
                else if (ctrl.Controls.Count > 0) EditsEnabled(ctrl.Controls);
            }
        }
        protected virtual void EditsEnabled()
        {
            EditsEnabled(Controls);
        }
        #endregion

        #region initComponents
        private void initComponents()
        {

        }
        #endregion

        #region setData
        private delegate void voidDelegate();
        /// <summary>
        /// Fills each parameter control from its row, recursing through containers the same way
        /// EditsEnabled does. A control with an empty PrmName is skipped, and a ValueUpDown also
        /// needs a positive IntPart or Fraction.
        /// </summary>
        protected virtual void setData(Control.ControlCollection controls)
        {
            foreach(Control ctrl in controls){
                if( ctrl.GetType() == typeof(Ex.ValueUpDown)) {
                        Ex.ValueUpDown mBox = (Ex.ValueUpDown)ctrl;
                        if (mBox.IntPart > 0 || mBox.Fraction > 0) if (mBox.PrmName != "") mBox.setValue(GetRowData(mBox.PrmName).data,0);
                }
                else if (ctrl.GetType() == typeof(Ex.PrmComboBox)) {
                        Ex.PrmComboBox mCBox = (Ex.PrmComboBox)ctrl;
                        if (mCBox.PrmName != "") {
                            // The first data byte is the item value; when no item has it,
                            // SelectedIndex is -1 and the box shows ERR.
                            mCBox.SelectedValue = GetRowData(mCBox.PrmName).data[0];
                            if(mCBox.SelectedIndex == -1) mCBox.Text = strErr;
                        }
                }
                else if (ctrl.GetType() == typeof(Ex.PrmTextBox)) {
                        Ex.PrmTextBox mTBox = (Ex.PrmTextBox)ctrl;
                        if (mTBox.PrmName != "") mTBox.Text = GetStrData(mTBox.PrmName, mTBox.PrmLength);
                }
                else if (ctrl.GetType() == typeof(Ex.PrmCheckBox)) {
                        Ex.PrmCheckBox mCB = (Ex.PrmCheckBox)ctrl;
                        if (mCB.PrmName != "") {
                            // The check box shows one bit of the parameter's data, picked by
                            // BitNumber.
                            mCB.Checked = Ex.match.dec2bin.bit(GetRowData(mCB.PrmName).data, mCB.BitNumber, 0);
                        }
                }
                else if (ctrl.Controls.Count > 0) setData(ctrl.Controls);
            }

        }
        #endregion

        #region Functions

        /// <summary>
        /// Clears and accepts the table so no rows from an earlier read remain, then reads every
        /// parameter under MASK_DATA. A false result from ReadData means the map lacks these
        /// parameters: the user is told, and the exception ends the load. If the read returns
        /// without IsReadOK, the controls keep their old values and fUserEdit stays false, so edits
        /// are ignored until a later reload succeeds.
        /// </summary>
        private void reLoad()
        {
            fUserEdit = false;
            dsMemory.Tables["tblROM"].Clear();
            dsMemory.Tables["tblROM"].AcceptChanges();
            if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], MASK_DATA, -1)) {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры " + MASK_DATA + "... Дальнейшая работа невозможна.", Text);
                fClose = true; timer.Start(); return;
            }
            if (!readerRom.IsReadOK) return;
            // setData runs while fUserEdit is false, so the change events it triggers leave the
            // rows untouched.
            setData(Controls);
            fUserEdit = true;
        }
        #endregion

        #region prmComboBox, valueUpDown, prmTextBox, prmCheckBox: EventHandlers
        protected void valueUpDown_ValueChanged(object sender, EventArgs e)
        {
            Ex.ValueUpDown valueUpDown = (Ex.ValueUpDown)sender;
            // getBin must return as many bytes as the stored value holds, or UpdateDataRow throws.
            UpdateDataRow(valueUpDown.PrmName, valueUpDown.getBin());
        }
        protected void prmComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ex.PrmComboBox PrmComboBox = (Ex.PrmComboBox)sender;
            // With no selection nothing is written; otherwise the selected value becomes the
            // parameter's single byte, the same byte setData reads back.
            if (PrmComboBox.SelectedIndex > -1) UpdateDataRow(PrmComboBox.PrmName, new byte[] {(byte)PrmComboBox.SelectedValue});
        }
        private void prmTextBox_TextChanged(object sender, EventArgs e)
        {
            Ex.PrmTextBox pTextBox = (Ex.PrmTextBox)sender;
            // Every text change rewrites all PrmLength rows of the parameter, not just the changed
            // character.
            UpdateDataRow(pTextBox.PrmName, pTextBox.PrmLength, pTextBox.Text);
        }
        protected void prmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Ex.PrmCheckBox prmCheckBox = (Ex.PrmCheckBox)sender;
            // Only the bit given by BitNumber changes; the other bits of the byte keep their
            // values.
            UpdateDataRow(prmCheckBox.PrmName, prmCheckBox.BitNumber, prmCheckBox.Checked);
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private dsMemory dsMemory;
        /// <summary>
        /// No Interval is set, so once started it ticks at the Windows Forms default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ImageList imageList;
        internal WriterRom writerRom;
        internal ReaderRom readerRom;
        protected System.Windows.Forms.Button buttonSave;
        protected System.Windows.Forms.Button buttonRefresh;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBlank));
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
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
            this.buttonSave.Location = new System.Drawing.Point(300, 12);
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
            this.buttonRefresh.Location = new System.Drawing.Point(300, 43);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            this.buttonRefresh.TabIndex = 11;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // frmBlank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 292);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBlank";
            this.Text = "frmBlank";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBlank_FormClosing);
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
