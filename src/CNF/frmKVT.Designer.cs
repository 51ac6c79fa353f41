namespace MONITOR_PRIROVIA_DZ.CNF
{
  partial class frmKVT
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKVT));
      this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
      this.timer = new System.Windows.Forms.Timer(this.components);
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
      this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
      this.buttonSave = new System.Windows.Forms.Button();
      this.buttonRefresh = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.prmComboBoxDIs = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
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
      this.buttonSave.Location = new System.Drawing.Point(211, 12);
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
      this.buttonRefresh.Location = new System.Drawing.Point(211, 43);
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
      this.label1.Size = new System.Drawing.Size(108, 13);
      this.label1.TabIndex = 12;
      this.label1.Text = "Квитирование по DI";
      // 
      // prmComboBoxDIs
      // 
      this.prmComboBoxDIs.DisplayMember = "txt";
      this.prmComboBoxDIs.FormattingEnabled = true;
      this.prmComboBoxDIs.Location = new System.Drawing.Point(126, 15);
      this.prmComboBoxDIs.Name = "prmComboBoxDIs";
      this.prmComboBoxDIs.PrmName = "SELDI";
      this.prmComboBoxDIs.Size = new System.Drawing.Size(66, 21);
      this.prmComboBoxDIs.TabIndex = 13;
      this.prmComboBoxDIs.ValueMember = "data";
      this.prmComboBoxDIs.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
      // 
      // frmKVT
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(306, 77);
      this.Controls.Add(this.prmComboBoxDIs);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.buttonRefresh);
      this.Controls.Add(this.buttonSave);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmKVT";
      this.Text = "Квитирование";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKVT_FormClosing);
      this.Load += new System.EventHandler(this.frm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private MONITOR_PRIROVIA_DZ.Devices.dsMemory dsMemory;
    private System.Windows.Forms.Timer timer;
    private System.Windows.Forms.ImageList imageList;
    private MONITOR_PRIROVIA_DZ.Devices.WriterRom writerRom;
    private MONITOR_PRIROVIA_DZ.Devices.ReaderRom readerRom;
    private System.Windows.Forms.Button buttonSave;
    private System.Windows.Forms.Button buttonRefresh;
    private MONITOR_PRIROVIA_DZ.Ex.PrmComboBox prmComboBoxDIs;
    private System.Windows.Forms.Label label1;

    private delegate void voidDelegate();
  }
}
