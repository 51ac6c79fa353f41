namespace MONITOR_PRIROVIA_DZ.CNF
{
    partial class frmIDI
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIDI));
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.listBoxGroup = new System.Windows.Forms.ListBox();
            this.bindingSourceHead = new System.Windows.Forms.BindingSource(this.components);
            this.dsTemp = new MONITOR_PRIROVIA_DZ.Devices.dsTemp();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tblListMapBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataDataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tblListVKLPRINVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.onUpdateDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tblROMBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.iDDataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataDataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.onUpdateDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tblROMBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.buttonOffAll = new System.Windows.Forms.Button();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.listBoxDI = new System.Windows.Forms.ListBox();
            this.bindingSourceDI = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxDI = new System.Windows.Forms.GroupBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.valueUpDownTDEMP = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.tblROMBindingSourceTDEMP = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDIElse = new System.Windows.Forms.BindingSource(this.components);
            this.buttonCopyTo = new System.Windows.Forms.Button();
            this.labelCopyTo3 = new System.Windows.Forms.Label();
            this.labelCopyTo1 = new System.Windows.Forms.Label();
            this.comboBoxCopyTo = new System.Windows.Forms.ComboBox();
            this.labelCopyTo2 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTemp)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblListMapBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblListVKLPRINVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDI)).BeginInit();
            this.groupBoxDI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownTDEMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSourceTDEMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDIElse)).BeginInit();
            this.SuspendLayout();
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // listBoxGroup
            // 
            this.listBoxGroup.DataSource = this.bindingSourceHead;
            this.listBoxGroup.DisplayMember = "txt";
            this.listBoxGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.listBoxGroup.ForeColor = System.Drawing.Color.Blue;
            this.listBoxGroup.FormattingEnabled = true;
            this.listBoxGroup.Location = new System.Drawing.Point(6, 54);
            this.listBoxGroup.Name = "listBoxGroup";
            this.listBoxGroup.Size = new System.Drawing.Size(77, 160);
            this.listBoxGroup.TabIndex = 0;
            this.listBoxGroup.ValueMember = "Item";
            this.listBoxGroup.SelectedIndexChanged += new System.EventHandler(this.listBoxGroup_SelectedIndexChanged);
            // 
            // bindingSourceHead
            // 
            this.bindingSourceHead.DataMember = "tblList";
            this.bindingSourceHead.DataSource = this.dsTemp;
            // 
            // dsTemp
            // 
            this.dsTemp.DataSetName = "dsTemp";
            this.dsTemp.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(89, 54);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(184, 199);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewComboBoxColumn1,
            this.dataDataGridViewComboBoxColumn1,
            this.onUpdateDataGridViewCheckBoxColumn1});
            this.dataGridView1.DataSource = this.tblROMBindingSource1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 16);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(178, 180);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CellBeginEdit);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // iDDataGridViewComboBoxColumn1
            // 
            this.iDDataGridViewComboBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewComboBoxColumn1.DataSource = this.tblListMapBindingSource;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.iDDataGridViewComboBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.iDDataGridViewComboBoxColumn1.DisplayMember = "txt";
            this.iDDataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.iDDataGridViewComboBoxColumn1.FillWeight = 80F;
            this.iDDataGridViewComboBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewComboBoxColumn1.Name = "iDDataGridViewComboBoxColumn1";
            this.iDDataGridViewComboBoxColumn1.ReadOnly = true;
            this.iDDataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iDDataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iDDataGridViewComboBoxColumn1.ValueMember = "item";
            this.iDDataGridViewComboBoxColumn1.Width = 80;
            // 
            // tblListMapBindingSource
            // 
            this.tblListMapBindingSource.DataMember = "tblListMap";
            this.tblListMapBindingSource.DataSource = this.dsTemp;
            this.tblListMapBindingSource.Filter = "";
            // 
            // dataDataGridViewComboBoxColumn1
            // 
            this.dataDataGridViewComboBoxColumn1.DataPropertyName = "data";
            this.dataDataGridViewComboBoxColumn1.DataSource = this.tblListVKLPRINVBindingSource;
            this.dataDataGridViewComboBoxColumn1.DisplayMember = "txt";
            this.dataDataGridViewComboBoxColumn1.FillWeight = 95F;
            this.dataDataGridViewComboBoxColumn1.HeaderText = "data";
            this.dataDataGridViewComboBoxColumn1.Name = "dataDataGridViewComboBoxColumn1";
            this.dataDataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataDataGridViewComboBoxColumn1.ValueMember = "data";
            this.dataDataGridViewComboBoxColumn1.Width = 95;
            // 
            // tblListVKLPRINVBindingSource
            // 
            this.tblListVKLPRINVBindingSource.DataMember = "tblListVKLPRINV";
            this.tblListVKLPRINVBindingSource.DataSource = this.dsTemp;
            this.tblListVKLPRINVBindingSource.Filter = "group = 0";
            // 
            // onUpdateDataGridViewCheckBoxColumn1
            // 
            this.onUpdateDataGridViewCheckBoxColumn1.DataPropertyName = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn1.FillWeight = 30F;
            this.onUpdateDataGridViewCheckBoxColumn1.HeaderText = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn1.Name = "onUpdateDataGridViewCheckBoxColumn1";
            this.onUpdateDataGridViewCheckBoxColumn1.ReadOnly = true;
            this.onUpdateDataGridViewCheckBoxColumn1.Visible = false;
            this.onUpdateDataGridViewCheckBoxColumn1.Width = 30;
            // 
            // tblROMBindingSource1
            // 
            this.tblROMBindingSource1.DataMember = "tblROM";
            this.tblROMBindingSource1.DataSource = this.dsMemory;
            this.tblROMBindingSource1.Filter = "ID=\'\'";
            // 
            // iDDataGridViewComboBoxColumn2
            // 
            this.iDDataGridViewComboBoxColumn2.DataPropertyName = "ID";
            this.iDDataGridViewComboBoxColumn2.DataSource = this.tblListMapBindingSource;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.iDDataGridViewComboBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.iDDataGridViewComboBoxColumn2.DisplayMember = "txt";
            this.iDDataGridViewComboBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.iDDataGridViewComboBoxColumn2.FillWeight = 80F;
            this.iDDataGridViewComboBoxColumn2.HeaderText = "ID";
            this.iDDataGridViewComboBoxColumn2.Name = "iDDataGridViewComboBoxColumn2";
            this.iDDataGridViewComboBoxColumn2.ReadOnly = true;
            this.iDDataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iDDataGridViewComboBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iDDataGridViewComboBoxColumn2.ValueMember = "item";
            this.iDDataGridViewComboBoxColumn2.Width = 80;
            // 
            // dataDataGridViewComboBoxColumn2
            // 
            this.dataDataGridViewComboBoxColumn2.DataPropertyName = "data";
            this.dataDataGridViewComboBoxColumn2.DataSource = this.tblListVKLPRINVBindingSource;
            this.dataDataGridViewComboBoxColumn2.DisplayMember = "txt";
            this.dataDataGridViewComboBoxColumn2.FillWeight = 95F;
            this.dataDataGridViewComboBoxColumn2.HeaderText = "data";
            this.dataDataGridViewComboBoxColumn2.Name = "dataDataGridViewComboBoxColumn2";
            this.dataDataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataDataGridViewComboBoxColumn2.ValueMember = "data";
            this.dataDataGridViewComboBoxColumn2.Width = 95;
            // 
            // onUpdateDataGridViewCheckBoxColumn2
            // 
            this.onUpdateDataGridViewCheckBoxColumn2.DataPropertyName = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn2.FillWeight = 30F;
            this.onUpdateDataGridViewCheckBoxColumn2.HeaderText = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn2.Name = "onUpdateDataGridViewCheckBoxColumn2";
            this.onUpdateDataGridViewCheckBoxColumn2.ReadOnly = true;
            this.onUpdateDataGridViewCheckBoxColumn2.Visible = false;
            this.onUpdateDataGridViewCheckBoxColumn2.Width = 30;
            // 
            // tblROMBindingSource2
            // 
            this.tblROMBindingSource2.DataMember = "tblROM";
            this.tblROMBindingSource2.DataSource = this.dsMemory;
            this.tblROMBindingSource2.Filter = "ID=\'\'";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView2);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(276, 54);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(184, 199);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewComboBoxColumn2,
            this.dataDataGridViewComboBoxColumn2,
            this.onUpdateDataGridViewCheckBoxColumn2});
            this.dataGridView2.DataSource = this.tblROMBindingSource2;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(3, 16);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView2.ShowCellErrors = false;
            this.dataGridView2.ShowEditingIcon = false;
            this.dataGridView2.ShowRowErrors = false;
            this.dataGridView2.Size = new System.Drawing.Size(178, 180);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CellBeginEdit);
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridView2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // buttonOffAll
            // 
            this.buttonOffAll.Location = new System.Drawing.Point(9, 220);
            this.buttonOffAll.Name = "buttonOffAll";
            this.buttonOffAll.Size = new System.Drawing.Size(77, 23);
            this.buttonOffAll.TabIndex = 3;
            this.buttonOffAll.Text = "Откл. все";
            this.buttonOffAll.UseVisualStyleBackColor = true;
            this.buttonOffAll.Click += new System.EventHandler(this.buttonOffAll_Click);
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
            // writerRom
            // 
            this.writerRom.currentMap = null;
            this.writerRom.DataArrays = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
            this.writerRom.Dew = null;
            this.writerRom.ParentControl = this;
            this.writerRom.EndWrite += new System.EventHandler(this.writerRom_EndWrite);
            // 
            // listBoxDI
            // 
            this.listBoxDI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxDI.DataSource = this.bindingSourceDI;
            this.listBoxDI.DisplayMember = "Text";
            this.listBoxDI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.listBoxDI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listBoxDI.FormattingEnabled = true;
            this.listBoxDI.Location = new System.Drawing.Point(9, 3);
            this.listBoxDI.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.listBoxDI.Name = "listBoxDI";
            this.listBoxDI.Size = new System.Drawing.Size(85, 316);
            this.listBoxDI.TabIndex = 4;
            this.listBoxDI.ValueMember = "ID";
            this.listBoxDI.SelectedIndexChanged += new System.EventHandler(this.listBoxDI_SelectedIndexChanged);
            // 
            // bindingSourceDI
            // 
            this.bindingSourceDI.DataSource = typeof(MONITOR_PRIROVIA_DZ.Devices.map.ItemMap);
            // 
            // groupBoxDI
            // 
            this.groupBoxDI.Controls.Add(this.buttonRefresh);
            this.groupBoxDI.Controls.Add(this.panel1);
            this.groupBoxDI.Controls.Add(this.label2);
            this.groupBoxDI.Controls.Add(this.buttonSave);
            this.groupBoxDI.Controls.Add(this.valueUpDownTDEMP);
            this.groupBoxDI.Controls.Add(this.listBoxGroup);
            this.groupBoxDI.Controls.Add(this.label1);
            this.groupBoxDI.Controls.Add(this.groupBox1);
            this.groupBoxDI.Controls.Add(this.buttonOffAll);
            this.groupBoxDI.Controls.Add(this.groupBox2);
            this.groupBoxDI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDI, "Text", true));
            this.groupBoxDI.Location = new System.Drawing.Point(100, 3);
            this.groupBoxDI.Name = "groupBoxDI";
            this.groupBoxDI.Size = new System.Drawing.Size(466, 263);
            this.groupBoxDI.TabIndex = 5;
            this.groupBoxDI.TabStop = false;
            this.groupBoxDI.Text = "DIxx";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.ImageKey = "Refresh.ico";
            this.buttonRefresh.ImageList = this.imageList;
            this.buttonRefresh.Location = new System.Drawing.Point(285, 13);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            this.buttonRefresh.TabIndex = 12;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "DocToDev.ico");
            this.imageList.Images.SetKeyName(1, "Copy.ico");
            this.imageList.Images.SetKeyName(2, "Refresh.ico");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(4, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(456, 4);
            this.panel1.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "мс.";
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.ImageKey = "DocToDev.ico";
            this.buttonSave.ImageList = this.imageList;
            this.buttonSave.Location = new System.Drawing.Point(374, 13);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(83, 25);
            this.buttonSave.TabIndex = 9;
            this.buttonSave.Text = "Запись";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // valueUpDownTDEMP
            // 
            this.valueUpDownTDEMP.Location = new System.Drawing.Point(149, 17);
            this.valueUpDownTDEMP.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.valueUpDownTDEMP.Name = "valueUpDownTDEMP";
            this.valueUpDownTDEMP.Size = new System.Drawing.Size(57, 20);
            this.valueUpDownTDEMP.TabIndex = 4;
            this.valueUpDownTDEMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownTDEMP.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueUpDownTDEMP.ValueChanged += new System.EventHandler(this.valueUpDownTDEMP_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(89, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "T демпф.";
            // 
            // tblROMBindingSourceTDEMP
            // 
            this.tblROMBindingSourceTDEMP.DataMember = "tblROM";
            this.tblROMBindingSourceTDEMP.DataSource = this.dsMemory;
            this.tblROMBindingSourceTDEMP.Filter = "ID LIKE \'*_TDEMP\'";
            // 
            // bindingSourceDIElse
            // 
            this.bindingSourceDIElse.DataSource = typeof(MONITOR_PRIROVIA_DZ.Devices.map.ItemMap);
            // 
            // buttonCopyTo
            // 
            this.buttonCopyTo.Enabled = false;
            this.buttonCopyTo.ImageKey = "Copy.ico";
            this.buttonCopyTo.ImageList = this.imageList;
            this.buttonCopyTo.Location = new System.Drawing.Point(426, 278);
            this.buttonCopyTo.Name = "buttonCopyTo";
            this.buttonCopyTo.Size = new System.Drawing.Size(106, 25);
            this.buttonCopyTo.TabIndex = 11;
            this.buttonCopyTo.Text = "Cкопировать";
            this.buttonCopyTo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonCopyTo.UseVisualStyleBackColor = true;
            this.buttonCopyTo.Click += new System.EventHandler(this.buttonCopyTo_Click);
            // 
            // labelCopyTo3
            // 
            this.labelCopyTo3.AutoSize = true;
            this.labelCopyTo3.Location = new System.Drawing.Point(308, 284);
            this.labelCopyTo3.Name = "labelCopyTo3";
            this.labelCopyTo3.Size = new System.Drawing.Size(13, 13);
            this.labelCopyTo3.TabIndex = 10;
            this.labelCopyTo3.Text = "в";
            // 
            // labelCopyTo1
            // 
            this.labelCopyTo1.AutoSize = true;
            this.labelCopyTo1.Location = new System.Drawing.Point(109, 284);
            this.labelCopyTo1.Name = "labelCopyTo1";
            this.labelCopyTo1.Size = new System.Drawing.Size(123, 13);
            this.labelCopyTo1.TabIndex = 9;
            this.labelCopyTo1.Text = "Копировать настройки";
            // 
            // comboBoxCopyTo
            // 
            this.comboBoxCopyTo.DataSource = this.bindingSourceDIElse;
            this.comboBoxCopyTo.DisplayMember = "Text";
            this.comboBoxCopyTo.Enabled = false;
            this.comboBoxCopyTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBoxCopyTo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.comboBoxCopyTo.FormattingEnabled = true;
            this.comboBoxCopyTo.Location = new System.Drawing.Point(327, 281);
            this.comboBoxCopyTo.Name = "comboBoxCopyTo";
            this.comboBoxCopyTo.Size = new System.Drawing.Size(87, 21);
            this.comboBoxCopyTo.TabIndex = 8;
            this.comboBoxCopyTo.ValueMember = "ID";
            // 
            // labelCopyTo2
            // 
            this.labelCopyTo2.AutoSize = true;
            this.labelCopyTo2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDI, "Text", true));
            this.labelCopyTo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCopyTo2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCopyTo2.Location = new System.Drawing.Point(235, 284);
            this.labelCopyTo2.Name = "labelCopyTo2";
            this.labelCopyTo2.Size = new System.Drawing.Size(32, 13);
            this.labelCopyTo2.TabIndex = 7;
            this.labelCopyTo2.Text = "DIxx";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // frmIDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 323);
            this.Controls.Add(this.buttonCopyTo);
            this.Controls.Add(this.labelCopyTo3);
            this.Controls.Add(this.labelCopyTo1);
            this.Controls.Add(this.comboBoxCopyTo);
            this.Controls.Add(this.labelCopyTo2);
            this.Controls.Add(this.groupBoxDI);
            this.Controls.Add(this.listBoxDI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Входы DI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIDI_FormClosing);
            this.Load += new System.EventHandler(this.frmIDI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTemp)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblListMapBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblListVKLPRINVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDI)).EndInit();
            this.groupBoxDI.ResumeLayout(false);
            this.groupBoxDI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownTDEMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSourceTDEMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDIElse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MONITOR_PRIROVIA_DZ.Devices.dsMemory dsMemory;
        private System.Windows.Forms.ListBox listBoxGroup;
        private System.Windows.Forms.BindingSource bindingSourceHead;
        private MONITOR_PRIROVIA_DZ.Devices.dsTemp dsTemp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource tblListMapBindingSource;
        private System.Windows.Forms.BindingSource tblListVKLPRINVBindingSource;
        private System.Windows.Forms.BindingSource tblROMBindingSource1;
        private System.Windows.Forms.DataGridViewComboBoxColumn iDDataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataDataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn onUpdateDataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn iDDataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataDataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn onUpdateDataGridViewCheckBoxColumn2;
        private System.Windows.Forms.BindingSource tblROMBindingSource2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button buttonOffAll;
        private MONITOR_PRIROVIA_DZ.Devices.ReaderRom readerRom;
        private MONITOR_PRIROVIA_DZ.Devices.WriterRom writerRom;
        private System.Windows.Forms.ListBox listBoxDI;
        private System.Windows.Forms.GroupBox groupBoxDI;
        private System.Windows.Forms.BindingSource bindingSourceDI;
        private System.Windows.Forms.BindingSource tblROMBindingSourceTDEMP;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownTDEMP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.BindingSource bindingSourceDIElse;
        private System.Windows.Forms.Button buttonCopyTo;
        private System.Windows.Forms.Label labelCopyTo3;
        private System.Windows.Forms.Label labelCopyTo1;
        private System.Windows.Forms.ComboBox comboBoxCopyTo;
        private System.Windows.Forms.Label labelCopyTo2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button buttonRefresh;
    }
}
