namespace MONITOR_PRIROVIA_DZ.CNF
{
    partial class frmRKL_FIZRL
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRKL_FIZRL));
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.listBoxHead = new System.Windows.Forms.ListBox();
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
            this.iDDataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.iDDataGridViewComboBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataDataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataDataGridViewComboBoxColumn3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataDataGridViewComboBoxColumn4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.onUpdateDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.onUpdateDataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.onUpdateDataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tblROMBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.tblROMBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.tblROMBindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.buttonOffAll = new System.Windows.Forms.Button();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.menuStripMein = new System.Windows.Forms.MenuStrip();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource3)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource4)).BeginInit();
            this.menuStripMein.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // listBoxHead
            // 
            this.listBoxHead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxHead.DataSource = this.bindingSourceHead;
            this.listBoxHead.DisplayMember = "txt";
            this.listBoxHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.listBoxHead.ForeColor = System.Drawing.Color.Blue;
            this.listBoxHead.FormattingEnabled = true;
            this.listBoxHead.Location = new System.Drawing.Point(5, 46);
            this.listBoxHead.Name = "listBoxHead";
            this.listBoxHead.Size = new System.Drawing.Size(77, 225);
            this.listBoxHead.TabIndex = 0;
            this.listBoxHead.ValueMember = "Item";
            this.listBoxHead.SelectedIndexChanged += new System.EventHandler(this.listBoxHead_SelectedIndexChanged);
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(88, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(184, 266);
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
            this.dataGridView1.Size = new System.Drawing.Size(178, 247);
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
            // iDDataGridViewComboBoxColumn3
            // 
            this.iDDataGridViewComboBoxColumn3.DataPropertyName = "ID";
            this.iDDataGridViewComboBoxColumn3.DataSource = this.tblListMapBindingSource;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.iDDataGridViewComboBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            this.iDDataGridViewComboBoxColumn3.DisplayMember = "txt";
            this.iDDataGridViewComboBoxColumn3.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.iDDataGridViewComboBoxColumn3.FillWeight = 80F;
            this.iDDataGridViewComboBoxColumn3.HeaderText = "ID";
            this.iDDataGridViewComboBoxColumn3.Name = "iDDataGridViewComboBoxColumn3";
            this.iDDataGridViewComboBoxColumn3.ReadOnly = true;
            this.iDDataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iDDataGridViewComboBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iDDataGridViewComboBoxColumn3.ValueMember = "item";
            this.iDDataGridViewComboBoxColumn3.Width = 80;
            // 
            // iDDataGridViewComboBoxColumn4
            // 
            this.iDDataGridViewComboBoxColumn4.DataPropertyName = "ID";
            this.iDDataGridViewComboBoxColumn4.DataSource = this.tblListMapBindingSource;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.iDDataGridViewComboBoxColumn4.DefaultCellStyle = dataGridViewCellStyle4;
            this.iDDataGridViewComboBoxColumn4.DisplayMember = "txt";
            this.iDDataGridViewComboBoxColumn4.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.iDDataGridViewComboBoxColumn4.FillWeight = 80F;
            this.iDDataGridViewComboBoxColumn4.HeaderText = "ID";
            this.iDDataGridViewComboBoxColumn4.Name = "iDDataGridViewComboBoxColumn4";
            this.iDDataGridViewComboBoxColumn4.ReadOnly = true;
            this.iDDataGridViewComboBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iDDataGridViewComboBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iDDataGridViewComboBoxColumn4.ValueMember = "item";
            this.iDDataGridViewComboBoxColumn4.Width = 80;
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
            // dataDataGridViewComboBoxColumn3
            // 
            this.dataDataGridViewComboBoxColumn3.DataPropertyName = "data";
            this.dataDataGridViewComboBoxColumn3.DataSource = this.tblListVKLPRINVBindingSource;
            this.dataDataGridViewComboBoxColumn3.DisplayMember = "txt";
            this.dataDataGridViewComboBoxColumn3.FillWeight = 95F;
            this.dataDataGridViewComboBoxColumn3.HeaderText = "data";
            this.dataDataGridViewComboBoxColumn3.Name = "dataDataGridViewComboBoxColumn3";
            this.dataDataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataDataGridViewComboBoxColumn3.ValueMember = "data";
            this.dataDataGridViewComboBoxColumn3.Width = 95;
            // 
            // dataDataGridViewComboBoxColumn4
            // 
            this.dataDataGridViewComboBoxColumn4.DataPropertyName = "data";
            this.dataDataGridViewComboBoxColumn4.DataSource = this.tblListVKLPRINVBindingSource;
            this.dataDataGridViewComboBoxColumn4.DisplayMember = "txt";
            this.dataDataGridViewComboBoxColumn4.FillWeight = 95F;
            this.dataDataGridViewComboBoxColumn4.HeaderText = "data";
            this.dataDataGridViewComboBoxColumn4.Name = "dataDataGridViewComboBoxColumn4";
            this.dataDataGridViewComboBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataDataGridViewComboBoxColumn4.ValueMember = "data";
            this.dataDataGridViewComboBoxColumn4.Width = 95;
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
            // onUpdateDataGridViewCheckBoxColumn3
            // 
            this.onUpdateDataGridViewCheckBoxColumn3.DataPropertyName = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn3.FillWeight = 30F;
            this.onUpdateDataGridViewCheckBoxColumn3.HeaderText = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn3.Name = "onUpdateDataGridViewCheckBoxColumn3";
            this.onUpdateDataGridViewCheckBoxColumn3.ReadOnly = true;
            this.onUpdateDataGridViewCheckBoxColumn3.Visible = false;
            this.onUpdateDataGridViewCheckBoxColumn3.Width = 30;
            // 
            // onUpdateDataGridViewCheckBoxColumn4
            // 
            this.onUpdateDataGridViewCheckBoxColumn4.DataPropertyName = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn4.FillWeight = 30F;
            this.onUpdateDataGridViewCheckBoxColumn4.HeaderText = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn4.Name = "onUpdateDataGridViewCheckBoxColumn4";
            this.onUpdateDataGridViewCheckBoxColumn4.ReadOnly = true;
            this.onUpdateDataGridViewCheckBoxColumn4.Visible = false;
            this.onUpdateDataGridViewCheckBoxColumn4.Width = 30;
            // 
            // tblROMBindingSource2
            // 
            this.tblROMBindingSource2.DataMember = "tblROM";
            this.tblROMBindingSource2.DataSource = this.dsMemory;
            this.tblROMBindingSource2.Filter = "ID=\'\'";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.dataGridView2);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(275, 46);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(184, 266);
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
            this.dataGridView2.Size = new System.Drawing.Size(178, 247);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CellBeginEdit);
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridView2.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.dataGridView3);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox3.Location = new System.Drawing.Point(462, 46);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(184, 266);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "groupBox3";
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToResizeColumns = false;
            this.dataGridView3.AllowUserToResizeRows = false;
            this.dataGridView3.AutoGenerateColumns = false;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.ColumnHeadersVisible = false;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewComboBoxColumn3,
            this.dataDataGridViewComboBoxColumn3,
            this.onUpdateDataGridViewCheckBoxColumn3});
            this.dataGridView3.DataSource = this.tblROMBindingSource3;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(3, 16);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersVisible = false;
            this.dataGridView3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView3.ShowCellErrors = false;
            this.dataGridView3.ShowEditingIcon = false;
            this.dataGridView3.ShowRowErrors = false;
            this.dataGridView3.Size = new System.Drawing.Size(178, 247);
            this.dataGridView3.TabIndex = 0;
            this.dataGridView3.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CellBeginEdit);
            this.dataGridView3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView3.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridView3.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // tblROMBindingSource3
            // 
            this.tblROMBindingSource3.DataMember = "tblROM";
            this.tblROMBindingSource3.DataSource = this.dsMemory;
            this.tblROMBindingSource3.Filter = "ID=\'\'";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.dataGridView4);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox4.Location = new System.Drawing.Point(649, 46);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(184, 266);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "groupBox4";
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AllowUserToResizeColumns = false;
            this.dataGridView4.AllowUserToResizeRows = false;
            this.dataGridView4.AutoGenerateColumns = false;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.ColumnHeadersVisible = false;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewComboBoxColumn4,
            this.dataDataGridViewComboBoxColumn4,
            this.onUpdateDataGridViewCheckBoxColumn4});
            this.dataGridView4.DataSource = this.tblROMBindingSource4;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.Location = new System.Drawing.Point(3, 16);
            this.dataGridView4.MultiSelect = false;
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView4.ShowCellErrors = false;
            this.dataGridView4.ShowEditingIcon = false;
            this.dataGridView4.ShowRowErrors = false;
            this.dataGridView4.Size = new System.Drawing.Size(178, 247);
            this.dataGridView4.TabIndex = 0;
            this.dataGridView4.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CellBeginEdit);
            this.dataGridView4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView4.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridView4.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // tblROMBindingSource4
            // 
            this.tblROMBindingSource4.DataMember = "tblROM";
            this.tblROMBindingSource4.DataSource = this.dsMemory;
            this.tblROMBindingSource4.Filter = "ID=\'\'";
            // 
            // buttonOffAll
            // 
            this.buttonOffAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOffAll.Location = new System.Drawing.Point(5, 286);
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
            this.readerRom.page = 0;
            this.readerRom.ParentControl = this;
            this.readerRom.BreakReadData += new System.EventHandler(this.readerRom_BreakReadData);
            // 
            // writerRom
            // 
            this.writerRom.currentMap = null;
            this.writerRom.DataArrays = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
            this.writerRom.Dew = null;
            this.writerRom.page = 0;
            this.writerRom.ParentControl = this;
            this.writerRom.EndWrite += new System.EventHandler(this.writerRom_EndWrite);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(12, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "label2";
            // 
            // menuStripMein
            // 
            this.menuStripMein.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.menuStripMein.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStripMein.Location = new System.Drawing.Point(0, 0);
            this.menuStripMein.Name = "menuStripMein";
            this.menuStripMein.Size = new System.Drawing.Size(840, 24);
            this.menuStripMein.TabIndex = 17;
            this.menuStripMein.Text = "Меню";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.AutoToolTip = true;
            this.editToolStripMenuItem.ForeColor = System.Drawing.SystemColors.MenuText;
            this.editToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.EditInformationInactiveHS;
            this.editToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.editToolStripMenuItem.Text = "Ред.";
            this.editToolStripMenuItem.ToolTipText = "Редактироание";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Refresh;
            this.refreshToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.refreshToolStripMenuItem.Text = "Обновить";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.DocToDev;
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.saveToolStripMenuItem.Text = "Запись";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // frmRKL_FIZRL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(840, 319);
            this.Controls.Add(this.menuStripMein);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonOffAll);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listBoxHead);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRKL_FIZRL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Назначения на физические реле";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRKL_FIZRL_FormClosing);
            this.Load += new System.EventHandler(this.frmRKL_FIZRL_Load);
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
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource3)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource4)).EndInit();
            this.menuStripMein.ResumeLayout(false);
            this.menuStripMein.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MONITOR_PRIROVIA_DZ.Devices.dsMemory dsMemory;
        private System.Windows.Forms.ListBox listBoxHead;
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
        private System.Windows.Forms.DataGridViewComboBoxColumn iDDataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataDataGridViewComboBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn onUpdateDataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewComboBoxColumn iDDataGridViewComboBoxColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataDataGridViewComboBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn onUpdateDataGridViewCheckBoxColumn4;
        private System.Windows.Forms.BindingSource tblROMBindingSource2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.BindingSource tblROMBindingSource3;
        private System.Windows.Forms.BindingSource tblROMBindingSource4;
        private System.Windows.Forms.Button buttonOffAll;
        private MONITOR_PRIROVIA_DZ.Devices.ReaderRom readerRom;
        private MONITOR_PRIROVIA_DZ.Devices.WriterRom writerRom;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStripMein;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
    }
}
