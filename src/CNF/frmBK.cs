/*
 * Loads and edits a group of device parameters stored as rows of the tblROM table, whose IDs begin
 * with "$CNF_BK_". On load or refresh, reLoad reads those rows through readerRom and copies each
 * row's bytes into the matching parameter control (number box, combo box, text box or check box).
 * It then sets fUserEdit, so later change events from those controls go through an UpdateDataRow
 * overload, which rewrites the row, flags onUpdate and raises EditData. saveData sends the flagged
 * rows to writerRom and clears the edit state. A failed read or missing rows closes the form
 * through the timer.
 */
namespace MONITOR_PRIROVIA_DZ.CNF
{
    public class frmBK : System.Windows.Forms.Form, IRequeryForm, IEditData
    {
        public frmBK(MONITOR_PRIROVIA_DZ.Devices.PRIROVIA_DZ dev, MONITOR_PRIROVIA_DZ.Devices.dsMemory ds, ParentInfo info)
        {
            // InitializeComponent must run first: it creates readerRom and writerRom with Dew set
            // to null, and the next two lines replace that with the device.
            this.InitializeComponent();
            this.initComponents();
            this.readerRom.Dew = dev;
            this.writerRom.Dew = dev;
            this._dev = dev;
            this._info = info;
            // Dispose removes this handler, since the ParentInfo object would otherwise hold a
            // reference to the form through the event.
            this._info.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.info_PropertyChanged);
        }

        protected MONITOR_PRIROVIA_DZ.Devices.PRIROVIA_DZ _dev;
        protected ParentInfo _info;
        /// <summary>
        /// Set when the form has to close without the unsaved-changes prompt; frmBK_FormClosing
        /// skips its question while it is true, and timer_Tick only closes when it is set.
        /// </summary>
        private bool fClose = false;
        /// <summary>
        /// False while reLoad fills the controls, so the change events raised by those assignments
        /// do not mark rows as edited.
        /// </summary>
        private bool fUserEdit = false;
        private const string strErr = "ERR";
        private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";
        /// <summary>
        /// Row IDs are this prefix plus a control's PrmName, e.g. PrmName "DI1CHUV" gives the key
        /// "$CNF_BK_DI1CHUV".
        /// </summary>
        private string MASK_DATA { get { return "$CNF_BK_"; } }
        private bool _isEdit;
        public bool isEdit { get { return _isEdit; } private set { _isEdit = value; } }
        public event System.EventHandler EditData;

        public event System.EventHandler StartSaveData;
        void OnStartSaveData() { if (StartSaveData != null) StartSaveData(this, System.EventArgs.Empty); }

        public event System.EventHandler SaveData;
        /// <summary>
        /// Enables Save without checking _info.onEdits; info_PropertyChanged applies that condition
        /// on the next property change.
        /// </summary>
        void OnEditData() { this.isEdit = true; this.buttonSave.Enabled = true; if (EditData != null) EditData(this, new System.EventArgs()); }
        void OnSaveData() { this.isEdit = false; this.buttonSave.Enabled = false; if (SaveData != null) SaveData(this, new System.EventArgs()); }

        public event System.EventHandler CancelEditData;
        void OnCancelEditData() { this.isEdit = false; this.buttonSave.Enabled = false; if (CancelEditData != null) CancelEditData(this, new System.EventArgs()); }

        /// <summary>
        /// Both sync calls always run, because there is no short-circuit; the result is true if
        /// either the reader or the writer returns true.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool r = false;
            if (this.readerRom.sync())
            {
                r = true;
            }
            if (this.writerRom.sync())
            {
                r = true;
            }
            return r;
        }
        public bool isRequery()
        {
            return true;
        }
        /// <summary>
        /// Any property change recomputes Save as onEdits AND unsaved edits; only "onEdits" also
        /// enables or disables the parameter controls.
        /// </summary>
        void info_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "onEdits":
                    this.EditsEnabled();
                    break;
            }
            this.buttonSave.Enabled = this._info.onEdits && this.isEdit;
        }
        /// <summary>
        /// The close is deferred to the timer instead of happening inside the reader's event.
        /// </summary>
        private void readerRom_BreakReadData(object sender, System.EventArgs e)
        {
            this.fClose = true;
            this.timer.Start();
        }
        private void timer_Tick(object sender, System.EventArgs e)
        {
            // The tick keeps firing until the window handle exists, then stops the timer and
            // closes; fClose also suppresses the save prompt.
            if (this.fClose)
            {
                if (this.IsHandleCreated)
                {
                    this.timer.Stop();
                    this.Close();
                }
            }
        }
        private void writerRom_EndWrite(object sender, System.EventArgs e)
        {
            this.dsMemory.Tables["tblROM"].AcceptChanges();
        }
        /// <summary>
        /// AcceptChanges runs before the select because the selection uses the onUpdate column, not
        /// RowState, so accepting changes does not lose the edited rows.
        /// </summary>
        public void saveData()
        {
            this.OnStartSaveData();
            this.dsMemory.Tables["tblROM"].AcceptChanges();
            // Picks every row an UpdateDataRow overload flagged since the last reLoad, which
            // empties the table on each reload.
            MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow[] rows = (MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow[])this.dsMemory.Tables["tblROM"].Select("(onUpdate = True)");
            this.writerRom.WriteData(rows, true, true, true);
            this.OnSaveData();
        }
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            this.saveData();
        }
        /// <summary>
        /// Yes saves and lets the form close; No discards the edits and closes; Cancel, or
        /// dismissing the box, sets e.Cancel and keeps the form open.
        /// </summary>
        private void frmBK_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (!fClose)
                if (this.isEdit)
                {
                    System.Windows.Forms.DialogResult d = System.Windows.Forms.MessageBox.Show(this, strWasSave, this.Text, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                    if (d == System.Windows.Forms.DialogResult.Yes)
                        this.saveData();
                    else
                        if (d == System.Windows.Forms.DialogResult.No)
                            this.OnCancelEditData();
                        else
                            e.Cancel = true;
                }
        }
        private void frm_Load(object sender, System.EventArgs e)
        {
            this.EditsEnabled();
            this.reLoad();
        }
        /// <summary>
        /// Discards edits without asking; only buttonRefresh_Click shows a confirmation first.
        /// </summary>
        public void refreshData()
        {
            if (this.isEdit)
                this.OnCancelEditData();
            this.reLoad();
        }
        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            if (this.isEdit)
                if (System.Windows.Forms.MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", this.Text, System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
                    return;
            this.refreshData();
        }
        /// <summary>
        /// Looks the row up by primary key; DataRowCollection.Find returns null when no row has
        /// that key, and the callers here use the result directly, so every PrmName on the form
        /// must exist in the map.
        /// </summary>
        private MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow GetRowData(string prm)
        {
            return (MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow)this.dsMemory.Tables["tblROM"].Rows.Find(this.MASK_DATA + prm);
        }
        private MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow[] GetRowsData(string prm)
        {
            // The '*' wildcard matches any ID that begins with the prefix and prm, e.g. prm "NAME"
            // matches "$CNF_BK_NAME1" and "$CNF_BK_NAME12".
            return (MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow[])this.dsMemory.Tables["tblROM"].Select("ID LIKE '" + this.MASK_DATA + prm + "*'");
        }
        /// <summary>
        /// A string is stored one character per row, in rows prm1 to prmN; the rows are decoded
        /// with Encoding.Default, joined and trimmed, so "A","B"," " becomes "AB".
        /// </summary>
        private string GetStrData(string prm, int length)
        {
            string _r = "";
            for (int i = 0; i < length; i++)
            {
                _r += System.Text.Encoding.Default.GetString(this.GetRowData(prm + (i + 1).ToString()).data);
            }
            return _r.Trim();
        }
        /// <summary>
        /// Does nothing while reLoad is filling the controls; the new bytes must have exactly the
        /// same length as the stored row, otherwise it throws InvalidOperationException.
        /// </summary>
        private void UpdateDataRow(string prm, byte[] bytes)
        {
            if (this.fUserEdit)
            {
                MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow r = this.GetRowData(prm);
                if (r.data.Length == bytes.Length)
                {
                    r.BeginEdit();
                    r.data = bytes;
                    r.onUpdate = true;
                    r.EndEdit();
                    this.OnEditData();
                }
                else
                    throw new System.InvalidOperationException();
            }
        }
        /// <summary>
        /// Only one-byte rows are accepted; the bit is applied through dec2bin.setBit on the row's
        /// own array, and no new array is assigned.
        /// </summary>
        private void UpdateDataRow(string prm, int bitNumber, bool value)
        {
            if (this.fUserEdit)
            {
                MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow r = this.GetRowData(prm);
                if (r.data.Length == 1)
                {
                    r.BeginEdit();
                    MONITOR_PRIROVIA_DZ.Ex.match.dec2bin.setBit(value, r.data, bitNumber, 0);
                    r.onUpdate = true;
                    r.EndEdit();
                    this.OnEditData();
                }
                else
                    throw new System.InvalidOperationException();
            }
        }
        /// <summary>
        /// Writes one character into each of the rows prm1 to prm&lt;length&gt; and pads with 0x20
        /// past the end of str, e.g. length 4 with "AB" gives 'A','B',' ',' '; characters after
        /// length are dropped. EditData is raised once, after the loop.
        /// </summary>
        private void UpdateDataRow(string prm, int length, string str)
        {
            if (this.fUserEdit)
            {
                MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow r;
                for (int i = 0; i < length; i++)
                {
                    r = this.GetRowData(prm + (i + 1).ToString());
                    if (r.data.Length == 1)
                    {
                        r.BeginEdit();
                        if (str.Length > i)
                            r.data = System.Text.Encoding.Default.GetBytes(str.Substring(i, 1));
                        else
                            r.data = new byte[] { 0x20 };
                        r.onUpdate = true;
                        r.EndEdit();
                    }
                    else
                        throw new System.InvalidOperationException();
                }
                this.OnEditData();
            }
        }
        /// <summary>
        /// Compares exact types, so subclasses of these controls are not switched; only controls
        /// placed directly on the form are visited, not those inside containers.
        /// </summary>
        private void EditsEnabled()
        {
            foreach (System.Windows.Forms.Control ctrl in this.Controls)
            {
                if (ctrl.GetType() == typeof(MONITOR_PRIROVIA_DZ.Ex.ValueUpDown) ||
                        ctrl.GetType() == typeof(MONITOR_PRIROVIA_DZ.Ex.PrmComboBox) ||
                        ctrl.GetType() == typeof(MONITOR_PRIROVIA_DZ.Ex.PrmTextBox) ||
                        ctrl.GetType() == typeof(MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox))
                    if (ctrl.Enabled != this._info.onEdits)
                        ctrl.Enabled = this._info.onEdits;
            }
        }
        private void initComponents()
        {
        }
        private void reLoad()
        {
            this.fUserEdit = false;
            // Clear followed by AcceptChanges leaves an empty table with no pending changes, so
            // stale onUpdate rows cannot reach saveData.
            this.dsMemory.Tables["tblROM"].Clear();
            this.dsMemory.Tables["tblROM"].AcceptChanges();
            if (!this.readerRom.ReadData((MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMDataTable)this.dsMemory.Tables["tblROM"], this.MASK_DATA, -1))
            {
                System.Windows.Forms.MessageBox.Show(this, "В карте памяти отсутствуют параметры " +
                        this.MASK_DATA + "... Дальнейшая работа невозможна.", this.Text);
                // fClose makes the close skip the unsaved-changes prompt, as in
                // readerRom_BreakReadData.
                this.fClose = true; this.timer.Start(); return;
            }
            // On this path fUserEdit stays false, so control changes are not recorded until a
            // later reLoad succeeds.
            if (!this.readerRom.IsReadOK)
                return;
            MONITOR_PRIROVIA_DZ.Ex.ValueUpDown vud;
            MONITOR_PRIROVIA_DZ.Ex.PrmComboBox pcb;
            MONITOR_PRIROVIA_DZ.Ex.PrmTextBox ptb;
            MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox pchb;
            foreach (System.Windows.Forms.Control ctrl in this.Controls)
            {
                if (ctrl.GetType() == typeof(MONITOR_PRIROVIA_DZ.Ex.ValueUpDown))
                {
                    vud = (MONITOR_PRIROVIA_DZ.Ex.ValueUpDown)ctrl;
                    // A number box is loaded only if it has a nonzero IntPart or Fraction and a
                    // parameter name.
                    if ((vud.IntPart > 0) || (vud.Fraction > 0))
                        if (vud.PrmName != "")
                            vud.setValue(this.GetRowData(vud.PrmName).data, 0);
                }
                else
                    if (ctrl.GetType() == typeof(MONITOR_PRIROVIA_DZ.Ex.PrmComboBox))
                    {
                        pcb = (MONITOR_PRIROVIA_DZ.Ex.PrmComboBox)ctrl;
                        if (pcb.PrmName != "")
                        {
                            // If no list item has this value, SelectedIndex stays -1 and the box
                            // shows "ERR"; fUserEdit is false here, so the resulting index change
                            // writes nothing.
                            pcb.SelectedValue = this.GetRowData(pcb.PrmName).data[0];
                            if (pcb.SelectedIndex == -1)
                                pcb.Text = strErr;
                        }
                    }
                    else
                        if (ctrl.GetType() == typeof(MONITOR_PRIROVIA_DZ.Ex.PrmTextBox))
                        {
                            ptb = (MONITOR_PRIROVIA_DZ.Ex.PrmTextBox)ctrl;
                            if (ptb.PrmName != "")
                                ptb.Text = this.GetStrData(ptb.PrmName, ptb.PrmLength);
                        }
                        else
                            if (ctrl.GetType() == typeof(MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox))
                            {
                                pchb = (MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox)ctrl;
                                if (pchb.PrmName != "")
                                {
                                    pchb.Checked = MONITOR_PRIROVIA_DZ.Ex.match.dec2bin.bit(this.GetRowData(pchb.PrmName).data, pchb.BitNumber, 0);
                                }
                            }
            }
            // Turned on only after every control holds device data, so only user changes reach
            // UpdateDataRow from now on.
            this.fUserEdit = true;
        }
        private void valueUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            MONITOR_PRIROVIA_DZ.Ex.ValueUpDown u = (MONITOR_PRIROVIA_DZ.Ex.ValueUpDown)sender;
            // getBin must return as many bytes as the row holds, or UpdateDataRow throws.
            this.UpdateDataRow(u.PrmName, u.getBin());
        }
        private void prmComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            MONITOR_PRIROVIA_DZ.Ex.PrmComboBox c = (MONITOR_PRIROVIA_DZ.Ex.PrmComboBox)sender;
            // Index -1 (the "ERR" state) writes nothing; the cast unboxes SelectedValue, so the
            // list's values must be boxed bytes or an InvalidCastException follows.
            if (c.SelectedIndex > -1)
                this.UpdateDataRow(c.PrmName, new byte[] { (byte)c.SelectedValue });
        }
        private void prmTextBox_TextChanged(object sender, System.EventArgs e)
        {
            MONITOR_PRIROVIA_DZ.Ex.PrmTextBox t = (MONITOR_PRIROVIA_DZ.Ex.PrmTextBox)sender;
            // Each text change rewrites all PrmLength character rows, not only the one that
            // changed.
            this.UpdateDataRow(t.PrmName, t.PrmLength, t.Text);
        }
        private void prmCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox c = (MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox)sender;
            // Both check boxes use PrmName "BR", so they edit different bits of one byte through
            // their BitNumber values.
            this.UpdateDataRow(c.PrmName, c.BitNumber, c.Checked);
        }

        private delegate void voidDelegate();

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Removing a new delegate instance works because delegates compare equal when target
            // and method match.
            if (disposing && (this._info != null))
                this._info.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.info_PropertyChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the decimal arrays the fourth int holds the scale in bits 16–23: {1,0,0,131072} is 1
        /// with scale 2, i.e. 0.01; {15,0,0,65536} is 1.5; {8,0,0,131072} is 0.08. Controls are
        /// added straight to this.Controls, which the loops in reLoad and EditsEnabled depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBK));
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.valueUpDownBK_DI1CHUV = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.prmCheckBoxBK_BR_USKSBROS = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
            this.prmCheckBoxBK_BR_BKVKLOTKL = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.label4 = new System.Windows.Forms.Label();
            this.valueUpDownBK_DI2CHUV = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.valueUpDownBK_DI1GRUB = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.valueUpDownBK_DI2GRUB = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.valueUpDownBK_TVVCHUV = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.valueUpDownBK_TVVGRUB = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.valueUpDownBK_TVVODGRUB = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_DI1CHUV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_DI2CHUV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_DI1GRUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_DI2GRUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_TVVCHUV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_TVVGRUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_TVVODGRUB)).BeginInit();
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
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.ImageKey = "DocToDev.ico";
            this.buttonSave.ImageList = this.imageList;
            this.buttonSave.Location = new System.Drawing.Point(327, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(83, 25);
            this.buttonSave.TabIndex = 0;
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
            this.buttonRefresh.Location = new System.Drawing.Point(327, 43);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            this.buttonRefresh.TabIndex = 10;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "dI1чув от 0,08 до 3 А, с шагом 0,01 А";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Разрешение БК";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(223, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Разрешение ускорения сброса БК по РПО";
            // 
            // valueUpDownBK_DI1CHUV
            // 
            this.valueUpDownBK_DI1CHUV.DecimalPlaces = 2;
            this.valueUpDownBK_DI1CHUV.Fraction = 1;
            this.valueUpDownBK_DI1CHUV.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownBK_DI1CHUV.IntPart = 1;
            this.valueUpDownBK_DI1CHUV.Location = new System.Drawing.Point(227, 64);
            this.valueUpDownBK_DI1CHUV.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.valueUpDownBK_DI1CHUV.Minimum = new decimal(new int[] { 8, 0, 0, 131072 });
            this.valueUpDownBK_DI1CHUV.Name = "valueUpDownBK_DI1CHUV";
            this.valueUpDownBK_DI1CHUV.PrmName = "DI1CHUV";
            this.valueUpDownBK_DI1CHUV.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownBK_DI1CHUV.TabIndex = 3;
            this.valueUpDownBK_DI1CHUV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownBK_DI1CHUV.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.valueUpDownBK_DI1CHUV.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // prmCheckBoxBK_BR_USKSBROS
            // 
            this.prmCheckBoxBK_BR_USKSBROS.AutoSize = true;
            this.prmCheckBoxBK_BR_USKSBROS.BitNumber = 1;
            this.prmCheckBoxBK_BR_USKSBROS.Location = new System.Drawing.Point(257, 41);
            this.prmCheckBoxBK_BR_USKSBROS.Name = "prmCheckBoxBK_BR_USKSBROS";
            this.prmCheckBoxBK_BR_USKSBROS.PrmName = "BR";
            this.prmCheckBoxBK_BR_USKSBROS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBK_BR_USKSBROS.Size = new System.Drawing.Size(44, 17);
            this.prmCheckBoxBK_BR_USKSBROS.TabIndex = 2;
            this.prmCheckBoxBK_BR_USKSBROS.Text = "      ";
            this.prmCheckBoxBK_BR_USKSBROS.UseVisualStyleBackColor = true;
            this.prmCheckBoxBK_BR_USKSBROS.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // prmCheckBoxBK_BR_BKVKLOTKL
            // 
            this.prmCheckBoxBK_BR_BKVKLOTKL.AutoSize = true;
            this.prmCheckBoxBK_BR_BKVKLOTKL.Location = new System.Drawing.Point(257, 18);
            this.prmCheckBoxBK_BR_BKVKLOTKL.Name = "prmCheckBoxBK_BR_BKVKLOTKL";
            this.prmCheckBoxBK_BR_BKVKLOTKL.PrmName = "BR";
            this.prmCheckBoxBK_BR_BKVKLOTKL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prmCheckBoxBK_BR_BKVKLOTKL.Size = new System.Drawing.Size(44, 17);
            this.prmCheckBoxBK_BR_BKVKLOTKL.TabIndex = 1;
            this.prmCheckBoxBK_BR_BKVKLOTKL.Text = "      ";
            this.prmCheckBoxBK_BR_BKVKLOTKL.UseVisualStyleBackColor = true;
            this.prmCheckBoxBK_BR_BKVKLOTKL.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(201, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "dI2чув от 0,04 до 1,5 А, с шагом 0,01 А";
            // 
            // valueUpDownBK_DI2CHUV
            // 
            this.valueUpDownBK_DI2CHUV.DecimalPlaces = 2;
            this.valueUpDownBK_DI2CHUV.Fraction = 1;
            this.valueUpDownBK_DI2CHUV.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownBK_DI2CHUV.IntPart = 1;
            this.valueUpDownBK_DI2CHUV.Location = new System.Drawing.Point(227, 90);
            this.valueUpDownBK_DI2CHUV.Maximum = new decimal(new int[] { 15, 0, 0, 65536 });
            this.valueUpDownBK_DI2CHUV.Minimum = new decimal(new int[] { 4, 0, 0, 131072 });
            this.valueUpDownBK_DI2CHUV.Name = "valueUpDownBK_DI2CHUV";
            this.valueUpDownBK_DI2CHUV.PrmName = "DI2CHUV";
            this.valueUpDownBK_DI2CHUV.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownBK_DI2CHUV.TabIndex = 4;
            this.valueUpDownBK_DI2CHUV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownBK_DI2CHUV.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            this.valueUpDownBK_DI2CHUV.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(198, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "dI1груб от 0,12 до 5 А, с шагом 0,01 А";
            // 
            // valueUpDownBK_DI1GRUB
            // 
            this.valueUpDownBK_DI1GRUB.DecimalPlaces = 2;
            this.valueUpDownBK_DI1GRUB.Fraction = 1;
            this.valueUpDownBK_DI1GRUB.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownBK_DI1GRUB.IntPart = 1;
            this.valueUpDownBK_DI1GRUB.Location = new System.Drawing.Point(227, 116);
            this.valueUpDownBK_DI1GRUB.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.valueUpDownBK_DI1GRUB.Minimum = new decimal(new int[] { 12, 0, 0, 131072 });
            this.valueUpDownBK_DI1GRUB.Name = "valueUpDownBK_DI1GRUB";
            this.valueUpDownBK_DI1GRUB.PrmName = "DI1GRUB";
            this.valueUpDownBK_DI1GRUB.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownBK_DI1GRUB.TabIndex = 5;
            this.valueUpDownBK_DI1GRUB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownBK_DI1GRUB.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            this.valueUpDownBK_DI1GRUB.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(207, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "dI2груб от 0,06 до 2,5 А, с шагом 0,01 А";
            // 
            // valueUpDownBK_DI2GRUB
            // 
            this.valueUpDownBK_DI2GRUB.DecimalPlaces = 2;
            this.valueUpDownBK_DI2GRUB.Fraction = 1;
            this.valueUpDownBK_DI2GRUB.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownBK_DI2GRUB.IntPart = 1;
            this.valueUpDownBK_DI2GRUB.Location = new System.Drawing.Point(227, 142);
            this.valueUpDownBK_DI2GRUB.Maximum = new decimal(new int[] { 25, 0, 0, 65536 });
            this.valueUpDownBK_DI2GRUB.Minimum = new decimal(new int[] { 6, 0, 0, 131072 });
            this.valueUpDownBK_DI2GRUB.Name = "valueUpDownBK_DI2GRUB";
            this.valueUpDownBK_DI2GRUB.PrmName = "DI2GRUB";
            this.valueUpDownBK_DI2GRUB.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownBK_DI2GRUB.TabIndex = 6;
            this.valueUpDownBK_DI2GRUB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownBK_DI2GRUB.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            this.valueUpDownBK_DI2GRUB.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(194, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Tвв_чув от 0,2 до 1 с, с шагом 0,01 с";
            // 
            // valueUpDownBK_TVVCHUV
            // 
            this.valueUpDownBK_TVVCHUV.DecimalPlaces = 2;
            this.valueUpDownBK_TVVCHUV.Fraction = 1;
            this.valueUpDownBK_TVVCHUV.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownBK_TVVCHUV.IntPart = 1;
            this.valueUpDownBK_TVVCHUV.Location = new System.Drawing.Point(227, 168);
            this.valueUpDownBK_TVVCHUV.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.valueUpDownBK_TVVCHUV.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            this.valueUpDownBK_TVVCHUV.Name = "valueUpDownBK_TVVCHUV";
            this.valueUpDownBK_TVVCHUV.PrmName = "TVVCHUV";
            this.valueUpDownBK_TVVCHUV.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownBK_TVVCHUV.TabIndex = 7;
            this.valueUpDownBK_TVVCHUV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownBK_TVVCHUV.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.valueUpDownBK_TVVCHUV.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 196);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Tвв_груб от 0,2 до 1 с, с шагом 0,01 с";
            // 
            // valueUpDownBK_TVVGRUB
            // 
            this.valueUpDownBK_TVVGRUB.DecimalPlaces = 2;
            this.valueUpDownBK_TVVGRUB.Fraction = 1;
            this.valueUpDownBK_TVVGRUB.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownBK_TVVGRUB.IntPart = 1;
            this.valueUpDownBK_TVVGRUB.Location = new System.Drawing.Point(227, 194);
            this.valueUpDownBK_TVVGRUB.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.valueUpDownBK_TVVGRUB.Minimum = new decimal(new int[] { 2, 0, 0, 65536 });
            this.valueUpDownBK_TVVGRUB.Name = "valueUpDownBK_TVVGRUB";
            this.valueUpDownBK_TVVGRUB.PrmName = "TVVGRUB";
            this.valueUpDownBK_TVVGRUB.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownBK_TVVGRUB.TabIndex = 8;
            this.valueUpDownBK_TVVGRUB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownBK_TVVGRUB.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.valueUpDownBK_TVVGRUB.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 222);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(209, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Tввод_груб от 2 до 12 с, с шагом 0,01 с";
            // 
            // valueUpDownBK_TVVODGRUB
            // 
            this.valueUpDownBK_TVVODGRUB.DecimalPlaces = 2;
            this.valueUpDownBK_TVVODGRUB.Fraction = 1;
            this.valueUpDownBK_TVVODGRUB.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownBK_TVVODGRUB.IntPart = 1;
            this.valueUpDownBK_TVVODGRUB.Location = new System.Drawing.Point(227, 220);
            this.valueUpDownBK_TVVODGRUB.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.valueUpDownBK_TVVODGRUB.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.valueUpDownBK_TVVODGRUB.Name = "valueUpDownBK_TVVODGRUB";
            this.valueUpDownBK_TVVODGRUB.PrmName = "TVVODGRUB";
            this.valueUpDownBK_TVVODGRUB.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownBK_TVVODGRUB.TabIndex = 9;
            this.valueUpDownBK_TVVODGRUB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownBK_TVVODGRUB.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.valueUpDownBK_TVVODGRUB.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // frmBK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 253);
            this.Controls.Add(this.valueUpDownBK_TVVODGRUB);
            this.Controls.Add(this.valueUpDownBK_TVVGRUB);
            this.Controls.Add(this.valueUpDownBK_TVVCHUV);
            this.Controls.Add(this.valueUpDownBK_DI2GRUB);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.valueUpDownBK_DI1GRUB);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.valueUpDownBK_DI2CHUV);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.valueUpDownBK_DI1CHUV);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.prmCheckBoxBK_BR_USKSBROS);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.prmCheckBoxBK_BR_BKVKLOTKL);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBK";
            this.Text = "БК";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBK_FormClosing);
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_DI1CHUV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_DI2CHUV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_DI1GRUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_DI2GRUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_TVVCHUV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_TVVGRUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownBK_TVVODGRUB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MONITOR_PRIROVIA_DZ.Devices.dsMemory dsMemory;
        /// <summary>
        /// Used only to close the form after a read failure or a read break.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// Dew is set in the constructor; its EndWrite handler accepts the table's changes.
        /// </summary>
        private MONITOR_PRIROVIA_DZ.Devices.WriterRom writerRom;
        private MONITOR_PRIROVIA_DZ.Devices.ReaderRom readerRom;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonRefresh;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownBK_DI1CHUV;
        private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxBK_BR_BKVKLOTKL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxBK_BR_USKSBROS;
        private System.Windows.Forms.Label label2;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownBK_DI2CHUV;
        private System.Windows.Forms.Label label4;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownBK_DI1GRUB;
        private System.Windows.Forms.Label label5;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownBK_DI2GRUB;
        private System.Windows.Forms.Label label6;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownBK_TVVCHUV;
        private System.Windows.Forms.Label label7;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownBK_TVVGRUB;
        private System.Windows.Forms.Label label8;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownBK_TVVODGRUB;
        private System.Windows.Forms.Label label9;
    }
}
