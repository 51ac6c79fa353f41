namespace MONITOR_PRIROVIA_DZ.CNF
{
	partial class frmZCN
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZCN));
			this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.valueUpDownZCN_I1MAX = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZCN_3UO3G = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZCN_3UOI = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZCN_U2 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZCN_I2 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZCN_I1MIN = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZCN_UNB = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.prmComboBoxZCN_SELDI = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmCheckBoxZCN_BR_RABPO3UO3G = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.prmCheckBoxZCN_BR_RABPO3UOI = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.prmCheckBoxZCN_BR_RABPOU2 = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.prmCheckBoxZCN_BR_RABPOU1 = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.prmCheckBoxZCN_BR_VKL = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
			this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
			((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_I1MAX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_3UO3G)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_3UOI)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_U2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_I2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_I1MIN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_UNB)).BeginInit();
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
			this.buttonSave.Location = new System.Drawing.Point(322, 13);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(83, 25);
			this.buttonSave.TabIndex = 16;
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
			this.buttonRefresh.Location = new System.Drawing.Point(322, 44);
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
			this.label1.Location = new System.Drawing.Point(12, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Разрешение ЗОЦН";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(131, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Назначение DI на ЗОЦН";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(196, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Uнб_зоцн от 5 до 25 В, с шагом 0,1 В";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 102);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(136, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Разрешение ЗОЦН по U1";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 126);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(177, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "I1 min от 0,1 до 5 А, с шагом 0,1 A";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 152);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(169, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "I1 max 5 до 120 А, с шагом 0,1 A";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 181);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(136, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Разрешение ЗОЦН по U2";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 205);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(164, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "I2 от 0,1 до 20 А, с шагом 0,1 A";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 231);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(175, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "U2 от 0,1 до 100 В, с шагом 0,1 В";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(12, 260);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(154, 13);
			this.label10.TabIndex = 2;
			this.label10.Text = "Разрешение ЗОЦН по 3Uo_и";
			this.label10.Visible = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 284);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(199, 13);
			this.label11.TabIndex = 2;
			this.label11.Text = "3Uo_и от 0,05 до 10 В, с шагом 0,01 В";
			this.label11.Visible = false;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 313);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(160, 13);
			this.label12.TabIndex = 2;
			this.label12.Text = "Разрешение ЗОЦН по 3Uo_3g";
			this.label12.Visible = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(12, 337);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(205, 13);
			this.label13.TabIndex = 2;
			this.label13.Text = "3Uo_3g от 0,05 до 10 В, с шагом 0,01 В";
			this.label13.Visible = false;
			// 
			// valueUpDownZCN_I1MAX
			// 
			this.valueUpDownZCN_I1MAX.DecimalPlaces = 1;
			this.valueUpDownZCN_I1MAX.Fraction = 1;
			this.valueUpDownZCN_I1MAX.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.valueUpDownZCN_I1MAX.IntPart = 1;
			this.valueUpDownZCN_I1MAX.Location = new System.Drawing.Point(223, 150);
			this.valueUpDownZCN_I1MAX.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
			this.valueUpDownZCN_I1MAX.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_I1MAX.Name = "valueUpDownZCN_I1MAX";
			this.valueUpDownZCN_I1MAX.PrmName = "I1MAX";
			this.valueUpDownZCN_I1MAX.Size = new System.Drawing.Size(74, 20);
			this.valueUpDownZCN_I1MAX.TabIndex = 8;
			this.valueUpDownZCN_I1MAX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownZCN_I1MAX.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_I1MAX.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// valueUpDownZCN_3UO3G
			// 
			this.valueUpDownZCN_3UO3G.DecimalPlaces = 2;
			this.valueUpDownZCN_3UO3G.Fraction = 1;
			this.valueUpDownZCN_3UO3G.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
			this.valueUpDownZCN_3UO3G.IntPart = 1;
			this.valueUpDownZCN_3UO3G.Location = new System.Drawing.Point(223, 335);
			this.valueUpDownZCN_3UO3G.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.valueUpDownZCN_3UO3G.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
			this.valueUpDownZCN_3UO3G.Name = "valueUpDownZCN_3UO3G";
			this.valueUpDownZCN_3UO3G.PrmName = "3UO3G";
			this.valueUpDownZCN_3UO3G.Size = new System.Drawing.Size(74, 20);
			this.valueUpDownZCN_3UO3G.TabIndex = 15;
			this.valueUpDownZCN_3UO3G.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownZCN_3UO3G.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_3UO3G.Visible = false;
			this.valueUpDownZCN_3UO3G.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// valueUpDownZCN_3UOI
			// 
			this.valueUpDownZCN_3UOI.DecimalPlaces = 2;
			this.valueUpDownZCN_3UOI.Fraction = 1;
			this.valueUpDownZCN_3UOI.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
			this.valueUpDownZCN_3UOI.IntPart = 1;
			this.valueUpDownZCN_3UOI.Location = new System.Drawing.Point(223, 282);
			this.valueUpDownZCN_3UOI.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.valueUpDownZCN_3UOI.Minimum = new decimal(new int[] { 5, 0, 0, 131072 });
			this.valueUpDownZCN_3UOI.Name = "valueUpDownZCN_3UOI";
			this.valueUpDownZCN_3UOI.PrmName = "3UOI";
			this.valueUpDownZCN_3UOI.Size = new System.Drawing.Size(74, 20);
			this.valueUpDownZCN_3UOI.TabIndex = 13;
			this.valueUpDownZCN_3UOI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownZCN_3UOI.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_3UOI.Visible = false;
			this.valueUpDownZCN_3UOI.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// valueUpDownZCN_U2
			// 
			this.valueUpDownZCN_U2.DecimalPlaces = 1;
			this.valueUpDownZCN_U2.Fraction = 1;
			this.valueUpDownZCN_U2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.valueUpDownZCN_U2.IntPart = 1;
			this.valueUpDownZCN_U2.Location = new System.Drawing.Point(223, 229);
			this.valueUpDownZCN_U2.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.valueUpDownZCN_U2.Name = "valueUpDownZCN_U2";
			this.valueUpDownZCN_U2.PrmName = "U2";
			this.valueUpDownZCN_U2.Size = new System.Drawing.Size(74, 20);
			this.valueUpDownZCN_U2.TabIndex = 11;
			this.valueUpDownZCN_U2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownZCN_U2.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_U2.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// valueUpDownZCN_I2
			// 
			this.valueUpDownZCN_I2.DecimalPlaces = 1;
			this.valueUpDownZCN_I2.Fraction = 1;
			this.valueUpDownZCN_I2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.valueUpDownZCN_I2.IntPart = 1;
			this.valueUpDownZCN_I2.Location = new System.Drawing.Point(223, 203);
			this.valueUpDownZCN_I2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
			this.valueUpDownZCN_I2.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.valueUpDownZCN_I2.Name = "valueUpDownZCN_I2";
			this.valueUpDownZCN_I2.PrmName = "I2";
			this.valueUpDownZCN_I2.Size = new System.Drawing.Size(74, 20);
			this.valueUpDownZCN_I2.TabIndex = 10;
			this.valueUpDownZCN_I2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownZCN_I2.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_I2.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// valueUpDownZCN_I1MIN
			// 
			this.valueUpDownZCN_I1MIN.DecimalPlaces = 1;
			this.valueUpDownZCN_I1MIN.Fraction = 1;
			this.valueUpDownZCN_I1MIN.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.valueUpDownZCN_I1MIN.IntPart = 1;
			this.valueUpDownZCN_I1MIN.Location = new System.Drawing.Point(223, 124);
			this.valueUpDownZCN_I1MIN.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_I1MIN.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
			this.valueUpDownZCN_I1MIN.Name = "valueUpDownZCN_I1MIN";
			this.valueUpDownZCN_I1MIN.PrmName = "I1MIN";
			this.valueUpDownZCN_I1MIN.Size = new System.Drawing.Size(74, 20);
			this.valueUpDownZCN_I1MIN.TabIndex = 7;
			this.valueUpDownZCN_I1MIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownZCN_I1MIN.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_I1MIN.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// valueUpDownZCN_UNB
			// 
			this.valueUpDownZCN_UNB.DecimalPlaces = 1;
			this.valueUpDownZCN_UNB.Fraction = 1;
			this.valueUpDownZCN_UNB.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.valueUpDownZCN_UNB.IntPart = 1;
			this.valueUpDownZCN_UNB.Location = new System.Drawing.Point(223, 71);
			this.valueUpDownZCN_UNB.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
			this.valueUpDownZCN_UNB.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_UNB.Name = "valueUpDownZCN_UNB";
			this.valueUpDownZCN_UNB.PrmName = "UNB";
			this.valueUpDownZCN_UNB.Size = new System.Drawing.Size(74, 20);
			this.valueUpDownZCN_UNB.TabIndex = 5;
			this.valueUpDownZCN_UNB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownZCN_UNB.Value = new decimal(new int[] { 5, 0, 0, 0 });
			this.valueUpDownZCN_UNB.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// prmComboBoxZCN_SELDI
			// 
			this.prmComboBoxZCN_SELDI.DisplayMember = "txt";
			this.prmComboBoxZCN_SELDI.FormattingEnabled = true;
			this.prmComboBoxZCN_SELDI.Location = new System.Drawing.Point(223, 44);
			this.prmComboBoxZCN_SELDI.Name = "prmComboBoxZCN_SELDI";
			this.prmComboBoxZCN_SELDI.PrmName = "SELDI";
			this.prmComboBoxZCN_SELDI.Size = new System.Drawing.Size(74, 21);
			this.prmComboBoxZCN_SELDI.TabIndex = 4;
			this.prmComboBoxZCN_SELDI.ValueMember = "data";
			this.prmComboBoxZCN_SELDI.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
			// 
			// prmCheckBoxZCN_BR_RABPO3UO3G
			// 
			this.prmCheckBoxZCN_BR_RABPO3UO3G.AutoSize = true;
			this.prmCheckBoxZCN_BR_RABPO3UO3G.BitNumber = 4;
			this.prmCheckBoxZCN_BR_RABPO3UO3G.Location = new System.Drawing.Point(253, 312);
			this.prmCheckBoxZCN_BR_RABPO3UO3G.Name = "prmCheckBoxZCN_BR_RABPO3UO3G";
			this.prmCheckBoxZCN_BR_RABPO3UO3G.PrmName = "BR";
			this.prmCheckBoxZCN_BR_RABPO3UO3G.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.prmCheckBoxZCN_BR_RABPO3UO3G.Size = new System.Drawing.Size(44, 17);
			this.prmCheckBoxZCN_BR_RABPO3UO3G.TabIndex = 14;
			this.prmCheckBoxZCN_BR_RABPO3UO3G.Text = "      ";
			this.prmCheckBoxZCN_BR_RABPO3UO3G.UseVisualStyleBackColor = true;
			this.prmCheckBoxZCN_BR_RABPO3UO3G.Visible = false;
			this.prmCheckBoxZCN_BR_RABPO3UO3G.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
			// 
			// prmCheckBoxZCN_BR_RABPO3UOI
			// 
			this.prmCheckBoxZCN_BR_RABPO3UOI.AutoSize = true;
			this.prmCheckBoxZCN_BR_RABPO3UOI.BitNumber = 3;
			this.prmCheckBoxZCN_BR_RABPO3UOI.Location = new System.Drawing.Point(253, 259);
			this.prmCheckBoxZCN_BR_RABPO3UOI.Name = "prmCheckBoxZCN_BR_RABPO3UOI";
			this.prmCheckBoxZCN_BR_RABPO3UOI.PrmName = "BR";
			this.prmCheckBoxZCN_BR_RABPO3UOI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.prmCheckBoxZCN_BR_RABPO3UOI.Size = new System.Drawing.Size(44, 17);
			this.prmCheckBoxZCN_BR_RABPO3UOI.TabIndex = 12;
			this.prmCheckBoxZCN_BR_RABPO3UOI.Text = "      ";
			this.prmCheckBoxZCN_BR_RABPO3UOI.UseVisualStyleBackColor = true;
			this.prmCheckBoxZCN_BR_RABPO3UOI.Visible = false;
			this.prmCheckBoxZCN_BR_RABPO3UOI.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
			// 
			// prmCheckBoxZCN_BR_RABPOU2
			// 
			this.prmCheckBoxZCN_BR_RABPOU2.AutoSize = true;
			this.prmCheckBoxZCN_BR_RABPOU2.BitNumber = 2;
			this.prmCheckBoxZCN_BR_RABPOU2.Location = new System.Drawing.Point(253, 180);
			this.prmCheckBoxZCN_BR_RABPOU2.Name = "prmCheckBoxZCN_BR_RABPOU2";
			this.prmCheckBoxZCN_BR_RABPOU2.PrmName = "BR";
			this.prmCheckBoxZCN_BR_RABPOU2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.prmCheckBoxZCN_BR_RABPOU2.Size = new System.Drawing.Size(44, 17);
			this.prmCheckBoxZCN_BR_RABPOU2.TabIndex = 9;
			this.prmCheckBoxZCN_BR_RABPOU2.Text = "      ";
			this.prmCheckBoxZCN_BR_RABPOU2.UseVisualStyleBackColor = true;
			this.prmCheckBoxZCN_BR_RABPOU2.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
			// 
			// prmCheckBoxZCN_BR_RABPOU1
			// 
			this.prmCheckBoxZCN_BR_RABPOU1.AutoSize = true;
			this.prmCheckBoxZCN_BR_RABPOU1.BitNumber = 1;
			this.prmCheckBoxZCN_BR_RABPOU1.Location = new System.Drawing.Point(253, 101);
			this.prmCheckBoxZCN_BR_RABPOU1.Name = "prmCheckBoxZCN_BR_RABPOU1";
			this.prmCheckBoxZCN_BR_RABPOU1.PrmName = "BR";
			this.prmCheckBoxZCN_BR_RABPOU1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.prmCheckBoxZCN_BR_RABPOU1.Size = new System.Drawing.Size(44, 17);
			this.prmCheckBoxZCN_BR_RABPOU1.TabIndex = 6;
			this.prmCheckBoxZCN_BR_RABPOU1.Text = "      ";
			this.prmCheckBoxZCN_BR_RABPOU1.UseVisualStyleBackColor = true;
			this.prmCheckBoxZCN_BR_RABPOU1.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
			// 
			// prmCheckBoxZCN_BR_VKL
			// 
			this.prmCheckBoxZCN_BR_VKL.AutoSize = true;
			this.prmCheckBoxZCN_BR_VKL.Location = new System.Drawing.Point(253, 18);
			this.prmCheckBoxZCN_BR_VKL.Name = "prmCheckBoxZCN_BR_VKL";
			this.prmCheckBoxZCN_BR_VKL.PrmName = "BR";
			this.prmCheckBoxZCN_BR_VKL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.prmCheckBoxZCN_BR_VKL.Size = new System.Drawing.Size(44, 17);
			this.prmCheckBoxZCN_BR_VKL.TabIndex = 3;
			this.prmCheckBoxZCN_BR_VKL.Text = "      ";
			this.prmCheckBoxZCN_BR_VKL.UseVisualStyleBackColor = true;
			this.prmCheckBoxZCN_BR_VKL.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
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
			// frmZCN
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(417, 368);
			this.Controls.Add(this.valueUpDownZCN_I1MAX);
			this.Controls.Add(this.valueUpDownZCN_3UO3G);
			this.Controls.Add(this.valueUpDownZCN_3UOI);
			this.Controls.Add(this.valueUpDownZCN_U2);
			this.Controls.Add(this.valueUpDownZCN_I2);
			this.Controls.Add(this.valueUpDownZCN_I1MIN);
			this.Controls.Add(this.valueUpDownZCN_UNB);
			this.Controls.Add(this.prmComboBoxZCN_SELDI);
			this.Controls.Add(this.prmCheckBoxZCN_BR_RABPO3UO3G);
			this.Controls.Add(this.prmCheckBoxZCN_BR_RABPO3UOI);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.prmCheckBoxZCN_BR_RABPOU2);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.prmCheckBoxZCN_BR_RABPOU1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.prmCheckBoxZCN_BR_VKL);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonRefresh);
			this.Controls.Add(this.buttonSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmZCN";
			this.Text = "ЗОЦН";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmZCN_FormClosing);
			this.Load += new System.EventHandler(this.frm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_I1MAX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_3UO3G)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_3UOI)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_U2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_I2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_I1MIN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownZCN_UNB)).EndInit();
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
		private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxZCN_BR_VKL;
		private System.Windows.Forms.Label label1;
		private MONITOR_PRIROVIA_DZ.Ex.PrmComboBox prmComboBoxZCN_SELDI;
		private System.Windows.Forms.Label label2;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownZCN_UNB;
		private System.Windows.Forms.Label label3;
		private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxZCN_BR_RABPOU1;
		private System.Windows.Forms.Label label4;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownZCN_I1MIN;
		private System.Windows.Forms.Label label5;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownZCN_I1MAX;
		private System.Windows.Forms.Label label6;
		private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxZCN_BR_RABPOU2;
		private System.Windows.Forms.Label label7;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownZCN_I2;
		private System.Windows.Forms.Label label8;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownZCN_U2;
		private System.Windows.Forms.Label label9;
		private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxZCN_BR_RABPO3UOI;
		private System.Windows.Forms.Label label10;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownZCN_3UOI;
		private System.Windows.Forms.Label label11;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownZCN_3UO3G;
		private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxZCN_BR_RABPO3UO3G;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
	}
}
