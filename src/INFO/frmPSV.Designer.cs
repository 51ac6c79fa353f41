namespace MONITOR_PRIROVIA_DZ.INFO
{
    partial class frmPSV
    {
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.valueUpDownPSWD = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownPSWD)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "Пароль";
            // 
            // valueUpDownPSWD
            // 
            this.valueUpDownPSWD.IntPart = 2;
            this.valueUpDownPSWD.Location = new System.Drawing.Point(100, 15);
            this.valueUpDownPSWD.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.valueUpDownPSWD.Name = "valueUpDownPSWD";
            this.valueUpDownPSWD.PrmName = "PSWD";
            this.valueUpDownPSWD.Size = new System.Drawing.Size(80, 20);
            this.valueUpDownPSWD.TabIndex = 10;
            this.valueUpDownPSWD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownPSWD.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(210, 12);
            this.buttonSave.Size = new System.Drawing.Size(83, 25);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(210, 43);
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            // 
            // frmPSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 75);
            this.Controls.Add(this.valueUpDownPSWD);
            this.Controls.Add(this.label1);
            this.Name = "frmPSV";
            this.Text = "Пароль устройства";
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownPSWD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownPSWD;
    }
}
