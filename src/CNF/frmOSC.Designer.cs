namespace MONITOR_PRIROVIA_DZ.CNF
{
    partial class frmOSC
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.prmCheckBoxOSC_BR_PSK = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
            this.prmCheckBoxOSC_BR_RAB = new MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
            this.prmComboBoxSELDI = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
            this.valueUpDownOSC_TPRED = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.valueUpDownOSC_TPOSLE = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOSC_TPRED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOSC_TPOSLE)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Пуск по пуску защит";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Пуск по работе защит";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 66);
            this.label3.Name = "label3";
            this.label3.Text = "Пуск по DI";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "T предаварийного режима от 0,1 до 2 с, с шагом 0,01 с";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "T послеаварийного режима от 0,1 до 5 с, с шагом 0,01 с";
            // 
            // prmCheckBoxOSC_BR_PSK
            // 
            this.prmCheckBoxOSC_BR_PSK.AutoSize = true;
            this.prmCheckBoxOSC_BR_PSK.Location = new System.Drawing.Point(257, 18);
            this.prmCheckBoxOSC_BR_PSK.Name = "prmCheckBoxOSC_BR_PSK";
            this.prmCheckBoxOSC_BR_PSK.PrmName = "BR";
            this.prmCheckBoxOSC_BR_PSK.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxOSC_BR_PSK.TabIndex = 0;
            this.prmCheckBoxOSC_BR_PSK.UseVisualStyleBackColor = true;
            this.prmCheckBoxOSC_BR_PSK.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // prmCheckBoxOSC_BR_RAB
            // 
            this.prmCheckBoxOSC_BR_RAB.AutoSize = true;
            this.prmCheckBoxOSC_BR_RAB.BitNumber = 1;
            this.prmCheckBoxOSC_BR_RAB.Location = new System.Drawing.Point(257, 41);
            this.prmCheckBoxOSC_BR_RAB.Name = "prmCheckBoxOSC_BR_RAB";
            this.prmCheckBoxOSC_BR_RAB.PrmName = "BR";
            this.prmCheckBoxOSC_BR_RAB.Size = new System.Drawing.Size(15, 14);
            this.prmCheckBoxOSC_BR_RAB.TabIndex = 1;
            this.prmCheckBoxOSC_BR_RAB.UseVisualStyleBackColor = true;
            this.prmCheckBoxOSC_BR_RAB.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // prmComboBoxSELDI
            // 
            this.prmComboBoxSELDI.Location = new System.Drawing.Point(235, 63);
            this.prmComboBoxSELDI.Name = "prmComboBoxSELDI";
            this.prmComboBoxSELDI.PrmName = "SELDI";
            this.prmComboBoxSELDI.Size = new System.Drawing.Size(66, 21);
            this.prmComboBoxSELDI.TabIndex = 2;
            this.prmComboBoxSELDI.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
            // 
            // valueUpDownOSC_TPRED
            // 
            this.valueUpDownOSC_TPRED.DecimalPlaces = 2;
            this.valueUpDownOSC_TPRED.Fraction = 1;
            this.valueUpDownOSC_TPRED.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownOSC_TPRED.IntPart = 1;
            this.valueUpDownOSC_TPRED.Location = new System.Drawing.Point(327, 91);
            this.valueUpDownOSC_TPRED.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.valueUpDownOSC_TPRED.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.valueUpDownOSC_TPRED.Name = "valueUpDownOSC_TPRED";
            this.valueUpDownOSC_TPRED.PrmName = "TPRED";
            this.valueUpDownOSC_TPRED.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownOSC_TPRED.TabIndex = 4;
            this.valueUpDownOSC_TPRED.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOSC_TPRED.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.valueUpDownOSC_TPRED.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // valueUpDownOSC_TPOSLE
            // 
            this.valueUpDownOSC_TPOSLE.DecimalPlaces = 2;
            this.valueUpDownOSC_TPOSLE.Fraction = 1;
            this.valueUpDownOSC_TPOSLE.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.valueUpDownOSC_TPOSLE.IntPart = 1;
            this.valueUpDownOSC_TPOSLE.Location = new System.Drawing.Point(327, 117);
            this.valueUpDownOSC_TPOSLE.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.valueUpDownOSC_TPOSLE.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.valueUpDownOSC_TPOSLE.Name = "valueUpDownOSC_TPOSLE";
            this.valueUpDownOSC_TPOSLE.PrmName = "TPOSLE";
            this.valueUpDownOSC_TPOSLE.Size = new System.Drawing.Size(74, 20);
            this.valueUpDownOSC_TPOSLE.TabIndex = 5;
            this.valueUpDownOSC_TPOSLE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownOSC_TPOSLE.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.valueUpDownOSC_TPOSLE.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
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
            // frmOSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 151);
            this.Controls.Add(this.valueUpDownOSC_TPOSLE);
            this.Controls.Add(this.valueUpDownOSC_TPRED);
            this.Controls.Add(this.prmComboBoxSELDI);
            this.Controls.Add(this.prmCheckBoxOSC_BR_RAB);
            this.Controls.Add(this.prmCheckBoxOSC_BR_PSK);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frmOSC";
            this.Text = "Осциллограф";
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOSC_TPRED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownOSC_TPOSLE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxOSC_BR_PSK;
        private MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox prmCheckBoxOSC_BR_RAB;
        private MONITOR_PRIROVIA_DZ.Ex.PrmComboBox prmComboBoxSELDI;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownOSC_TPRED;
        private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownOSC_TPOSLE;
    }
}
