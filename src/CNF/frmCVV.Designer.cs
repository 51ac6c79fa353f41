namespace MONITOR_PRIROVIA_DZ.CNF
{
    partial class frmCVV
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCVV));
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.prmCheckBoxCVV_BR_VKL = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
            this.prmCheckBoxCVV_BR_TU = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
            this.prmComboBoxDIRPV = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
            this.prmComboBoxDIRPO = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
            this.valueUpDownCVV_TVKL = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.valueUpDownCVV_TOTKL = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownCVV_TVKL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownCVV_TOTKL)).BeginInit();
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
            this.buttonSave.Location = new System.Drawing.Point(327, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(83, 25);
            this.buttonSave.TabIndex = 6;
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
            this.buttonRefresh.TabIndex = 7;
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
            this.label1.Text = "Разрешение управления ВВ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Разрешение ТУ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Text = "DI положения «ВВ включен»";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "DI положения «ВВ отключен»";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 120);
            this.label5.Name = "label5";
            this.label5.Text = "T импульса включения от 0,1 до 5 с, с шагом 0,01 с";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 146);
            this.label6.Name = "label6";
            this.label6.Text = "T импульса отключения от 0,1 до 5 с, с шагом 0,01 с";
            // 
            // prmCheckBoxCVV_BR_VKL
            // 
            this.prmCheckBoxCVV_BR_VKL.AutoSize = true;
            this.prmCheckBoxCVV_BR_VKL.Location = new System.Drawing.Point(257, 18);
            this.prmCheckBoxCVV_BR_VKL.Name = "prmCheckBoxCVV_BR_VKL";
            this.prmCheckBoxCVV_BR_VKL.PrmName = "BR";
            this.prmCheckBoxCVV_BR_VKL.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxCVV_BR_VKL.TabIndex = 0;
            this.prmCheckBoxCVV_BR_VKL.UseVisualStyleBackColor = true;
            this.prmCheckBoxCVV_BR_VKL.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // prmCheckBoxCVV_BR_TU
            // 
            this.prmCheckBoxCVV_BR_TU.AutoSize = true;
            this.prmCheckBoxCVV_BR_TU.BitNumber = 1;
            this.prmCheckBoxCVV_BR_TU.Location = new System.Drawing.Point(257, 41);
            this.prmCheckBoxCVV_BR_TU.Name = "prmCheckBoxCVV_BR_TU";
            this.prmCheckBoxCVV_BR_TU.PrmName = "BR";
            this.prmCheckBoxCVV_BR_TU.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxCVV_BR_TU.TabIndex = 1;
            this.prmCheckBoxCVV_BR_TU.UseVisualStyleBackColor = true;
            this.prmCheckBoxCVV_BR_TU.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // prmComboBoxDIRPV
            // 
            this.prmComboBoxDIRPV.Location = new System.Drawing.Point(235, 63);
            this.prmComboBoxDIRPV.Name = "prmComboBoxDIRPV";
            this.prmComboBoxDIRPV.PrmName = "DIRPV";
            this.prmComboBoxDIRPV.Size = new System.Drawing.Size(66, 21);
            this.prmComboBoxDIRPV.TabIndex = 2;
            this.prmComboBoxDIRPV.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxDIRPO
            // 
            this.prmComboBoxDIRPO.Location = new System.Drawing.Point(235, 90);
            this.prmComboBoxDIRPO.Name = "prmComboBoxDIRPO";
            this.prmComboBoxDIRPO.PrmName = "DIRPO";
            this.prmComboBoxDIRPO.Size = new System.Drawing.Size(66, 21);
            this.prmComboBoxDIRPO.TabIndex = 3;
            this.prmComboBoxDIRPO.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
            // 
            // valueUpDownCVV_TVKL
            // 
            this.valueUpDownCVV_TVKL.DecimalPlaces = 2;
            this.valueUpDownCVV_TVKL.Fraction = 1;
            this.valueUpDownCVV_TVKL.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownCVV_TVKL.IntPart = 1;
            this.valueUpDownCVV_TVKL.Location = new System.Drawing.Point(327, 118);
            this.valueUpDownCVV_TVKL.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.valueUpDownCVV_TVKL.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.valueUpDownCVV_TVKL.Name = "valueUpDownCVV_TVKL";
            this.valueUpDownCVV_TVKL.PrmName = "TVKL";
            this.valueUpDownCVV_TVKL.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownCVV_TVKL.TabIndex = 4;
            this.valueUpDownCVV_TVKL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownCVV_TVKL.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.valueUpDownCVV_TVKL.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // valueUpDownCVV_TOTKL
            // 
            this.valueUpDownCVV_TOTKL.DecimalPlaces = 2;
            this.valueUpDownCVV_TOTKL.Fraction = 1;
            this.valueUpDownCVV_TOTKL.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownCVV_TOTKL.IntPart = 1;
            this.valueUpDownCVV_TOTKL.Location = new System.Drawing.Point(327, 144);
            this.valueUpDownCVV_TOTKL.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.valueUpDownCVV_TOTKL.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.valueUpDownCVV_TOTKL.Name = "valueUpDownCVV_TOTKL";
            this.valueUpDownCVV_TOTKL.PrmName = "TOTKL";
            this.valueUpDownCVV_TOTKL.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownCVV_TOTKL.TabIndex = 5;
            this.valueUpDownCVV_TOTKL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownCVV_TOTKL.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.valueUpDownCVV_TOTKL.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // frmCVV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 178);
            this.Controls.Add(this.valueUpDownCVV_TOTKL);
            this.Controls.Add(this.valueUpDownCVV_TVKL);
            this.Controls.Add(this.prmComboBoxDIRPO);
            this.Controls.Add(this.prmComboBoxDIRPV);
            this.Controls.Add(this.prmCheckBoxCVV_BR_TU);
            this.Controls.Add(this.prmCheckBoxCVV_BR_VKL);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCVV";
            this.Text = "Управление ВВ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBlank_FormClosing);
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownCVV_TVKL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownCVV_TOTKL)).EndInit();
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxCVV_BR_VKL;
        private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxCVV_BR_TU;
        private MONITOR_PRIROVIA_DZ.Ex.PrmComboBox prmComboBoxDIRPV;
        private MONITOR_PRIROVIA_DZ.Ex.PrmComboBox prmComboBoxDIRPO;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownCVV_TVKL;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownCVV_TOTKL;
    }
}
