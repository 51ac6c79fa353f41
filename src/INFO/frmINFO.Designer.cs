namespace MONITOR_PRIROVIA_DZ.INFO
{
    partial class frmINFO
    {
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.valueUpDownSN = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.valueUpDownVERCPU = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.valueUpDownVERAI = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.valueUpDownVERPW = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownSN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownVERCPU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownVERAI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownVERPW)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Код модификации";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 87);
            this.label2.Name = "label2";
            this.label2.Text = "Заводской номер";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 113);
            this.label3.Name = "label3";
            this.label3.Text = "Версия ПО CPU";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 139);
            this.label4.Name = "label4";
            this.label4.Text = "Версия ПО AI";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 165);
            this.label5.Name = "label5";
            this.label5.Text = "Версия ПО PW";
            // 
            // valueUpDownSN
            // 
            this.valueUpDownSN.IntPart = 3;
            this.valueUpDownSN.Location = new System.Drawing.Point(120, 85);
            this.valueUpDownSN.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.valueUpDownSN.Name = "valueUpDownSN";
            this.valueUpDownSN.PrmName = "SN";
            this.valueUpDownSN.Size = new System.Drawing.Size(80, 20);
            this.valueUpDownSN.TabIndex = 10;
            this.valueUpDownSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownSN.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // valueUpDownVERCPU
            // 
            this.valueUpDownVERCPU.DecimalPlaces = 2;
            this.valueUpDownVERCPU.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownVERCPU.IntPart = 2;
            this.valueUpDownVERCPU.K = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.valueUpDownVERCPU.Location = new System.Drawing.Point(120, 111);
            this.valueUpDownVERCPU.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            131072});
            this.valueUpDownVERCPU.Name = "valueUpDownVERCPU";
            this.valueUpDownVERCPU.PrmName = "VERCPU";
            this.valueUpDownVERCPU.Size = new System.Drawing.Size(80, 20);
            this.valueUpDownVERCPU.TabIndex = 11;
            this.valueUpDownVERCPU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownVERCPU.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // valueUpDownVERAI
            // 
            this.valueUpDownVERAI.DecimalPlaces = 2;
            this.valueUpDownVERAI.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownVERAI.IntPart = 2;
            this.valueUpDownVERAI.K = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.valueUpDownVERAI.Location = new System.Drawing.Point(120, 137);
            this.valueUpDownVERAI.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            131072});
            this.valueUpDownVERAI.Name = "valueUpDownVERAI";
            this.valueUpDownVERAI.PrmName = "VERAI";
            this.valueUpDownVERAI.Size = new System.Drawing.Size(80, 20);
            this.valueUpDownVERAI.TabIndex = 12;
            this.valueUpDownVERAI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownVERAI.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // valueUpDownVERPW
            // 
            this.valueUpDownVERPW.DecimalPlaces = 2;
            this.valueUpDownVERPW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownVERPW.IntPart = 2;
            this.valueUpDownVERPW.K = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.valueUpDownVERPW.Location = new System.Drawing.Point(120, 163);
            this.valueUpDownVERPW.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            131072});
            this.valueUpDownVERPW.Name = "valueUpDownVERPW";
            this.valueUpDownVERPW.PrmName = "VERPW";
            this.valueUpDownVERPW.Size = new System.Drawing.Size(80, 20);
            this.valueUpDownVERPW.TabIndex = 13;
            this.valueUpDownVERPW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownVERPW.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(280, 82);
            this.buttonSave.Size = new System.Drawing.Size(83, 25);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(280, 113);
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            // 
            // frmINFO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 195);
            this.Controls.Add(this.valueUpDownSN);
            this.Controls.Add(this.valueUpDownVERCPU);
            this.Controls.Add(this.valueUpDownVERAI);
            this.Controls.Add(this.valueUpDownVERPW);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Name = "frmINFO";
            this.Text = "Спецификация устройства";
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownSN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownVERCPU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownVERAI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownVERPW)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownSN;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownVERCPU;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownVERAI;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownVERPW;
    }
}
