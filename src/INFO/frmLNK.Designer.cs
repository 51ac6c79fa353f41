namespace MONITOR_PRIROVIA_DZ.INFO
{
    partial class frmLNK
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLNK));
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
            this.valueUpDownADR = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.prmComboBoxRATE = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
            this.prmComboBoxSTOPBIT = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownADR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            this.buttonSave.Location = new System.Drawing.Point(210, 65);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(83, 25);
            this.buttonSave.TabIndex = 4;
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
            this.buttonRefresh.Location = new System.Drawing.Point(210, 96);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Сетевой адрес";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Скорость передачи";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Стоп бит";
            // 
            // valueUpDownADR
            // 
            this.valueUpDownADR.IntPart = 1;
            this.valueUpDownADR.Location = new System.Drawing.Point(143, 69);
            this.valueUpDownADR.Maximum = new decimal(new int[] {
            247,
            0,
            0,
            0});
            this.valueUpDownADR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownADR.Name = "valueUpDownADR";
            this.valueUpDownADR.PrmName = "ADR";
            this.valueUpDownADR.Size = new System.Drawing.Size(49, 20);
            this.valueUpDownADR.TabIndex = 1;
            this.valueUpDownADR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownADR.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownADR.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // prmComboBoxRATE
            // 
            this.prmComboBoxRATE.DisplayMember = "txt";
            this.prmComboBoxRATE.FormattingEnabled = true;
            this.prmComboBoxRATE.Location = new System.Drawing.Point(123, 95);
            this.prmComboBoxRATE.Name = "prmComboBoxRATE";
            this.prmComboBoxRATE.PrmName = "RATE";
            this.prmComboBoxRATE.Size = new System.Drawing.Size(69, 21);
            this.prmComboBoxRATE.TabIndex = 2;
            this.prmComboBoxRATE.ValueMember = "data";
            this.prmComboBoxRATE.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxSTOPBIT
            // 
            this.prmComboBoxSTOPBIT.DisplayMember = "txt";
            this.prmComboBoxSTOPBIT.FormattingEnabled = true;
            this.prmComboBoxSTOPBIT.Location = new System.Drawing.Point(123, 122);
            this.prmComboBoxSTOPBIT.Name = "prmComboBoxSTOPBIT";
            this.prmComboBoxSTOPBIT.PrmName = "STOPBIT";
            this.prmComboBoxSTOPBIT.Size = new System.Drawing.Size(69, 21);
            this.prmComboBoxSTOPBIT.TabIndex = 3;
            this.prmComboBoxSTOPBIT.ValueMember = "data";
            this.prmComboBoxSTOPBIT.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(46, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(247, 45);
            this.label4.TabIndex = 13;
            this.label4.Text = "   Если устройство подключено к RS-485 порту, изменение данных настроек приведет " +
    "к потере связи с этим устройством !";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // frmLNK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 160);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.prmComboBoxSTOPBIT);
            this.Controls.Add(this.prmComboBoxRATE);
            this.Controls.Add(this.valueUpDownADR);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLNK";
            this.Text = "Связь по RS-485";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLNK_FormClosing);
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownADR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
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
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownADR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private MONITOR_PRIROVIA_DZ.Ex.PrmComboBox prmComboBoxRATE;
        private MONITOR_PRIROVIA_DZ.Ex.PrmComboBox prmComboBoxSTOPBIT;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
