namespace MONITOR_PRIROVIA_DZ.INFO
{
    partial class frmReadBytes
    {
        /// <summary>
        /// Требуется переменная конструктора.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReadBytes));
            this.numericUpDownPage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAddress = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownLength = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonRead = new System.Windows.Forms.Button();
            this.textBoxInf = new System.Windows.Forms.TextBox();
            this.checkBoxHex = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.numericUpDownInt = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFr = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownDigitals = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDigitals = new System.Windows.Forms.Label();
            this.labelIntFr = new System.Windows.Forms.Label();
            this.labelKoma = new System.Windows.Forms.Label();
            this.radioButtonDec = new System.Windows.Forms.RadioButton();
            this.radioButtonByte = new System.Windows.Forms.RadioButton();
            this.radioButtonBit = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigitals)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownPage
            // 
            this.numericUpDownPage.Hexadecimal = true;
            this.numericUpDownPage.Location = new System.Drawing.Point(73, 12);
            this.numericUpDownPage.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownPage.Name = "numericUpDownPage";
            this.numericUpDownPage.Size = new System.Drawing.Size(34, 20);
            this.numericUpDownPage.TabIndex = 0;
            // 
            // numericUpDownAddress
            // 
            this.numericUpDownAddress.Hexadecimal = true;
            this.numericUpDownAddress.Location = new System.Drawing.Point(162, 12);
            this.numericUpDownAddress.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownAddress.Name = "numericUpDownAddress";
            this.numericUpDownAddress.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownAddress.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Страница";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(119, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "адрес";
            // 
            // numericUpDownLength
            // 
            this.numericUpDownLength.Location = new System.Drawing.Point(366, 12);
            this.numericUpDownLength.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDownLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLength.Name = "numericUpDownLength";
            this.numericUpDownLength.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownLength.TabIndex = 0;
            this.numericUpDownLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(216, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Количество байт ";
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(425, 9);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRead.TabIndex = 2;
            this.buttonRead.Text = "Читать";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // textBoxInf
            // 
            this.textBoxInf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInf.Location = new System.Drawing.Point(12, 80);
            this.textBoxInf.Multiline = true;
            this.textBoxInf.Name = "textBoxInf";
            this.textBoxInf.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxInf.Size = new System.Drawing.Size(488, 140);
            this.textBoxInf.TabIndex = 3;
            // 
            // checkBoxHex
            // 
            this.checkBoxHex.AutoSize = true;
            this.checkBoxHex.Location = new System.Drawing.Point(317, 13);
            this.checkBoxHex.Name = "checkBoxHex";
            this.checkBoxHex.Size = new System.Drawing.Size(43, 17);
            this.checkBoxHex.TabIndex = 4;
            this.checkBoxHex.Text = "16x";
            this.toolTip.SetToolTip(this.checkBoxHex, "Показать количество байт в шестнадцатеричном виде");
            this.checkBoxHex.UseVisualStyleBackColor = true;
            this.checkBoxHex.CheckedChanged += new System.EventHandler(this.checkBoxHex_CheckedChanged);
            // 
            // numericUpDownInt
            // 
            this.numericUpDownInt.Location = new System.Drawing.Point(310, 14);
            this.numericUpDownInt.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownInt.Name = "numericUpDownInt";
            this.numericUpDownInt.Size = new System.Drawing.Size(29, 20);
            this.numericUpDownInt.TabIndex = 3;
            this.toolTip.SetToolTip(this.numericUpDownInt, "Целая часть числа, в байтах");
            this.numericUpDownInt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownInt.Visible = false;
            this.numericUpDownInt.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // numericUpDownFr
            // 
            this.numericUpDownFr.Location = new System.Drawing.Point(359, 14);
            this.numericUpDownFr.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownFr.Name = "numericUpDownFr";
            this.numericUpDownFr.Size = new System.Drawing.Size(29, 20);
            this.numericUpDownFr.TabIndex = 4;
            this.toolTip.SetToolTip(this.numericUpDownFr, "Целая часть числа в байтах");
            this.numericUpDownFr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFr.Visible = false;
            this.numericUpDownFr.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // numericUpDownDigitals
            // 
            this.numericUpDownDigitals.Location = new System.Drawing.Point(447, 14);
            this.numericUpDownDigitals.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownDigitals.Name = "numericUpDownDigitals";
            this.numericUpDownDigitals.Size = new System.Drawing.Size(33, 20);
            this.numericUpDownDigitals.TabIndex = 4;
            this.toolTip.SetToolTip(this.numericUpDownDigitals, "Количество 10-х знаков после запятой");
            this.numericUpDownDigitals.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDigitals.Visible = false;
            this.numericUpDownDigitals.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDigitals);
            this.groupBox1.Controls.Add(this.labelIntFr);
            this.groupBox1.Controls.Add(this.labelKoma);
            this.groupBox1.Controls.Add(this.radioButtonDec);
            this.groupBox1.Controls.Add(this.radioButtonByte);
            this.groupBox1.Controls.Add(this.radioButtonBit);
            this.groupBox1.Controls.Add(this.numericUpDownDigitals);
            this.groupBox1.Controls.Add(this.numericUpDownFr);
            this.groupBox1.Controls.Add(this.numericUpDownInt);
            this.groupBox1.Location = new System.Drawing.Point(12, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 40);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // labelDigitals
            // 
            this.labelDigitals.AutoSize = true;
            this.labelDigitals.Location = new System.Drawing.Point(394, 16);
            this.labelDigitals.Name = "labelDigitals";
            this.labelDigitals.Size = new System.Drawing.Size(47, 13);
            this.labelDigitals.TabIndex = 6;
            this.labelDigitals.Text = "округл.:";
            this.labelDigitals.Visible = false;
            // 
            // labelIntFr
            // 
            this.labelIntFr.AutoSize = true;
            this.labelIntFr.Location = new System.Drawing.Point(192, 16);
            this.labelIntFr.Name = "labelIntFr";
            this.labelIntFr.Size = new System.Drawing.Size(112, 13);
            this.labelIntFr.TabIndex = 5;
            this.labelIntFr.Text = "цел., др. часть (байт)";
            this.labelIntFr.Visible = false;
            // 
            // labelKoma
            // 
            this.labelKoma.AutoSize = true;
            this.labelKoma.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelKoma.Location = new System.Drawing.Point(342, 17);
            this.labelKoma.Name = "labelKoma";
            this.labelKoma.Size = new System.Drawing.Size(14, 20);
            this.labelKoma.TabIndex = 1;
            this.labelKoma.Text = ",";
            this.labelKoma.Visible = false;
            // 
            // radioButtonDec
            // 
            this.radioButtonDec.AutoSize = true;
            this.radioButtonDec.Location = new System.Drawing.Point(108, 14);
            this.radioButtonDec.Name = "radioButtonDec";
            this.radioButtonDec.Size = new System.Drawing.Size(78, 17);
            this.radioButtonDec.TabIndex = 2;
            this.radioButtonDec.Text = "10-е число";
            this.radioButtonDec.UseVisualStyleBackColor = true;
            this.radioButtonDec.CheckedChanged += new System.EventHandler(this.radioButtonByte_CheckedChanged);
            // 
            // radioButtonByte
            // 
            this.radioButtonByte.AutoSize = true;
            this.radioButtonByte.Checked = true;
            this.radioButtonByte.Location = new System.Drawing.Point(54, 14);
            this.radioButtonByte.Name = "radioButtonByte";
            this.radioButtonByte.Size = new System.Drawing.Size(48, 17);
            this.radioButtonByte.TabIndex = 0;
            this.radioButtonByte.TabStop = true;
            this.radioButtonByte.Text = "байт";
            this.radioButtonByte.UseVisualStyleBackColor = true;
            this.radioButtonByte.CheckedChanged += new System.EventHandler(this.radioButtonByte_CheckedChanged);
            // 
            // radioButtonBit
            // 
            this.radioButtonBit.AutoSize = true;
            this.radioButtonBit.Location = new System.Drawing.Point(6, 14);
            this.radioButtonBit.Name = "radioButtonBit";
            this.radioButtonBit.Size = new System.Drawing.Size(42, 17);
            this.radioButtonBit.TabIndex = 1;
            this.radioButtonBit.Text = "бит";
            this.radioButtonBit.UseVisualStyleBackColor = true;
            this.radioButtonBit.CheckedChanged += new System.EventHandler(this.radioButtonByte_CheckedChanged);
            // 
            // frmReadBytes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 232);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxHex);
            this.Controls.Add(this.textBoxInf);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownLength);
            this.Controls.Add(this.numericUpDownAddress);
            this.Controls.Add(this.numericUpDownPage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReadBytes";
            this.Text = "Прямое чтение ЗУ устройства";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigitals)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDownPage;
        private System.Windows.Forms.NumericUpDown numericUpDownAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownLength;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.TextBox textBoxInf;
        private System.Windows.Forms.CheckBox checkBoxHex;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelKoma;
        private System.Windows.Forms.RadioButton radioButtonDec;
        private System.Windows.Forms.RadioButton radioButtonByte;
        private System.Windows.Forms.RadioButton radioButtonBit;
        private System.Windows.Forms.NumericUpDown numericUpDownFr;
        private System.Windows.Forms.NumericUpDown numericUpDownInt;
        private System.Windows.Forms.Label labelDigitals;
        private System.Windows.Forms.Label labelIntFr;
        private System.Windows.Forms.NumericUpDown numericUpDownDigitals;
    }
}
