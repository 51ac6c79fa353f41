namespace MONITOR_PRIROVIA_DZ.CNF
{
    partial class frmCVV
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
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
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownCVV_TVKL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownCVV_TOTKL)).BeginInit();
            this.SuspendLayout();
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
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(327, 12);
            this.buttonSave.Size = new System.Drawing.Size(83, 25);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(327, 43);
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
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
            this.Name = "frmCVV";
            this.Text = "Управление ВВ";
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownCVV_TVKL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownCVV_TOTKL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
