namespace MONITOR_PRIROVIA_DZ.UST
{
    partial class frmUst
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();

            this.prmCheckBoxUROV_BR0_PZASCH.UseVisualStyleBackColor = true;
            this.prmCheckBoxUROV_BR0_PZASCH.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // valueUpDownUROV_TSRB
            // 
            this.valueUpDownUROV_TSRB.DecimalPlaces = 2;
            this.valueUpDownUROV_TSRB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownUROV_TSRB.IntPart = 2;
            this.valueUpDownUROV_TSRB.K = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.valueUpDownUROV_TSRB.Location = new System.Drawing.Point(91, 151);
            this.valueUpDownUROV_TSRB.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownUROV_TSRB.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownUROV_TSRB.Name = "valueUpDownUROV_TSRB";
            this.valueUpDownUROV_TSRB.PrmName = "TSRB";
            this.valueUpDownUROV_TSRB.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownUROV_TSRB.TabIndex = 3;
            this.valueUpDownUROV_TSRB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownUROV_TSRB.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 173);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(141, 13);
            this.label46.TabIndex = 1;
            this.label46.Text = "от 0,2 до 1 с шагом 0,01 с.";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 153);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(47, 13);
            this.label45.TabIndex = 1;
            this.label45.Text = "T сраб. ";
            // 
            // valueUpDownUROV_ISRB
            // 
            this.valueUpDownUROV_ISRB.DecimalPlaces = 2;
            this.valueUpDownUROV_ISRB.Fraction = 1;
            this.valueUpDownUROV_ISRB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownUROV_ISRB.IntPart = 1;
            this.valueUpDownUROV_ISRB.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownUROV_ISRB.Location = new System.Drawing.Point(91, 99);
            this.valueUpDownUROV_ISRB.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.valueUpDownUROV_ISRB.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownUROV_ISRB.Name = "valueUpDownUROV_ISRB";
            this.valueUpDownUROV_ISRB.PrmName = "ISRB";
            this.valueUpDownUROV_ISRB.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownUROV_ISRB.TabIndex = 3;
            this.valueUpDownUROV_ISRB.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.valueUpDownUROV_ISRB.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 122);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(143, 13);
            this.label47.TabIndex = 1;
            this.label47.Text = "от 0,2 до 5A с шагом 0,01A";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 102);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(43, 13);
            this.label44.TabIndex = 1;
            this.label44.Text = "I сраб. ";
            // 
            // groupBoxBitList
            // 
            this.groupBoxBitList.Controls.Add(this.dataGridViewBitList);
            this.groupBoxBitList.Location = new System.Drawing.Point(188, 53);
            this.groupBoxBitList.Name = "groupBoxBitList";
            this.groupBoxBitList.Size = new System.Drawing.Size(154, 450);
            this.groupBoxBitList.TabIndex = 4;
            this.groupBoxBitList.TabStop = false;
            this.groupBoxBitList.Text = "Пуск от защит";
            // 
            // dataGridViewBitList
            // 
            this.dataGridViewBitList.AllowUserToAddRows = false;
            this.dataGridViewBitList.AllowUserToDeleteRows = false;
            this.dataGridViewBitList.AllowUserToResizeColumns = false;
            this.dataGridViewBitList.AllowUserToResizeRows = false;
            this.dataGridViewBitList.AutoGenerateColumns = false;
            this.dataGridViewBitList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewBitList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBitList.ColumnHeadersVisible = false;
            this.dataGridViewBitList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.txtDataGridViewTextBoxColumn,
            this.bitDataGridViewCheckBoxColumn,
            this.onUpdateDataGridViewCheckBoxColumn});
            this.dataGridViewBitList.DataSource = this.tblBitMapBindingSource;
            this.dataGridViewBitList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewBitList.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewBitList.MultiSelect = false;
            this.dataGridViewBitList.Name = "dataGridViewBitList";
            this.dataGridViewBitList.RowHeadersVisible = false;
            this.dataGridViewBitList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewBitList.ShowCellErrors = false;
            this.dataGridViewBitList.ShowEditingIcon = false;
            this.dataGridViewBitList.ShowRowErrors = false;
            this.dataGridViewBitList.Size = new System.Drawing.Size(148, 431);
            this.dataGridViewBitList.TabIndex = 18;
            this.dataGridViewBitList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CellBeginEdit);
            this.dataGridViewBitList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            // 
            // txtDataGridViewTextBoxColumn
            // 
            this.txtDataGridViewTextBoxColumn.DataPropertyName = "txt";
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.txtDataGridViewTextBoxColumn.HeaderText = "txt";
            this.txtDataGridViewTextBoxColumn.Name = "txtDataGridViewTextBoxColumn";
            this.txtDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bitDataGridViewCheckBoxColumn
            // 
            this.bitDataGridViewCheckBoxColumn.DataPropertyName = "bit";
            this.bitDataGridViewCheckBoxColumn.FillWeight = 30F;
            this.bitDataGridViewCheckBoxColumn.HeaderText = "bit";
            this.bitDataGridViewCheckBoxColumn.Name = "bitDataGridViewCheckBoxColumn";
            this.bitDataGridViewCheckBoxColumn.Width = 30;
            // 
            // onUpdateDataGridViewCheckBoxColumn
            // 
            this.onUpdateDataGridViewCheckBoxColumn.DataPropertyName = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn.HeaderText = "onUpdate";
            this.onUpdateDataGridViewCheckBoxColumn.Name = "onUpdateDataGridViewCheckBoxColumn";
            this.onUpdateDataGridViewCheckBoxColumn.Visible = false;
            // 
            // tblBitMapBindingSource
            // 
            this.tblBitMapBindingSource.DataMember = "tblBitMap";
            this.tblBitMapBindingSource.DataSource = this.dsMemory;
            this.tblBitMapBindingSource.Filter = "ID NOT LIKE \'*_BR0\'";
            // 
            // groupBoxAPV
            // 
            this.groupBoxAPV.Controls.Add(this.groupBox2);
            this.groupBoxAPV.Controls.Add(this.groupBox1);
            this.groupBoxAPV.Controls.Add(this.label57);
            this.groupBoxAPV.Controls.Add(this.label56);
            this.groupBoxAPV.Controls.Add(this.prmCheckBoxAPV_BR0_PNESOOTV);
            this.groupBoxAPV.Controls.Add(this.label60);
            this.groupBoxAPV.Controls.Add(this.label53);
            this.groupBoxAPV.Controls.Add(this.prmCheckBoxAPV_BR0_VKL2K);
            this.groupBoxAPV.Controls.Add(this.label48);
            this.groupBoxAPV.Controls.Add(this.prmCheckBoxAPV_BR0_VKL);
            this.groupBoxAPV.Controls.Add(this.label55);
            this.groupBoxAPV.Controls.Add(this.label52);
            this.groupBoxAPV.Controls.Add(this.label54);
            this.groupBoxAPV.Controls.Add(this.label49);
            this.groupBoxAPV.Controls.Add(this.valueUpDownAPV_TR2K);
            this.groupBoxAPV.Controls.Add(this.label51);
            this.groupBoxAPV.Controls.Add(this.valueUpDownAPV_TR1K);
            this.groupBoxAPV.Controls.Add(this.label50);
            this.groupBoxAPV.Controls.Add(this.valueUpDownAPV_TGOT);
            this.groupBoxAPV.Location = new System.Drawing.Point(12, 41);
            this.groupBoxAPV.Name = "groupBoxAPV";
            this.groupBoxAPV.Size = new System.Drawing.Size(335, 468);
            this.groupBoxAPV.TabIndex = 33;
            this.groupBoxAPV.TabStop = false;
            this.groupBoxAPV.Text = "АПВ";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(9, 268);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(162, 2);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(9, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(162, 2);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 297);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(88, 13);
            this.label57.TabIndex = 1;
            this.label57.Text = "несоответствия";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 281);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(105, 13);
            this.label56.TabIndex = 1;
            this.label56.Text = "Пуск АПВ по факту";
            // 
            // prmCheckBoxAPV_BR0_PNESOOTV
            // 
            this.prmCheckBoxAPV_BR0_PNESOOTV.AutoSize = true;
            this.prmCheckBoxAPV_BR0_PNESOOTV.BitNumber = 2;
            this.prmCheckBoxAPV_BR0_PNESOOTV.Location = new System.Drawing.Point(139, 296);
            this.prmCheckBoxAPV_BR0_PNESOOTV.Name = "prmCheckBoxAPV_BR0_PNESOOTV";
            this.prmCheckBoxAPV_BR0_PNESOOTV.PrmName = "BR0";
            this.prmCheckBoxAPV_BR0_PNESOOTV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmCheckBoxAPV_BR0_PNESOOTV.Size = new System.Drawing.Size(29, 17);
            this.prmCheckBoxAPV_BR0_PNESOOTV.TabIndex = 0;
            this.prmCheckBoxAPV_BR0_PNESOOTV.Text = " ";
            this.prmCheckBoxAPV_BR0_PNESOOTV.UseVisualStyleBackColor = true;
            this.prmCheckBoxAPV_BR0_PNESOOTV.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 121);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(49, 13);
            this.label60.TabIndex = 1;
            this.label60.Text = "1-й цикл";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 196);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(49, 13);
            this.label53.TabIndex = 1;
            this.label53.Text = "2-й цикл";
            // 
            // prmCheckBoxAPV_BR0_VKL2K
            // 
            this.prmCheckBoxAPV_BR0_VKL2K.AutoSize = true;
            this.prmCheckBoxAPV_BR0_VKL2K.BitNumber = 1;
            this.prmCheckBoxAPV_BR0_VKL2K.Location = new System.Drawing.Point(143, 195);
            this.prmCheckBoxAPV_BR0_VKL2K.Name = "prmCheckBoxAPV_BR0_VKL2K";
            this.prmCheckBoxAPV_BR0_VKL2K.PrmName = "BR0";
            this.prmCheckBoxAPV_BR0_VKL2K.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmCheckBoxAPV_BR0_VKL2K.Size = new System.Drawing.Size(29, 17);
            this.prmCheckBoxAPV_BR0_VKL2K.TabIndex = 0;
            this.prmCheckBoxAPV_BR0_VKL2K.Text = " ";
            this.prmCheckBoxAPV_BR0_VKL2K.UseVisualStyleBackColor = true;
            this.prmCheckBoxAPV_BR0_VKL2K.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 26);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(54, 13);
            this.label48.TabIndex = 1;
            this.label48.Text = "Вкл. АПВ";
            // 
            // prmCheckBoxAPV_BR0_VKL
            // 
            this.prmCheckBoxAPV_BR0_VKL.AutoSize = true;
            this.prmCheckBoxAPV_BR0_VKL.Location = new System.Drawing.Point(140, 25);
            this.prmCheckBoxAPV_BR0_VKL.Name = "prmCheckBoxAPV_BR0_VKL";
            this.prmCheckBoxAPV_BR0_VKL.PrmName = "BR0";
            this.prmCheckBoxAPV_BR0_VKL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmCheckBoxAPV_BR0_VKL.Size = new System.Drawing.Size(29, 17);
            this.prmCheckBoxAPV_BR0_VKL.TabIndex = 0;
            this.prmCheckBoxAPV_BR0_VKL.Text = " ";
            this.prmCheckBoxAPV_BR0_VKL.UseVisualStyleBackColor = true;
            this.prmCheckBoxAPV_BR0_VKL.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 219);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(54, 13);
            this.label55.TabIndex = 1;
            this.label55.Text = "T работы";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 143);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(54, 13);
            this.label52.TabIndex = 1;
            this.label52.Text = "T работы";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 240);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(132, 13);
            this.label54.TabIndex = 1;
            this.label54.Text = "от 1 до 60 с шагом 0,1 с.";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 67);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(74, 13);
            this.label49.TabIndex = 1;
            this.label49.Text = "T готовности";
            // 
            // valueUpDownAPV_TR2K
            // 
            this.valueUpDownAPV_TR2K.DecimalPlaces = 1;
            this.valueUpDownAPV_TR2K.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownAPV_TR2K.IntPart = 2;
            this.valueUpDownAPV_TR2K.K = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.valueUpDownAPV_TR2K.Location = new System.Drawing.Point(110, 217);
            this.valueUpDownAPV_TR2K.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.valueUpDownAPV_TR2K.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownAPV_TR2K.Name = "valueUpDownAPV_TR2K";
            this.valueUpDownAPV_TR2K.PrmName = "TR2K";
            this.valueUpDownAPV_TR2K.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownAPV_TR2K.TabIndex = 3;
            this.valueUpDownAPV_TR2K.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownAPV_TR2K.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 164);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(132, 13);
            this.label51.TabIndex = 1;
            this.label51.Text = "от 1 до 20 с шагом 0,1 с.";
            // 
            // valueUpDownAPV_TR1K
            // 
            this.valueUpDownAPV_TR1K.DecimalPlaces = 1;
            this.valueUpDownAPV_TR1K.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownAPV_TR1K.IntPart = 2;
            this.valueUpDownAPV_TR1K.K = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.valueUpDownAPV_TR1K.Location = new System.Drawing.Point(110, 141);
            this.valueUpDownAPV_TR1K.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.valueUpDownAPV_TR1K.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownAPV_TR1K.Name = "valueUpDownAPV_TR1K";
            this.valueUpDownAPV_TR1K.PrmName = "TR1K";
            this.valueUpDownAPV_TR1K.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownAPV_TR1K.TabIndex = 3;
            this.valueUpDownAPV_TR1K.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownAPV_TR1K.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 88);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(129, 13);
            this.label50.TabIndex = 1;
            this.label50.Text = "от 1 до 120 с шагом 1 с.";
            // 
            // valueUpDownAPV_TGOT
            // 
            this.valueUpDownAPV_TGOT.IntPart = 1;
            this.valueUpDownAPV_TGOT.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownAPV_TGOT.Location = new System.Drawing.Point(110, 65);
            this.valueUpDownAPV_TGOT.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.valueUpDownAPV_TGOT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownAPV_TGOT.Name = "valueUpDownAPV_TGOT";
            this.valueUpDownAPV_TGOT.PrmName = "TGOT";
            this.valueUpDownAPV_TGOT.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownAPV_TGOT.TabIndex = 3;
            this.valueUpDownAPV_TGOT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownAPV_TGOT.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // groupBoxZNZ
            // 
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_CHZ0);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_BREG_BL3U);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_K);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_RPR);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_XY);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_Z0SR);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_3U0);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_BREG_AUST);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_TOPR);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_TAVT);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_BREG_NAPR);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_TSRB);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_FPR);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_FSHZ);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_FMCH);
            this.groupBoxZNZ.Controls.Add(this.label94);
            this.groupBoxZNZ.Controls.Add(this.prmComboBoxZNZ_CHZ0);
            this.groupBoxZNZ.Controls.Add(this.prmComboBoxZNZ_TDEF);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ15);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ14);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_K);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_RPR);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_XY);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_Z0SR);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_3U0);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_TOPR);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_TAVT);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_TSRB);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_FPR);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_FSHZ);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_FMCH);
            this.groupBoxZNZ.Controls.Add(this.valueUpDownZNZ_ISR3);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ_ISR3);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ13);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ12);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ11);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ10);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ09);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ08);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ07);
            this.groupBoxZNZ.Controls.Add(this.prmCheckBoxZNZ_BREG_BL3U);
            this.groupBoxZNZ.Controls.Add(this.prmCheckBoxZNZ_BREG_AUST);
            this.groupBoxZNZ.Controls.Add(this.prmCheckBoxZNZ_BREG_NAPR);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ06);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ05);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ04);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ03);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ02);
            this.groupBoxZNZ.Controls.Add(this.labelZNZ01);
            this.groupBoxZNZ.Location = new System.Drawing.Point(12, 41);
            this.groupBoxZNZ.Name = "groupBoxZNZ";
            this.groupBoxZNZ.Size = new System.Drawing.Size(335, 468);
            this.groupBoxZNZ.TabIndex = 16;
            this.groupBoxZNZ.TabStop = false;
            this.groupBoxZNZ.Text = "ЗНЗ";
            // 
            // labelZNZ_CHZ0
            // 
            this.labelZNZ_CHZ0.AutoSize = true;
            this.labelZNZ_CHZ0.Location = new System.Drawing.Point(6, 295);
            this.labelZNZ_CHZ0.Name = "labelZNZ_CHZ0";
            this.labelZNZ_CHZ0.Size = new System.Drawing.Size(115, 13);
            this.labelZNZ_CHZ0.TabIndex = 1;
            this.labelZNZ_CHZ0.Text = "Характеристика ЗНЗ";
            // 
            // labelZNZ_BREG_BL3U
            // 
            this.labelZNZ_BREG_BL3U.AutoSize = true;
            this.labelZNZ_BREG_BL3U.Location = new System.Drawing.Point(6, 248);
            this.labelZNZ_BREG_BL3U.Name = "labelZNZ_BREG_BL3U";
            this.labelZNZ_BREG_BL3U.Size = new System.Drawing.Size(106, 13);
            this.labelZNZ_BREG_BL3U.TabIndex = 23;
            this.labelZNZ_BREG_BL3U.Text = "Блокировка по 3Uo";
            // 
            // labelZNZ_K
            // 
            this.labelZNZ_K.AutoSize = true;
            this.labelZNZ_K.Location = new System.Drawing.Point(6, 348);
            this.labelZNZ_K.Name = "labelZNZ_K";
            this.labelZNZ_K.Size = new System.Drawing.Size(122, 13);
            this.labelZNZ_K.TabIndex = 1;
            this.labelZNZ_K.Text = "Коэффициент эллипса";
            // 
            // labelZNZ_RPR
            // 
            this.labelZNZ_RPR.AutoSize = true;
            this.labelZNZ_RPR.Location = new System.Drawing.Point(6, 403);
            this.labelZNZ_RPR.Name = "labelZNZ_RPR";
            this.labelZNZ_RPR.Size = new System.Drawing.Size(77, 13);
            this.labelZNZ_RPR.TabIndex = 1;
            this.labelZNZ_RPR.Text = "Rпр вп  от xxx";
            // 
            // labelZNZ_XY
            // 
            this.labelZNZ_XY.AutoSize = true;
            this.labelZNZ_XY.Location = new System.Drawing.Point(6, 378);
            this.labelZNZ_XY.Name = "labelZNZ_XY";
            this.labelZNZ_XY.Size = new System.Drawing.Size(69, 13);
            this.labelZNZ_XY.TabIndex = 1;
            this.labelZNZ_XY.Text = "Xy вп  от xxx";
            // 
            // labelZNZ_Z0SR
            // 
            this.labelZNZ_Z0SR.AutoSize = true;
            this.labelZNZ_Z0SR.Location = new System.Drawing.Point(6, 327);
            this.labelZNZ_Z0SR.Name = "labelZNZ_Z0SR";
            this.labelZNZ_Z0SR.Size = new System.Drawing.Size(67, 13);
            this.labelZNZ_Z0SR.TabIndex = 1;
            this.labelZNZ_Z0SR.Text = "Zo_p  от xxx";
            // 
            // labelZNZ_3U0
            // 
            this.labelZNZ_3U0.AutoSize = true;
            this.labelZNZ_3U0.Location = new System.Drawing.Point(6, 272);
            this.labelZNZ_3U0.Name = "labelZNZ_3U0";
            this.labelZNZ_3U0.Size = new System.Drawing.Size(169, 13);
            this.labelZNZ_3U0.TabIndex = 1;
            this.labelZNZ_3U0.Text = "3Uo  от 2 до 100В, с шагом 0,1В";
            // 
            // labelZNZ_BREG_AUST
            // 
            this.labelZNZ_BREG_AUST.AutoSize = true;
            this.labelZNZ_BREG_AUST.Location = new System.Drawing.Point(6, 168);
            this.labelZNZ_BREG_AUST.Name = "labelZNZ_BREG_AUST";
            this.labelZNZ_BREG_AUST.Size = new System.Drawing.Size(149, 13);
            this.labelZNZ_BREG_AUST.TabIndex = 23;
            this.labelZNZ_BREG_AUST.Text = "Разрешение авт. ускорения";
            // 
            // labelZNZ_TOPR
            // 
            this.labelZNZ_TOPR.AutoSize = true;
            this.labelZNZ_TOPR.Location = new System.Drawing.Point(6, 220);
            this.labelZNZ_TOPR.Name = "labelZNZ_TOPR";
            this.labelZNZ_TOPR.Size = new System.Drawing.Size(236, 13);
            this.labelZNZ_TOPR.TabIndex = 1;
            this.labelZNZ_TOPR.Text = "T опер. уск. от 0 до 60, с шагом 0,01 секунда";
            // 
            // labelZNZ_TAVT
            // 
            this.labelZNZ_TAVT.AutoSize = true;
            this.labelZNZ_TAVT.Location = new System.Drawing.Point(6, 192);
            this.labelZNZ_TAVT.Name = "labelZNZ_TAVT";
            this.labelZNZ_TAVT.Size = new System.Drawing.Size(223, 13);
            this.labelZNZ_TAVT.TabIndex = 1;
            this.labelZNZ_TAVT.Text = "T авт. уск. от 0 до 1, с шагом 0,01 секунда";
            // 
            // labelZNZ_BREG_NAPR
            // 
            this.labelZNZ_BREG_NAPR.AutoSize = true;
            this.labelZNZ_BREG_NAPR.Location = new System.Drawing.Point(6, 72);
            this.labelZNZ_BREG_NAPR.Name = "labelZNZ_BREG_NAPR";
            this.labelZNZ_BREG_NAPR.Size = new System.Drawing.Size(159, 13);
            this.labelZNZ_BREG_NAPR.TabIndex = 23;
            this.labelZNZ_BREG_NAPR.Text = "Разрешение направленности ";
            // 
            // labelZNZ_TSRB
            // 
            this.labelZNZ_TSRB.AutoSize = true;
            this.labelZNZ_TSRB.Location = new System.Drawing.Point(6, 144);
            this.labelZNZ_TSRB.Name = "labelZNZ_TSRB";
            this.labelZNZ_TSRB.Size = new System.Drawing.Size(213, 13);
            this.labelZNZ_TSRB.TabIndex = 1;
            this.labelZNZ_TSRB.Text = "T сраб. от 0 до 60, с шагом 0,01 секунда";
            // 
            // labelZNZ_FPR
            // 
            this.labelZNZ_FPR.AutoSize = true;
            this.labelZNZ_FPR.Location = new System.Drawing.Point(6, 423);
            this.labelZNZ_FPR.Name = "labelZNZ_FPR";
            this.labelZNZ_FPR.Size = new System.Drawing.Size(244, 13);
            this.labelZNZ_FPR.TabIndex = 1;
            this.labelZNZ_FPR.Text = "Угол Фпр вп от 30° до 90°, с шагом 1° (градус)";
            // 
            // labelZNZ_FSHZ
            // 
            this.labelZNZ_FSHZ.AutoSize = true;
            this.labelZNZ_FSHZ.Location = new System.Drawing.Point(6, 120);
            this.labelZNZ_FSHZ.Name = "labelZNZ_FSHZ";
            this.labelZNZ_FSHZ.Size = new System.Drawing.Size(243, 13);
            this.labelZNZ_FSHZ.TabIndex = 1;
            this.labelZNZ_FSHZ.Text = "Угол Фш.з. от 10° до 180°, с шагом 1° (градус)";
            // 
            // labelZNZ_FMCH
            // 
            this.labelZNZ_FMCH.AutoSize = true;
            this.labelZNZ_FMCH.Location = new System.Drawing.Point(6, 95);
            this.labelZNZ_FMCH.Name = "labelZNZ_FMCH";
            this.labelZNZ_FMCH.Size = new System.Drawing.Size(236, 13);
            this.labelZNZ_FMCH.TabIndex = 1;
            this.labelZNZ_FMCH.Text = "Угол Фм.ч. от 0° дo 359°, с шагом 1° (градус)";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 22);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(43, 13);
            this.label94.TabIndex = 1;
            this.label94.Text = "Работа";
            // 
            // prmComboBoxZNZ_CHZ0
            // 
            this.prmComboBoxZNZ_CHZ0.DisplayMember = "txt";
            this.prmComboBoxZNZ_CHZ0.FormattingEnabled = true;
            this.prmComboBoxZNZ_CHZ0.Location = new System.Drawing.Point(212, 295);
            this.prmComboBoxZNZ_CHZ0.Name = "prmComboBoxZNZ_CHZ0";
            this.prmComboBoxZNZ_CHZ0.PrmName = "CHZ0";
            this.prmComboBoxZNZ_CHZ0.Size = new System.Drawing.Size(117, 21);
            this.prmComboBoxZNZ_CHZ0.TabIndex = 2;
            this.prmComboBoxZNZ_CHZ0.ValueMember = "data";
            this.prmComboBoxZNZ_CHZ0.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged_ZNZ);
            // 
            // prmComboBoxZNZ_TDEF
            // 
            this.prmComboBoxZNZ_TDEF.DisplayMember = "txt";
            this.prmComboBoxZNZ_TDEF.FormattingEnabled = true;
            this.prmComboBoxZNZ_TDEF.Location = new System.Drawing.Point(212, 19);
            this.prmComboBoxZNZ_TDEF.Name = "prmComboBoxZNZ_TDEF";
            this.prmComboBoxZNZ_TDEF.PrmName = "TDEF";
            this.prmComboBoxZNZ_TDEF.Size = new System.Drawing.Size(117, 21);
            this.prmComboBoxZNZ_TDEF.TabIndex = 2;
            this.prmComboBoxZNZ_TDEF.ValueMember = "data";
            this.prmComboBoxZNZ_TDEF.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged_ZNZ);
            // 
            // labelZNZ15
            // 
            this.labelZNZ15.AutoSize = true;
            this.labelZNZ15.Location = new System.Drawing.Point(338, 438);
            this.labelZNZ15.Name = "labelZNZ15";
            this.labelZNZ15.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ15.TabIndex = 1;
            this.labelZNZ15.Text = "15";
            this.labelZNZ15.Visible = false;
            // 
            // labelZNZ14
            // 
            this.labelZNZ14.AutoSize = true;
            this.labelZNZ14.Location = new System.Drawing.Point(338, 410);
            this.labelZNZ14.Name = "labelZNZ14";
            this.labelZNZ14.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ14.TabIndex = 1;
            this.labelZNZ14.Text = "14";
            this.labelZNZ14.Visible = false;
            // 
            // valueUpDownZNZ_K
            // 
            this.valueUpDownZNZ_K.DecimalPlaces = 1;
            this.valueUpDownZNZ_K.Fraction = 1;
            this.valueUpDownZNZ_K.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownZNZ_K.IntPart = 1;
            this.valueUpDownZNZ_K.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_K.Location = new System.Drawing.Point(270, 346);
            this.valueUpDownZNZ_K.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_K.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownZNZ_K.Name = "valueUpDownZNZ_K";
            this.valueUpDownZNZ_K.PrmName = "K";
            this.valueUpDownZNZ_K.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_K.TabIndex = 3;
            this.valueUpDownZNZ_K.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownZNZ_K.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged_gpUpdate);
            // 
            // valueUpDownZNZ_RPR
            // 
            this.valueUpDownZNZ_RPR.DecimalPlaces = 2;
            this.valueUpDownZNZ_RPR.Fraction = 1;
            this.valueUpDownZNZ_RPR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownZNZ_RPR.IntPart = 2;
            this.valueUpDownZNZ_RPR.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_RPR.Location = new System.Drawing.Point(270, 397);
            this.valueUpDownZNZ_RPR.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.valueUpDownZNZ_RPR.Name = "valueUpDownZNZ_RPR";
            this.valueUpDownZNZ_RPR.PrmName = "RPR";
            this.valueUpDownZNZ_RPR.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_RPR.TabIndex = 3;
            this.valueUpDownZNZ_RPR.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.valueUpDownZNZ_RPR.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged_gpUpdate);
            // 
            // valueUpDownZNZ_XY
            // 
            this.valueUpDownZNZ_XY.DecimalPlaces = 2;
            this.valueUpDownZNZ_XY.Fraction = 1;
            this.valueUpDownZNZ_XY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownZNZ_XY.IntPart = 2;
            this.valueUpDownZNZ_XY.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_XY.Location = new System.Drawing.Point(270, 372);
            this.valueUpDownZNZ_XY.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.valueUpDownZNZ_XY.Name = "valueUpDownZNZ_XY";
            this.valueUpDownZNZ_XY.PrmName = "XY";
            this.valueUpDownZNZ_XY.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_XY.TabIndex = 3;
            this.valueUpDownZNZ_XY.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.valueUpDownZNZ_XY.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged_gpUpdate);
            // 
            // valueUpDownZNZ_Z0SR
            // 
            this.valueUpDownZNZ_Z0SR.DecimalPlaces = 2;
            this.valueUpDownZNZ_Z0SR.Fraction = 1;
            this.valueUpDownZNZ_Z0SR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownZNZ_Z0SR.IntPart = 2;
            this.valueUpDownZNZ_Z0SR.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_Z0SR.Location = new System.Drawing.Point(270, 321);
            this.valueUpDownZNZ_Z0SR.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.valueUpDownZNZ_Z0SR.Name = "valueUpDownZNZ_Z0SR";
            this.valueUpDownZNZ_Z0SR.PrmName = "Z0SR";
            this.valueUpDownZNZ_Z0SR.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_Z0SR.TabIndex = 3;
            this.valueUpDownZNZ_Z0SR.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.valueUpDownZNZ_Z0SR.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged_gpUpdate);
            // 
            // valueUpDownZNZ_3U0
            // 
            this.valueUpDownZNZ_3U0.DecimalPlaces = 1;
            this.valueUpDownZNZ_3U0.Fraction = 1;
            this.valueUpDownZNZ_3U0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownZNZ_3U0.IntPart = 1;
            this.valueUpDownZNZ_3U0.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_3U0.Location = new System.Drawing.Point(270, 270);
            this.valueUpDownZNZ_3U0.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.valueUpDownZNZ_3U0.Name = "valueUpDownZNZ_3U0";
            this.valueUpDownZNZ_3U0.PrmName = "3U0";
            this.valueUpDownZNZ_3U0.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_3U0.TabIndex = 3;
            this.valueUpDownZNZ_3U0.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.valueUpDownZNZ_3U0.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged_gpUpdate);
            // 
            // valueUpDownZNZ_TOPR
            // 
            this.valueUpDownZNZ_TOPR.DecimalPlaces = 2;
            this.valueUpDownZNZ_TOPR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownZNZ_TOPR.IntPart = 2;
            this.valueUpDownZNZ_TOPR.K = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.valueUpDownZNZ_TOPR.Location = new System.Drawing.Point(270, 216);
            this.valueUpDownZNZ_TOPR.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.valueUpDownZNZ_TOPR.Name = "valueUpDownZNZ_TOPR";
            this.valueUpDownZNZ_TOPR.PrmName = "TOPR";
            this.valueUpDownZNZ_TOPR.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_TOPR.TabIndex = 3;
            this.valueUpDownZNZ_TOPR.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_TOPR.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // valueUpDownZNZ_TAVT
            // 
            this.valueUpDownZNZ_TAVT.DecimalPlaces = 2;
            this.valueUpDownZNZ_TAVT.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownZNZ_TAVT.IntPart = 2;
            this.valueUpDownZNZ_TAVT.K = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.valueUpDownZNZ_TAVT.Location = new System.Drawing.Point(270, 190);
            this.valueUpDownZNZ_TAVT.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_TAVT.Name = "valueUpDownZNZ_TAVT";
            this.valueUpDownZNZ_TAVT.PrmName = "TAVT";
            this.valueUpDownZNZ_TAVT.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_TAVT.TabIndex = 3;
            this.valueUpDownZNZ_TAVT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_TAVT.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // valueUpDownZNZ_TSRB
            // 
            this.valueUpDownZNZ_TSRB.DecimalPlaces = 2;
            this.valueUpDownZNZ_TSRB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownZNZ_TSRB.IntPart = 2;
            this.valueUpDownZNZ_TSRB.K = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.valueUpDownZNZ_TSRB.Location = new System.Drawing.Point(270, 142);
            this.valueUpDownZNZ_TSRB.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.valueUpDownZNZ_TSRB.Name = "valueUpDownZNZ_TSRB";
            this.valueUpDownZNZ_TSRB.PrmName = "TSRB";
            this.valueUpDownZNZ_TSRB.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_TSRB.TabIndex = 3;
            this.valueUpDownZNZ_TSRB.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.valueUpDownZNZ_TSRB.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // valueUpDownZNZ_FPR
            // 
            this.valueUpDownZNZ_FPR.IntPart = 1;
            this.valueUpDownZNZ_FPR.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_FPR.Location = new System.Drawing.Point(270, 421);
            this.valueUpDownZNZ_FPR.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.valueUpDownZNZ_FPR.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.valueUpDownZNZ_FPR.Name = "valueUpDownZNZ_FPR";
            this.valueUpDownZNZ_FPR.PrmName = "FPR";
            this.valueUpDownZNZ_FPR.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_FPR.TabIndex = 3;
            this.valueUpDownZNZ_FPR.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.valueUpDownZNZ_FPR.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged_gpUpdate);
            // 
            // valueUpDownZNZ_FSHZ
            // 
            this.valueUpDownZNZ_FSHZ.IntPart = 1;
            this.valueUpDownZNZ_FSHZ.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_FSHZ.Location = new System.Drawing.Point(270, 118);
            this.valueUpDownZNZ_FSHZ.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.valueUpDownZNZ_FSHZ.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.valueUpDownZNZ_FSHZ.Name = "valueUpDownZNZ_FSHZ";
            this.valueUpDownZNZ_FSHZ.PrmName = "FSHZ";
            this.valueUpDownZNZ_FSHZ.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_FSHZ.TabIndex = 3;
            this.valueUpDownZNZ_FSHZ.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.valueUpDownZNZ_FSHZ.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged_gpUpdate);
            // 
            // valueUpDownZNZ_FMCH
            // 
            this.valueUpDownZNZ_FMCH.IntPart = 2;
            this.valueUpDownZNZ_FMCH.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_FMCH.Location = new System.Drawing.Point(270, 93);
            this.valueUpDownZNZ_FMCH.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.valueUpDownZNZ_FMCH.Name = "valueUpDownZNZ_FMCH";
            this.valueUpDownZNZ_FMCH.PrmName = "FMCH";
            this.valueUpDownZNZ_FMCH.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_FMCH.TabIndex = 3;
            this.valueUpDownZNZ_FMCH.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.valueUpDownZNZ_FMCH.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged_gpUpdate);
            // 
            // valueUpDownZNZ_ISR3
            // 
            this.valueUpDownZNZ_ISR3.DecimalPlaces = 2;
            this.valueUpDownZNZ_ISR3.Fraction = 2;
            this.valueUpDownZNZ_ISR3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownZNZ_ISR3.IntPart = 1;
            this.valueUpDownZNZ_ISR3.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.valueUpDownZNZ_ISR3.Location = new System.Drawing.Point(270, 46);
            this.valueUpDownZNZ_ISR3.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.valueUpDownZNZ_ISR3.Name = "valueUpDownZNZ_ISR3";
            this.valueUpDownZNZ_ISR3.PrmName = "ISR3";
            this.valueUpDownZNZ_ISR3.Size = new System.Drawing.Size(59, 20);
            this.valueUpDownZNZ_ISR3.TabIndex = 3;
            this.valueUpDownZNZ_ISR3.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.valueUpDownZNZ_ISR3.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged_gpUpdate);
            // 
            // labelZNZ_ISR3
            // 
            this.labelZNZ_ISR3.AutoSize = true;
            this.labelZNZ_ISR3.Location = new System.Drawing.Point(6, 46);
            this.labelZNZ_ISR3.Name = "labelZNZ_ISR3";
            this.labelZNZ_ISR3.Size = new System.Drawing.Size(60, 13);
            this.labelZNZ_ISR3.TabIndex = 1;
            this.labelZNZ_ISR3.Text = "I сраб/ xxx";
            // 
            // labelZNZ13
            // 
            this.labelZNZ13.AutoSize = true;
            this.labelZNZ13.Location = new System.Drawing.Point(337, 382);
            this.labelZNZ13.Name = "labelZNZ13";
            this.labelZNZ13.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ13.TabIndex = 1;
            this.labelZNZ13.Text = "13";
            this.labelZNZ13.Visible = false;
            // 
            // labelZNZ12
            // 
            this.labelZNZ12.AutoSize = true;
            this.labelZNZ12.Location = new System.Drawing.Point(338, 354);
            this.labelZNZ12.Name = "labelZNZ12";
            this.labelZNZ12.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ12.TabIndex = 1;
            this.labelZNZ12.Text = "12";
            this.labelZNZ12.Visible = false;
            // 
            // labelZNZ11
            // 
            this.labelZNZ11.AutoSize = true;
            this.labelZNZ11.Location = new System.Drawing.Point(338, 326);
            this.labelZNZ11.Name = "labelZNZ11";
            this.labelZNZ11.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ11.TabIndex = 1;
            this.labelZNZ11.Text = "11";
            this.labelZNZ11.Visible = false;
            // 
            // labelZNZ10
            // 
            this.labelZNZ10.AutoSize = true;
            this.labelZNZ10.Location = new System.Drawing.Point(338, 298);
            this.labelZNZ10.Name = "labelZNZ10";
            this.labelZNZ10.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ10.TabIndex = 1;
            this.labelZNZ10.Text = "10";
            this.labelZNZ10.Visible = false;
            // 
            // labelZNZ09
            // 
            this.labelZNZ09.AutoSize = true;
            this.labelZNZ09.Location = new System.Drawing.Point(338, 270);
            this.labelZNZ09.Name = "labelZNZ09";
            this.labelZNZ09.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ09.TabIndex = 1;
            this.labelZNZ09.Text = "09";
            this.labelZNZ09.Visible = false;
            // 
            // labelZNZ08
            // 
            this.labelZNZ08.AutoSize = true;
            this.labelZNZ08.Location = new System.Drawing.Point(338, 242);
            this.labelZNZ08.Name = "labelZNZ08";
            this.labelZNZ08.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ08.TabIndex = 1;
            this.labelZNZ08.Text = "08";
            this.labelZNZ08.Visible = false;
            // 
            // labelZNZ07
            // 
            this.labelZNZ07.AutoSize = true;
            this.labelZNZ07.Location = new System.Drawing.Point(338, 214);
            this.labelZNZ07.Name = "labelZNZ07";
            this.labelZNZ07.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ07.TabIndex = 1;
            this.labelZNZ07.Text = "07";
            this.labelZNZ07.Visible = false;
            // 
            // prmCheckBoxZNZ_BREG_BL3U
            // 
            this.prmCheckBoxZNZ_BREG_BL3U.AutoSize = true;
            this.prmCheckBoxZNZ_BREG_BL3U.BitNumber = 2;
            this.prmCheckBoxZNZ_BREG_BL3U.Location = new System.Drawing.Point(300, 247);
            this.prmCheckBoxZNZ_BREG_BL3U.Name = "prmCheckBoxZNZ_BREG_BL3U";
            this.prmCheckBoxZNZ_BREG_BL3U.PrmName = "BREG";
            this.prmCheckBoxZNZ_BREG_BL3U.Size = new System.Drawing.Size(29, 17);
            this.prmCheckBoxZNZ_BREG_BL3U.TabIndex = 0;
            this.prmCheckBoxZNZ_BREG_BL3U.Text = " ";
            this.prmCheckBoxZNZ_BREG_BL3U.UseVisualStyleBackColor = true;
            this.prmCheckBoxZNZ_BREG_BL3U.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // prmCheckBoxZNZ_BREG_AUST
            // 
            this.prmCheckBoxZNZ_BREG_AUST.AutoSize = true;
            this.prmCheckBoxZNZ_BREG_AUST.BitNumber = 1;
            this.prmCheckBoxZNZ_BREG_AUST.Location = new System.Drawing.Point(300, 167);
            this.prmCheckBoxZNZ_BREG_AUST.Name = "prmCheckBoxZNZ_BREG_AUST";
            this.prmCheckBoxZNZ_BREG_AUST.PrmName = "BREG";
            this.prmCheckBoxZNZ_BREG_AUST.Size = new System.Drawing.Size(29, 17);
            this.prmCheckBoxZNZ_BREG_AUST.TabIndex = 0;
            this.prmCheckBoxZNZ_BREG_AUST.Text = " ";
            this.prmCheckBoxZNZ_BREG_AUST.UseVisualStyleBackColor = true;
            this.prmCheckBoxZNZ_BREG_AUST.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged);
            // 
            // prmCheckBoxZNZ_BREG_NAPR
            // 
            this.prmCheckBoxZNZ_BREG_NAPR.AutoSize = true;
            this.prmCheckBoxZNZ_BREG_NAPR.Location = new System.Drawing.Point(300, 71);
            this.prmCheckBoxZNZ_BREG_NAPR.Name = "prmCheckBoxZNZ_BREG_NAPR";
            this.prmCheckBoxZNZ_BREG_NAPR.PrmName = "BREG";
            this.prmCheckBoxZNZ_BREG_NAPR.Size = new System.Drawing.Size(29, 17);
            this.prmCheckBoxZNZ_BREG_NAPR.TabIndex = 0;
            this.prmCheckBoxZNZ_BREG_NAPR.Text = " ";
            this.prmCheckBoxZNZ_BREG_NAPR.UseVisualStyleBackColor = true;
            this.prmCheckBoxZNZ_BREG_NAPR.CheckedChanged += new System.EventHandler(this.prmCheckBox_CheckedChanged_gpUpdate);
            // 
            // labelZNZ06
            // 
            this.labelZNZ06.AutoSize = true;
            this.labelZNZ06.Location = new System.Drawing.Point(338, 186);
            this.labelZNZ06.Name = "labelZNZ06";
            this.labelZNZ06.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ06.TabIndex = 1;
            this.labelZNZ06.Text = "06";
            this.labelZNZ06.Visible = false;
            // 
            // labelZNZ05
            // 
            this.labelZNZ05.AutoSize = true;
            this.labelZNZ05.Location = new System.Drawing.Point(338, 158);
            this.labelZNZ05.Name = "labelZNZ05";
            this.labelZNZ05.Size = new System.Drawing.Size(19, 13);
            this.labelZNZ05.TabIndex = 1;
            this.labelZNZ05.Text = "05";
        }
    }
}
