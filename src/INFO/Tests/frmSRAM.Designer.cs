namespace MONITOR_PRIROVIA_DZ.INFO.Tests
{
    partial class frmSRAM
    {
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSRAM));
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.endNumericUpDownAddress = new System.Windows.Forms.NumericUpDown();
            this.endMumericUpDownPage = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.hFFRadioButton = new System.Windows.Forms.RadioButton();
            this.h55RadioButton = new System.Windows.Forms.RadioButton();
            this.hAARadioButton = new System.Windows.Forms.RadioButton();
            this.h00RadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.homeGroupBox = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.homeMumericUpDownPage = new System.Windows.Forms.NumericUpDown();
            this.homeNumericUpDownAddress = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.writeButton = new System.Windows.Forms.Button();
            this.testButton = new System.Windows.Forms.Button();
            this.infoTextBox = new System.Windows.Forms.TextBox();
            this.clearButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.endNumericUpDownAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endMumericUpDownPage)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.homeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.homeMumericUpDownPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeNumericUpDownAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(135, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "адрес";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Страница";
            // 
            // endNumericUpDownAddress
            // 
            this.endNumericUpDownAddress.Hexadecimal = true;
            this.endNumericUpDownAddress.Location = new System.Drawing.Point(178, 19);
            this.endNumericUpDownAddress.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.endNumericUpDownAddress.Name = "endNumericUpDownAddress";
            this.endNumericUpDownAddress.Size = new System.Drawing.Size(48, 20);
            this.endNumericUpDownAddress.TabIndex = 7;
            this.endNumericUpDownAddress.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // 
            // endMumericUpDownPage
            // 
            this.endMumericUpDownPage.Hexadecimal = true;
            this.endMumericUpDownPage.Location = new System.Drawing.Point(89, 19);
            this.endMumericUpDownPage.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.endMumericUpDownPage.Name = "endMumericUpDownPage";
            this.endMumericUpDownPage.Size = new System.Drawing.Size(34, 20);
            this.endMumericUpDownPage.TabIndex = 8;
            this.endMumericUpDownPage.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hFFRadioButton);
            this.groupBox1.Controls.Add(this.h55RadioButton);
            this.groupBox1.Controls.Add(this.hAARadioButton);
            this.groupBox1.Controls.Add(this.h00RadioButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(232, 72);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Тестовая последовательность";
            // 
            // hFFRadioButton
            // 
            this.hFFRadioButton.AutoSize = true;
            this.hFFRadioButton.Location = new System.Drawing.Point(30, 47);
            this.hFFRadioButton.Name = "hFFRadioButton";
            this.hFFRadioButton.Size = new System.Drawing.Size(43, 17);
            this.hFFRadioButton.TabIndex = 1;
            this.hFFRadioButton.Text = "FFh";
            this.hFFRadioButton.UseVisualStyleBackColor = true;
            // 
            // h55RadioButton
            // 
            this.h55RadioButton.AutoSize = true;
            this.h55RadioButton.Location = new System.Drawing.Point(95, 24);
            this.h55RadioButton.Name = "h55RadioButton";
            this.h55RadioButton.Size = new System.Drawing.Size(106, 17);
            this.h55RadioButton.TabIndex = 1;
            this.h55RadioButton.Text = "55h  (0101 0101)";
            this.h55RadioButton.UseVisualStyleBackColor = true;
            // 
            // hAARadioButton
            // 
            this.hAARadioButton.AutoSize = true;
            this.hAARadioButton.Location = new System.Drawing.Point(95, 47);
            this.hAARadioButton.Name = "hAARadioButton";
            this.hAARadioButton.Size = new System.Drawing.Size(105, 17);
            this.hAARadioButton.TabIndex = 0;
            this.hAARadioButton.Text = "AAh (1010 1010)";
            this.hAARadioButton.UseVisualStyleBackColor = true;
            // 
            // h00RadioButton
            // 
            this.h00RadioButton.AutoSize = true;
            this.h00RadioButton.Checked = true;
            this.h00RadioButton.Location = new System.Drawing.Point(30, 24);
            this.h00RadioButton.Name = "h00RadioButton";
            this.h00RadioButton.Size = new System.Drawing.Size(43, 17);
            this.h00RadioButton.TabIndex = 0;
            this.h00RadioButton.TabStop = true;
            this.h00RadioButton.Text = "00h";
            this.h00RadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.endMumericUpDownPage);
            this.groupBox2.Controls.Add(this.endNumericUpDownAddress);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(12, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(232, 51);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Конечный адрес";
            // 
            // homeGroupBox
            // 
            this.homeGroupBox.Controls.Add(this.label7);
            this.homeGroupBox.Controls.Add(this.homeMumericUpDownPage);
            this.homeGroupBox.Controls.Add(this.homeNumericUpDownAddress);
            this.homeGroupBox.Controls.Add(this.label8);
            this.homeGroupBox.Location = new System.Drawing.Point(12, 12);
            this.homeGroupBox.Name = "homeGroupBox";
            this.homeGroupBox.Size = new System.Drawing.Size(232, 51);
            this.homeGroupBox.TabIndex = 0;
            this.homeGroupBox.TabStop = false;
            this.homeGroupBox.Text = "Начальный адрес";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(28, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Страница";
            // 
            // homeMumericUpDownPage
            // 
            this.homeMumericUpDownPage.Hexadecimal = true;
            this.homeMumericUpDownPage.Location = new System.Drawing.Point(89, 19);
            this.homeMumericUpDownPage.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.homeMumericUpDownPage.Name = "homeMumericUpDownPage";
            this.homeMumericUpDownPage.Size = new System.Drawing.Size(34, 20);
            this.homeMumericUpDownPage.TabIndex = 8;
            this.homeMumericUpDownPage.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // homeNumericUpDownAddress
            // 
            this.homeNumericUpDownAddress.Hexadecimal = true;
            this.homeNumericUpDownAddress.Location = new System.Drawing.Point(178, 19);
            this.homeNumericUpDownAddress.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.homeNumericUpDownAddress.Name = "homeNumericUpDownAddress";
            this.homeNumericUpDownAddress.Size = new System.Drawing.Size(48, 20);
            this.homeNumericUpDownAddress.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(135, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "адрес";
            // 
            // writeButton
            // 
            this.writeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.writeButton.Location = new System.Drawing.Point(258, 28);
            this.writeButton.Name = "writeButton";
            this.writeButton.Size = new System.Drawing.Size(75, 23);
            this.writeButton.TabIndex = 3;
            this.writeButton.Text = "Запись";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
            // 
            // testButton
            // 
            this.testButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.testButton.Location = new System.Drawing.Point(258, 57);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(75, 23);
            this.testButton.TabIndex = 4;
            this.testButton.Text = "Проверка";
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // infoTextBox
            // 
            this.infoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoTextBox.Location = new System.Drawing.Point(12, 204);
            this.infoTextBox.Multiline = true;
            this.infoTextBox.Name = "infoTextBox";
            this.infoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.infoTextBox.Size = new System.Drawing.Size(321, 146);
            this.infoTextBox.TabIndex = 5;
            // 
            // clearButton
            // 
            this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearButton.Location = new System.Drawing.Point(258, 175);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 23);
            this.clearButton.TabIndex = 6;
            this.clearButton.Text = "Очистить";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // frmSRAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(345, 362);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.infoTextBox);
            this.Controls.Add(this.testButton);
            this.Controls.Add(this.writeButton);
            this.Controls.Add(this.homeGroupBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSRAM";
            this.Text = "Проверка SRAM";
            ((System.ComponentModel.ISupportInitialize)(this.endNumericUpDownAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endMumericUpDownPage)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.homeGroupBox.ResumeLayout(false);
            this.homeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.homeMumericUpDownPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeNumericUpDownAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown endNumericUpDownAddress;
        private System.Windows.Forms.NumericUpDown endMumericUpDownPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton hFFRadioButton;
        private System.Windows.Forms.RadioButton h55RadioButton;
        private System.Windows.Forms.RadioButton hAARadioButton;
        private System.Windows.Forms.RadioButton h00RadioButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox homeGroupBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown homeMumericUpDownPage;
        private System.Windows.Forms.NumericUpDown homeNumericUpDownAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button writeButton;
        private System.Windows.Forms.Button testButton;
        private System.Windows.Forms.TextBox infoTextBox;
        private System.Windows.Forms.Button clearButton;
    }
}
