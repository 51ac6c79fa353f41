namespace MONITOR_PRIROVIA_DZ
{
    partial class frmAnalogValues
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalogValues));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBoxAll = new System.Windows.Forms.GroupBox();
            this.buttonCloseAll = new System.Windows.Forms.Button();
            this.buttonOpenAll = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonSe = new System.Windows.Forms.RadioButton();
            this.radioButtonFirst = new System.Windows.Forms.RadioButton();
            this.dataGridViewVisible = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGroupV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumnVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bindingSourceVisible = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxSets = new System.Windows.Forms.CheckBox();
            this.dataGridViewAnalogValues = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAngle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceAnalogValues = new System.Windows.Forms.BindingSource(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.groupBoxAll.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAnalogValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAnalogValues)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxAll);
            this.panel1.Controls.Add(this.buttonApply);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.dataGridViewVisible);
            this.panel1.Controls.Add(this.checkBoxSets);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(201, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(121, 557);
            this.panel1.TabIndex = 0;
            // 
            // groupBoxAll
            // 
            this.groupBoxAll.Controls.Add(this.buttonCloseAll);
            this.groupBoxAll.Controls.Add(this.buttonOpenAll);
            this.groupBoxAll.Location = new System.Drawing.Point(6, 114);
            this.groupBoxAll.Name = "groupBoxAll";
            this.groupBoxAll.Size = new System.Drawing.Size(110, 79);
            this.groupBoxAll.TabIndex = 6;
            this.groupBoxAll.TabStop = false;
            this.groupBoxAll.Text = "Для всех";
            this.groupBoxAll.Visible = false;
            // 
            // buttonCloseAll
            // 
            this.buttonCloseAll.Location = new System.Drawing.Point(18, 48);
            this.buttonCloseAll.Name = "buttonCloseAll";
            this.buttonCloseAll.Size = new System.Drawing.Size(80, 23);
            this.buttonCloseAll.TabIndex = 5;
            this.buttonCloseAll.Text = "Скрыть";
            this.buttonCloseAll.UseVisualStyleBackColor = true;
            this.buttonCloseAll.Click += new System.EventHandler(this.buttonCloseAll_Click);
            // 
            // buttonOpenAll
            // 
            this.buttonOpenAll.Location = new System.Drawing.Point(18, 19);
            this.buttonOpenAll.Name = "buttonOpenAll";
            this.buttonOpenAll.Size = new System.Drawing.Size(80, 23);
            this.buttonOpenAll.TabIndex = 5;
            this.buttonOpenAll.Text = "Показать";
            this.buttonOpenAll.UseVisualStyleBackColor = true;
            this.buttonOpenAll.Click += new System.EventHandler(this.buttonOpenAll_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonApply.Location = new System.Drawing.Point(23, 522);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(80, 23);
            this.buttonApply.TabIndex = 4;
            this.buttonApply.Text = "Сохранить";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Visible = false;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonSe);
            this.groupBox1.Controls.Add(this.radioButtonFirst);
            this.groupBox1.Location = new System.Drawing.Point(6, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(110, 68);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Измерения";
            // 
            // radioButtonSe
            // 
            this.radioButtonSe.AutoSize = true;
            this.radioButtonSe.Location = new System.Drawing.Point(18, 42);
            this.radioButtonSe.Name = "radioButtonSe";
            this.radioButtonSe.Size = new System.Drawing.Size(79, 17);
            this.radioButtonSe.TabIndex = 0;
            this.radioButtonSe.TabStop = true;
            this.radioButtonSe.Text = "вторичные";
            this.radioButtonSe.UseVisualStyleBackColor = true;
            // 
            // radioButtonFirst
            // 
            this.radioButtonFirst.AutoSize = true;
            this.radioButtonFirst.Location = new System.Drawing.Point(18, 19);
            this.radioButtonFirst.Name = "radioButtonFirst";
            this.radioButtonFirst.Size = new System.Drawing.Size(80, 17);
            this.radioButtonFirst.TabIndex = 0;
            this.radioButtonFirst.TabStop = true;
            this.radioButtonFirst.Text = "первичные";
            this.radioButtonFirst.UseVisualStyleBackColor = true;
            this.radioButtonFirst.CheckedChanged += new System.EventHandler(this.radioButtonFirst_CheckedChanged);
            // 
            // dataGridViewVisible
            // 
            this.dataGridViewVisible.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewVisible.AutoGenerateColumns = false;
            this.dataGridViewVisible.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewVisible.ColumnHeadersVisible = false;
            this.dataGridViewVisible.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.ColumnGroupV,
            this.dataGridViewCheckBoxColumnVisible});
            this.dataGridViewVisible.DataSource = this.bindingSourceVisible;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewVisible.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewVisible.Location = new System.Drawing.Point(6, 199);
            this.dataGridViewVisible.Name = "dataGridViewVisible";
            this.dataGridViewVisible.RowHeadersVisible = false;
            this.dataGridViewVisible.ShowCellErrors = false;
            this.dataGridViewVisible.ShowEditingIcon = false;
            this.dataGridViewVisible.ShowRowErrors = false;
            this.dataGridViewVisible.Size = new System.Drawing.Size(111, 317);
            this.dataGridViewVisible.TabIndex = 2;
            this.dataGridViewVisible.Visible = false;
            this.dataGridViewVisible.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewVisible_CellEndEdit);
            this.dataGridViewVisible.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewVisible_CellPainting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Name";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.FillWeight = 60F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Величина";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // ColumnGroupV
            // 
            this.ColumnGroupV.DataPropertyName = "Group";
            this.ColumnGroupV.HeaderText = "Group";
            this.ColumnGroupV.Name = "ColumnGroupV";
            this.ColumnGroupV.ReadOnly = true;
            this.ColumnGroupV.Visible = false;
            // 
            // dataGridViewCheckBoxColumnVisible
            // 
            this.dataGridViewCheckBoxColumnVisible.DataPropertyName = "Visible";
            this.dataGridViewCheckBoxColumnVisible.FillWeight = 30F;
            this.dataGridViewCheckBoxColumnVisible.HeaderText = "Значение";
            this.dataGridViewCheckBoxColumnVisible.Name = "dataGridViewCheckBoxColumnVisible";
            this.dataGridViewCheckBoxColumnVisible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumnVisible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnVisible.Width = 30;
            // 
            // checkBoxSets
            // 
            this.checkBoxSets.AutoSize = true;
            this.checkBoxSets.Location = new System.Drawing.Point(24, 78);
            this.checkBoxSets.Name = "checkBoxSets";
            this.checkBoxSets.Size = new System.Drawing.Size(93, 30);
            this.checkBoxSets.TabIndex = 0;
            this.checkBoxSets.Text = "Настройка\r\nотображения";
            this.checkBoxSets.UseVisualStyleBackColor = true;
            this.checkBoxSets.Click += new System.EventHandler(this.checkBoxSets_Click);
            // 
            // dataGridViewAnalogValues
            // 
            this.dataGridViewAnalogValues.AllowUserToAddRows = false;
            this.dataGridViewAnalogValues.AllowUserToDeleteRows = false;
            this.dataGridViewAnalogValues.AutoGenerateColumns = false;
            this.dataGridViewAnalogValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAnalogValues.ColumnHeadersVisible = false;
            this.dataGridViewAnalogValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnValue,
            this.ColumnAngle,
            this.ColumnGroup});
            this.dataGridViewAnalogValues.DataSource = this.bindingSourceAnalogValues;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewAnalogValues.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewAnalogValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewAnalogValues.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewAnalogValues.Name = "dataGridViewAnalogValues";
            this.dataGridViewAnalogValues.ReadOnly = true;
            this.dataGridViewAnalogValues.RowHeadersVisible = false;
            this.dataGridViewAnalogValues.ShowCellErrors = false;
            this.dataGridViewAnalogValues.ShowEditingIcon = false;
            this.dataGridViewAnalogValues.ShowRowErrors = false;
            this.dataGridViewAnalogValues.Size = new System.Drawing.Size(201, 557);
            this.dataGridViewAnalogValues.TabIndex = 1;
            this.dataGridViewAnalogValues.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewAnalogValues_CellPainting);
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "Name";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.ColumnName.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnName.FillWeight = 55F;
            this.ColumnName.HeaderText = "Величина";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            this.ColumnName.Width = 55;
            // 
            // ColumnValue
            // 
            this.ColumnValue.DataPropertyName = "strValue";
            this.ColumnValue.FillWeight = 75F;
            this.ColumnValue.HeaderText = "Значение";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.ReadOnly = true;
            this.ColumnValue.Width = 75;
            // 
            // ColumnAngle
            // 
            this.ColumnAngle.DataPropertyName = "strAngle";
            this.ColumnAngle.FillWeight = 50F;
            this.ColumnAngle.HeaderText = "Угол";
            this.ColumnAngle.Name = "ColumnAngle";
            this.ColumnAngle.ReadOnly = true;
            this.ColumnAngle.Width = 50;
            // 
            // ColumnGroup
            // 
            this.ColumnGroup.DataPropertyName = "Group";
            this.ColumnGroup.HeaderText = "Group";
            this.ColumnGroup.Name = "ColumnGroup";
            this.ColumnGroup.ReadOnly = true;
            this.ColumnGroup.Visible = false;
            // 
            // bindingSourceAnalogValues
            // 
            this.bindingSourceAnalogValues.Filter = "";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // frmAnalogValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 557);
            this.Controls.Add(this.dataGridViewAnalogValues);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(313, 301);
            this.Name = "frmAnalogValues";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Телеизмерение";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnalogValues_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxAll.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAnalogValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAnalogValues)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridViewAnalogValues;
        private System.Windows.Forms.BindingSource bindingSourceAnalogValues;
        private System.Windows.Forms.CheckBox checkBoxSets;
        private System.Windows.Forms.DataGridView dataGridViewVisible;
        private System.Windows.Forms.BindingSource bindingSourceVisible;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonSe;
        private System.Windows.Forms.RadioButton radioButtonFirst;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGroupV;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumnVisible;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Button buttonOpenAll;
        private System.Windows.Forms.GroupBox groupBoxAll;
        private System.Windows.Forms.Button buttonCloseAll;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAngle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGroup;
    }
}
