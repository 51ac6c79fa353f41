namespace MONITOR_PRIROVIA_DZ.CNF
{
  partial class frmRKL_OLD_USLSBR
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components                     = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager
      resources                           = new System.ComponentModel.ComponentResourceManager(typeof(frmRKL_OLD_USLSBR));
      this.dsMemory                       = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
      this.dsTemp                         = new MONITOR_PRIROVIA_DZ.Devices.dsTemp();
      this.groupBox1                      = new System.Windows.Forms.GroupBox();
      this.label1x3                       = new System.Windows.Forms.Label();
      this.label1x2                       = new System.Windows.Forms.Label();
      this.label1x1                       = new System.Windows.Forms.Label();
      this.bitChange1x3                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.tblROMBindingSource1           = new System.Windows.Forms.BindingSource(this.components);
      this.bitChange1x2                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.bitChange1x1                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.tblROMBindingSource2           = new System.Windows.Forms.BindingSource(this.components);
      this.groupBoxDF                     = new System.Windows.Forms.GroupBox();
      this.label2x8                       = new System.Windows.Forms.Label();
      this.label2x7                       = new System.Windows.Forms.Label();
      this.label2x6                       = new System.Windows.Forms.Label();
      this.label2x5                       = new System.Windows.Forms.Label();
      this.label2x4                       = new System.Windows.Forms.Label();
      this.label2x3                       = new System.Windows.Forms.Label();
      this.label2x2                       = new System.Windows.Forms.Label();
      this.label2x1                       = new System.Windows.Forms.Label();
      this.bitChange2x8                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.bitChange2x7                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.bitChange2x6                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.bitChange2x5                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.bitChange2x4                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.bitChange2x3                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.bitChange2x2                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.bitChange2x1                   = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
      this.tblROMBindingSourceDI          = new System.Windows.Forms.BindingSource(this.components);
      this.comboBoxDI                     = new System.Windows.Forms.ComboBox();
      this.tblListByteBindingSource       = new System.Windows.Forms.BindingSource(this.components);
      this.label1                         = new System.Windows.Forms.Label();
      this.imageList                      = new System.Windows.Forms.ImageList(this.components);
      this.readerRom                      = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
      this.writerRom                      = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
      this.timer                          = new System.Windows.Forms.Timer(this.components);
      this.label2                         = new System.Windows.Forms.Label();
      this.menuStripMein                  = new System.Windows.Forms.MenuStrip();
      this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsTemp)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource2)).BeginInit();
      this.groupBoxDF.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSourceDI)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblListByteBindingSource)).BeginInit();
      this.menuStripMein.SuspendLayout();
      this.SuspendLayout();
      // 
      // dsMemory
      // 
      this.dsMemory.DataSetName             = "dsMemory";
      this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // dsTemp
      // 
      this.dsTemp.DataSetName               = "dsTemp";
      this.dsTemp.SchemaSerializationMode   = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label1x3);
      this.groupBox1.Controls.Add(this.label1x2);
      this.groupBox1.Controls.Add(this.label1x1);
      this.groupBox1.Controls.Add(this.bitChange1x3);
      this.groupBox1.Controls.Add(this.bitChange1x2);
      this.groupBox1.Controls.Add(this.bitChange1x1);
      this.groupBox1.Font                   = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.groupBox1.Location               = new System.Drawing.Point(12, 90);
      this.groupBox1.Name                   = "groupBox1";
      this.groupBox1.Size                   = new System.Drawing.Size(226, 102);
      this.groupBox1.TabIndex               = 1;
      this.groupBox1.TabStop                = false;
      // 
      // label1x3
      // 
      this.label1x3.AutoSize                = true;
      this.label1x3.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label1x3.Location                = new System.Drawing.Point(6, 77);
      this.label1x3.Name                    = "label1x3";
      this.label1x3.Size                    = new System.Drawing.Size(99, 13);
      this.label1x3.TabIndex                = 1;
      this.label1x3.Text                    = "Сброс по откл. ВВ";
      // 
      // label1x2
      // 
      this.label1x2.AutoSize                = true;
      this.label1x2.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label1x2.Location                = new System.Drawing.Point(6, 50);
      this.label1x2.Name                    = "label1x2";
      this.label1x2.Size                    = new System.Drawing.Size(94, 13);
      this.label1x2.TabIndex                = 1;
      this.label1x2.Text                    = "Сброс по вкл. ВВ";
      // 
      // label1x1
      // 
      this.label1x1.AutoSize                = true;
      this.label1x1.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label1x1.Location                = new System.Drawing.Point(6, 23);
      this.label1x1.Name                    = "label1x1";
      this.label1x1.Size                    = new System.Drawing.Size(129, 13);
      this.label1x1.TabIndex                = 1;
      this.label1x1.Text                    = "Сброс по квитированию";
      // 
      // bitChange1x3
      // 
      this.bitChange1x3.BitNumber           = 2;
      this.bitChange1x3.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
      this.bitChange1x3.DisplayMember       = "txt";
      this.bitChange1x3.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange1x3.FormattingEnabled   = true;
      this.bitChange1x3.Location            = new System.Drawing.Point(144, 74);
      this.bitChange1x3.Name                = "bitChange1x3";
      this.bitChange1x3.Size                = new System.Drawing.Size(76, 21);
      this.bitChange1x3.TabIndex            = 0;
      this.bitChange1x3.ValueMember         = "value";
      this.bitChange1x3.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
      // 
      // tblROMBindingSource1
      // 
      this.tblROMBindingSource1.DataMember  = "tblROM";
      this.tblROMBindingSource1.DataSource  = this.dsMemory;
      this.tblROMBindingSource1.Filter      = "ID=\'\'";
      // 
      // bitChange1x2
      // 
      this.bitChange1x2.BitNumber           = 1;
      this.bitChange1x2.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
      this.bitChange1x2.DisplayMember       = "txt";
      this.bitChange1x2.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange1x2.FormattingEnabled   = true;
      this.bitChange1x2.Location            = new System.Drawing.Point(144, 47);
      this.bitChange1x2.Name                = "bitChange1x2";
      this.bitChange1x2.Size                = new System.Drawing.Size(76, 21);
      this.bitChange1x2.TabIndex            = 0;
      this.bitChange1x2.ValueMember         = "value";
      this.bitChange1x2.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
      // 
      // bitChange1x1
      // 
      this.bitChange1x1.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
      this.bitChange1x1.DisplayMember       = "txt";
      this.bitChange1x1.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange1x1.FormattingEnabled   = true;
      this.bitChange1x1.Location            = new System.Drawing.Point(144, 20);
      this.bitChange1x1.Name                = "bitChange1x1";
      this.bitChange1x1.Size                = new System.Drawing.Size(76, 21);
      this.bitChange1x1.TabIndex            = 0;
      this.bitChange1x1.ValueMember         = "value";
      this.bitChange1x1.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
      // 
      // tblROMBindingSource2
      // 
      this.tblROMBindingSource2.DataMember  = "tblROM";
      this.tblROMBindingSource2.DataSource  = this.dsMemory;
      this.tblROMBindingSource2.Filter      = "ID=\'\'";
      // 
      // groupBoxDF
      // 
      this.groupBoxDF.Controls.Add(this.label2x8);
      this.groupBoxDF.Controls.Add(this.label2x7);
      this.groupBoxDF.Controls.Add(this.label2x6);
      this.groupBoxDF.Controls.Add(this.label2x5);
      this.groupBoxDF.Controls.Add(this.label2x4);
      this.groupBoxDF.Controls.Add(this.label2x3);
      this.groupBoxDF.Controls.Add(this.label2x2);
      this.groupBoxDF.Controls.Add(this.label2x1);
      this.groupBoxDF.Controls.Add(this.bitChange2x8);
      this.groupBoxDF.Controls.Add(this.bitChange2x7);
      this.groupBoxDF.Controls.Add(this.bitChange2x6);
      this.groupBoxDF.Controls.Add(this.bitChange2x5);
      this.groupBoxDF.Controls.Add(this.bitChange2x4);
      this.groupBoxDF.Controls.Add(this.bitChange2x3);
      this.groupBoxDF.Controls.Add(this.bitChange2x2);
      this.groupBoxDF.Controls.Add(this.bitChange2x1);
      this.groupBoxDF.Font                  = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.groupBoxDF.Location              = new System.Drawing.Point(244, 37);
      this.groupBoxDF.Name                  = "groupBoxDF";
      this.groupBoxDF.Size                  = new System.Drawing.Size(145, 236);
      this.groupBoxDF.TabIndex              = 1;
      this.groupBoxDF.TabStop               = false;
      this.groupBoxDF.Text                  = "Сброс реле по Д.ф.";
      // 
      // label2x8
      // 
      this.label2x8.AutoSize                = true;
      this.label2x8.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label2x8.Location                = new System.Drawing.Point(43, 211);
      this.label2x8.Name                    = "label2x8";
      this.label2x8.Size                    = new System.Drawing.Size(14, 13);
      this.label2x8.TabIndex                = 1;
      this.label2x8.Text                    = "8";
      // 
      // label2x7
      // 
      this.label2x7.AutoSize                = true;
      this.label2x7.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label2x7.Location                = new System.Drawing.Point(43, 184);
      this.label2x7.Name                    = "label2x7";
      this.label2x7.Size                    = new System.Drawing.Size(14, 13);
      this.label2x7.TabIndex                = 1;
      this.label2x7.Text                    = "7";
      // 
      // label2x6
      // 
      this.label2x6.AutoSize                = true;
      this.label2x6.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label2x6.Location                = new System.Drawing.Point(43, 157);
      this.label2x6.Name                    = "label2x6";
      this.label2x6.Size                    = new System.Drawing.Size(14, 13);
      this.label2x6.TabIndex                = 1;
      this.label2x6.Text                    = "6";
      // 
      // label2x5
      // 
      this.label2x5.AutoSize                = true;
      this.label2x5.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label2x5.Location                = new System.Drawing.Point(43, 130);
      this.label2x5.Name                    = "label2x5";
      this.label2x5.Size                    = new System.Drawing.Size(14, 13);
      this.label2x5.TabIndex                = 1;
      this.label2x5.Text                    = "5";
      // 
      // label2x4
      // 
      this.label2x4.AutoSize                = true;
      this.label2x4.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label2x4.Location                = new System.Drawing.Point(43, 103);
      this.label2x4.Name                    = "label2x4";
      this.label2x4.Size                    = new System.Drawing.Size(14, 13);
      this.label2x4.TabIndex                = 1;
      this.label2x4.Text                    = "4";
      // 
      // label2x3
      // 
      this.label2x3.AutoSize                = true;
      this.label2x3.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label2x3.Location                = new System.Drawing.Point(43, 76);
      this.label2x3.Name                    = "label2x3";
      this.label2x3.Size                    = new System.Drawing.Size(14, 13);
      this.label2x3.TabIndex                = 1;
      this.label2x3.Text                    = "3";
      // 
      // label2x2
      // 
      this.label2x2.AutoSize                = true;
      this.label2x2.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label2x2.Location                = new System.Drawing.Point(43, 49);
      this.label2x2.Name                    = "label2x2";
      this.label2x2.Size                    = new System.Drawing.Size(14, 13);
      this.label2x2.TabIndex                = 1;
      this.label2x2.Text                    = "2";
      // 
      // label2x1
      // 
      this.label2x1.AutoSize                = true;
      this.label2x1.Font                    = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label2x1.Location                = new System.Drawing.Point(43, 22);
      this.label2x1.Name                    = "label2x1";
      this.label2x1.Size                    = new System.Drawing.Size(14, 13);
      this.label2x1.TabIndex                = 1;
      this.label2x1.Text                    = "1";
      // 
      // bitChange2x8
      // 
      this.bitChange2x8.BitNumber           = 7;
      this.bitChange2x8.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
      this.bitChange2x8.DisplayMember       = "txt";
      this.bitChange2x8.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange2x8.FormattingEnabled   = true;
      this.bitChange2x8.Location            = new System.Drawing.Point(63, 208);
      this.bitChange2x8.Name                = "bitChange2x8";
      this.bitChange2x8.Size                = new System.Drawing.Size(76, 21);
      this.bitChange2x8.TabIndex            = 0;
      this.bitChange2x8.ValueMember         = "value";
      this.bitChange2x8.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
      // 
      // bitChange2x7
      // 
      this.bitChange2x7.BitNumber           = 6;
      this.bitChange2x7.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
      this.bitChange2x7.DisplayMember       = "txt";
      this.bitChange2x7.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange2x7.FormattingEnabled   = true;
      this.bitChange2x7.Location            = new System.Drawing.Point(63, 181);
      this.bitChange2x7.Name                = "bitChange2x7";
      this.bitChange2x7.Size                = new System.Drawing.Size(76, 21);
      this.bitChange2x7.TabIndex            = 0;
      this.bitChange2x7.ValueMember         = "value";
      this.bitChange2x7.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
      // 
      // bitChange2x6
      // 
      this.bitChange2x6.BitNumber           = 5;
      this.bitChange2x6.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
      this.bitChange2x6.DisplayMember       = "txt";
      this.bitChange2x6.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange2x6.FormattingEnabled   = true;
      this.bitChange2x6.Location            = new System.Drawing.Point(63, 154);
      this.bitChange2x6.Name                = "bitChange2x6";
      this.bitChange2x6.Size                = new System.Drawing.Size(76, 21);
      this.bitChange2x6.TabIndex            = 0;
      this.bitChange2x6.ValueMember         = "value";
      this.bitChange2x6.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
      // 
      // bitChange2x5
      // 
      this.bitChange2x5.BitNumber           = 4;
      this.bitChange2x5.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
      this.bitChange2x5.DisplayMember       = "txt";
      this.bitChange2x5.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange2x5.FormattingEnabled   = true;
      this.bitChange2x5.Location            = new System.Drawing.Point(63, 127);
      this.bitChange2x5.Name                = "bitChange2x5";
      this.bitChange2x5.Size                = new System.Drawing.Size(76, 21);
      this.bitChange2x5.TabIndex            = 0;
      this.bitChange2x5.ValueMember         = "value";
      this.bitChange2x5.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
      // 
      // bitChange2x4
      // 
      this.bitChange2x4.BitNumber           = 3;
      this.bitChange2x4.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
      this.bitChange2x4.DisplayMember       = "txt";
      this.bitChange2x4.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange2x4.FormattingEnabled   = true;
      this.bitChange2x4.Location            = new System.Drawing.Point(63, 100);
      this.bitChange2x4.Name                = "bitChange2x4";
      this.bitChange2x4.Size                = new System.Drawing.Size(76, 21);
      this.bitChange2x4.TabIndex            = 0;
      this.bitChange2x4.ValueMember         = "value";
      this.bitChange2x4.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
      // 
      // bitChange2x3
      // 
      this.bitChange2x3.BitNumber           = 2;
      this.bitChange2x3.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
      this.bitChange2x3.DisplayMember       = "txt";
      this.bitChange2x3.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange2x3.FormattingEnabled   = true;
      this.bitChange2x3.Location            = new System.Drawing.Point(63, 73);
      this.bitChange2x3.Name                = "bitChange2x3";
      this.bitChange2x3.Size                = new System.Drawing.Size(76, 21);
      this.bitChange2x3.TabIndex            = 0;
      this.bitChange2x3.ValueMember         = "value";
      this.bitChange2x3.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
      // 
      // bitChange2x2
      // 
      this.bitChange2x2.BitNumber           = 1;
      this.bitChange2x2.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
      this.bitChange2x2.DisplayMember       = "txt";
      this.bitChange2x2.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange2x2.FormattingEnabled   = true;
      this.bitChange2x2.Location            = new System.Drawing.Point(63, 46);
      this.bitChange2x2.Name                = "bitChange2x2";
      this.bitChange2x2.Size                = new System.Drawing.Size(76, 21);
      this.bitChange2x2.TabIndex            = 0;
      this.bitChange2x2.ValueMember         = "value";
      this.bitChange2x2.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
      // 
      // bitChange2x1
      // 
      this.bitChange2x1.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
      this.bitChange2x1.DisplayMember       = "txt";
      this.bitChange2x1.DropDownStyle       = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.bitChange2x1.FormattingEnabled   = true;
      this.bitChange2x1.Location            = new System.Drawing.Point(63, 19);
      this.bitChange2x1.Name                = "bitChange2x1";
      this.bitChange2x1.Size                = new System.Drawing.Size(76, 21);
      this.bitChange2x1.TabIndex            = 0;
      this.bitChange2x1.ValueMember         = "value";
      this.bitChange2x1.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
      // 
      // tblROMBindingSourceDI
      // 
      this.tblROMBindingSourceDI.DataMember = "tblROM";
      this.tblROMBindingSourceDI.DataSource = this.dsMemory;
      this.tblROMBindingSourceDI.Filter     = "ID=\'\'";
      // 
      // comboBoxDI
      // 
      this.comboBoxDI.DataSource            = this.tblListByteBindingSource;
      this.comboBoxDI.DisplayMember         = "txt";
      this.comboBoxDI.DropDownStyle         = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxDI.FormattingEnabled     = true;
      this.comboBoxDI.Location              = new System.Drawing.Point(156, 56);
      this.comboBoxDI.Name                  = "comboBoxDI";
      this.comboBoxDI.Size                  = new System.Drawing.Size(76, 21);
      this.comboBoxDI.TabIndex              = 3;
      this.comboBoxDI.ValueMember           = "item";
      this.comboBoxDI.SelectedIndexChanged += new System.EventHandler(this.comboBoxDI_SelectedIndexChanged);
      // 
      // tblListByteBindingSource
      // 
      this.tblListByteBindingSource.DataMember = "tblListByte";
      this.tblListByteBindingSource.DataSource = this.dsTemp;
      // 
      // label1
      // 
      this.label1.AutoSize                  = true;
      this.label1.Font                      = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label1.Location                  = new System.Drawing.Point(18, 59);
      this.label1.Name                      = "label1";
      this.label1.Size                      = new System.Drawing.Size(67, 13);
      this.label1.TabIndex                  = 1;
      this.label1.Text                      = "Сброс по DI";
      // 
      // imageList
      // 
      this.imageList.ImageStream            = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor       = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "DocToDev.ico");
      this.imageList.Images.SetKeyName(1, "Copy.ico");
      this.imageList.Images.SetKeyName(2, "Refresh.ico");
      // 
      // readerRom
      // 
      this.readerRom.Address                = ((uint)(0u));
      this.readerRom.Bytes                  = 0;
      this.readerRom.currentMap             = null;
      this.readerRom.Dew                    = null;
      this.readerRom.page                   = 0;
      this.readerRom.ParentControl          = this;
      this.readerRom.BreakReadData += new System.EventHandler(this.readerRom_BreakReadData);
      // 
      // writerRom
      // 
      this.writerRom.currentMap             = null;
      this.writerRom.DataArrays             = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
      this.writerRom.Dew                    = null;
      this.writerRom.page                   = 0;
      this.writerRom.ParentControl          = this;
      this.writerRom.EndWrite += new System.EventHandler(this.writerRom_EndWrite);
      // 
      // timer
      // 
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // label2
      // 
      this.label2.AutoSize                  = true;
      this.label2.Font                      = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.label2.ForeColor                 = System.Drawing.Color.Blue;
      this.label2.Location                  = new System.Drawing.Point(18, 29);
      this.label2.Name                      = "label2";
      this.label2.Size                      = new System.Drawing.Size(41, 13);
      this.label2.TabIndex                  = 10;
      this.label2.Text                      = "label2";
      // 
      // menuStripMein
      // 
      this.menuStripMein.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.saveToolStripMenuItem});
      this.menuStripMein.Location = new System.Drawing.Point(0, 0);
      this.menuStripMein.Name = "menuStripMein";
      this.menuStripMein.Size = new System.Drawing.Size(398, 24);
      this.menuStripMein.TabIndex = 13;
      this.menuStripMein.Text = "Меню";
      // 
      // editToolStripMenuItem
      // 
      this.editToolStripMenuItem.ForeColor = System.Drawing.SystemColors.MenuText;
      this.editToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.EditInformationInactiveHS;
      this.editToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
      this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
      this.editToolStripMenuItem.Name = "editToolStripMenuItem";
      this.editToolStripMenuItem.Size = new System.Drawing.Size(114, 20);
      this.editToolStripMenuItem.Text = "Редактироание";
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
      // frmRKL_OLD_USLSBR
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(398, 281);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.comboBoxDI);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.groupBoxDF);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.menuStripMein);
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MainMenuStrip = this.menuStripMein;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmRKL_OLD_USLSBR";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Условия сброса";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRKL_USLSBR_FormClosing);
      this.Load += new System.EventHandler(this.frmRKL_OLD_USLSBR_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsTemp)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource2)).EndInit();
      this.groupBoxDF.ResumeLayout(false);
      this.groupBoxDF.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSourceDI)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tblListByteBindingSource)).EndInit();
      this.menuStripMein.ResumeLayout(false);
      this.menuStripMein.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Devices.dsMemory                dsMemory;
    private Devices.dsTemp                  dsTemp;
    private System.Windows.Forms.GroupBox   groupBox1;
    private System.Windows.Forms.BindingSource tblROMBindingSource1;
    private System.Windows.Forms.BindingSource tblROMBindingSource2;
    private Ex.BitChange                    bitChange1x1;
    private System.Windows.Forms.Label      label1x3;
    private System.Windows.Forms.Label      label1x2;
    private System.Windows.Forms.Label      label1x1;
    private Ex.BitChange                    bitChange1x3;
    private Ex.BitChange                    bitChange1x2;
    private System.Windows.Forms.GroupBox   groupBoxDF;
    private System.Windows.Forms.Label      label2x8;
    private System.Windows.Forms.Label      label2x7;
    private System.Windows.Forms.Label      label2x6;
    private System.Windows.Forms.Label      label2x5;
    private System.Windows.Forms.Label      label2x4;
    private System.Windows.Forms.Label      label2x3;
    private System.Windows.Forms.Label      label2x2;
    private System.Windows.Forms.Label      label2x1;
    private Ex.BitChange                    bitChange2x8;
    private Ex.BitChange                    bitChange2x7;
    private Ex.BitChange                    bitChange2x6;
    private Ex.BitChange                    bitChange2x5;
    private Ex.BitChange                    bitChange2x4;
    private Ex.BitChange                    bitChange2x3;
    private Ex.BitChange                    bitChange2x2;
    private Ex.BitChange                    bitChange2x1;
    private System.Windows.Forms.BindingSource tblROMBindingSourceDI;
    private System.Windows.Forms.ComboBox   comboBoxDI;
    private System.Windows.Forms.Label      label1;
    private System.Windows.Forms.BindingSource tblListByteBindingSource;
    private System.Windows.Forms.ImageList  imageList;
    private Devices.ReaderRom               readerRom;
    private Devices.WriterRom               writerRom;
    private System.Windows.Forms.Timer      timer;
    private System.Windows.Forms.Label      label2;
    private System.Windows.Forms.MenuStrip menuStripMein;
    private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
  }
}
