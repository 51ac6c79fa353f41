namespace MONITOR_PRIROVIA_DZ.chart
{
    partial class frmSetsProtection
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewVisible = new System.Windows.Forms.DataGridView();
            this.pref = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.panelFilter = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxFZ = new System.Windows.Forms.ComboBox();
            this.comboBoxFGroup = new System.Windows.Forms.ComboBox();
            this.comboBoxFStep = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.buttonOn = new System.Windows.Forms.Button();
            this.buttonOff = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.headerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visibleDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.visibleOnDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colorOn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.visibleOffDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colorOff = new System.Windows.Forms.DataGridViewButtonColumn();
            this.visibleFMSDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colorFMS = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bindingSourceVisible = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVisible)).BeginInit();
            this.panelFilter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisible)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewVisible
            // 
            this.dataGridViewVisible.AllowUserToAddRows = false;
            this.dataGridViewVisible.AllowUserToDeleteRows = false;
            this.dataGridViewVisible.AllowUserToResizeColumns = false;
            this.dataGridViewVisible.AllowUserToResizeRows = false;
            this.dataGridViewVisible.AutoGenerateColumns = false;
            this.dataGridViewVisible.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewVisible.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewVisible.ColumnHeadersHeight = 22;
            this.dataGridViewVisible.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewVisible.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.headerDataGridViewTextBoxColumn,
            this.stateDataGridViewTextBoxColumn,
            this.visibleDataGridViewCheckBoxColumn,
            this.visibleOnDataGridViewCheckBoxColumn,
            this.colorOn,
            this.visibleOffDataGridViewCheckBoxColumn,
            this.colorOff,
            this.visibleFMSDataGridViewCheckBoxColumn,
            this.colorFMS,
            this.pref});
            this.dataGridViewVisible.DataSource = this.bindingSourceVisible;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewVisible.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewVisible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewVisible.EnableHeadersVisualStyles = false;
            this.dataGridViewVisible.Location = new System.Drawing.Point(0, 23);
            this.dataGridViewVisible.Name = "dataGridViewVisible";
            this.dataGridViewVisible.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewVisible.RowHeadersVisible = false;
            this.dataGridViewVisible.ShowCellErrors = false;
            this.dataGridViewVisible.Size = new System.Drawing.Size(322, 357);
            this.dataGridViewVisible.TabIndex = 1;
            this.dataGridViewVisible.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewVisible_CellClick);
            this.dataGridViewVisible.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewVisible_CellFormatting);
            this.dataGridViewVisible.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewVisible_CellPainting);
            this.dataGridViewVisible.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGridViewVisible_Paint);
            // 
            // pref
            // 
            this.pref.DataPropertyName = "pref";
            this.pref.HeaderText = "pref";
            this.pref.Name = "pref";
            this.pref.ReadOnly = true;
            this.pref.Visible = false;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.label1);
            this.panelFilter.Controls.Add(this.comboBoxFZ);
            this.panelFilter.Controls.Add(this.comboBoxFGroup);
            this.panelFilter.Controls.Add(this.comboBoxFStep);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(322, 23);
            this.panelFilter.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(188, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ступень:";
            // 
            // comboBoxFZ
            // 
            this.comboBoxFZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFZ.DropDownWidth = 200;
            this.comboBoxFZ.FormattingEnabled = true;
            this.comboBoxFZ.Location = new System.Drawing.Point(57, 1);
            this.comboBoxFZ.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxFZ.Name = "comboBoxFZ";
            this.comboBoxFZ.Size = new System.Drawing.Size(120, 21);
            this.comboBoxFZ.TabIndex = 0;
            this.comboBoxFZ.SelectedIndexChanged += new System.EventHandler(this.comboBoxF_SelectedIndexChanged);
            // 
            // comboBoxFGroup
            // 
            this.comboBoxFGroup.DisplayMember = "txt";
            this.comboBoxFGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFGroup.FormattingEnabled = true;
            this.comboBoxFGroup.Location = new System.Drawing.Point(0, 1);
            this.comboBoxFGroup.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxFGroup.Name = "comboBoxFGroup";
            this.comboBoxFGroup.Size = new System.Drawing.Size(57, 21);
            this.comboBoxFGroup.TabIndex = 0;
            this.comboBoxFGroup.ValueMember = "grp";
            this.comboBoxFGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxF_SelectedIndexChanged);
            // 
            // comboBoxFStep
            // 
            this.comboBoxFStep.DisplayMember = "txt";
            this.comboBoxFStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFStep.FormattingEnabled = true;
            this.comboBoxFStep.Location = new System.Drawing.Point(242, 1);
            this.comboBoxFStep.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxFStep.Name = "comboBoxFStep";
            this.comboBoxFStep.Size = new System.Drawing.Size(46, 21);
            this.comboBoxFStep.TabIndex = 0;
            this.comboBoxFStep.ValueMember = "stp";
            this.comboBoxFStep.SelectedIndexChanged += new System.EventHandler(this.comboBoxF_SelectedIndexChanged);
            // 
            // buttonOn
            // 
            this.buttonOn.Location = new System.Drawing.Point(58, 3);
            this.buttonOn.Name = "buttonOn";
            this.buttonOn.Size = new System.Drawing.Size(94, 23);
            this.buttonOn.TabIndex = 0;
            this.buttonOn.Text = "Отобразить";
            this.buttonOn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.buttonOn, "Отобразить все характеристики");
            this.buttonOn.UseVisualStyleBackColor = true;
            this.buttonOn.Click += new System.EventHandler(this.buttonOn_Click);
            // 
            // buttonOff
            // 
            this.buttonOff.Location = new System.Drawing.Point(158, 3);
            this.buttonOff.Name = "buttonOff";
            this.buttonOff.Size = new System.Drawing.Size(94, 23);
            this.buttonOff.TabIndex = 1;
            this.buttonOff.Text = "Скрыть";
            this.buttonOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.buttonOff, "Скрыть все характеристики");
            this.buttonOff.UseVisualStyleBackColor = true;
            this.buttonOff.Click += new System.EventHandler(this.buttonOff_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 380);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 48);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Для всех характеристик";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.buttonOn, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonOff, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(310, 29);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // headerDataGridViewTextBoxColumn
            // 
            this.headerDataGridViewTextBoxColumn.DataPropertyName = "header";
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.LightSlateGray;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.GhostWhite;
            this.headerDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle28;
            this.headerDataGridViewTextBoxColumn.FillWeight = 55F;
            this.headerDataGridViewTextBoxColumn.HeaderText = "";
            this.headerDataGridViewTextBoxColumn.Name = "headerDataGridViewTextBoxColumn";
            this.headerDataGridViewTextBoxColumn.ReadOnly = true;
            this.headerDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.headerDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.headerDataGridViewTextBoxColumn.Width = 55;
            // 
            // stateDataGridViewTextBoxColumn
            // 
            this.stateDataGridViewTextBoxColumn.DataPropertyName = "state";
            this.stateDataGridViewTextBoxColumn.FillWeight = 120F;
            this.stateDataGridViewTextBoxColumn.HeaderText = "Защита";
            this.stateDataGridViewTextBoxColumn.Name = "stateDataGridViewTextBoxColumn";
            this.stateDataGridViewTextBoxColumn.ReadOnly = true;
            this.stateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stateDataGridViewTextBoxColumn.Width = 120;
            // 
            // visibleDataGridViewCheckBoxColumn
            // 
            this.visibleDataGridViewCheckBoxColumn.DataPropertyName = "visible";
            this.visibleDataGridViewCheckBoxColumn.HeaderText = "visible";
            this.visibleDataGridViewCheckBoxColumn.Name = "visibleDataGridViewCheckBoxColumn";
            this.visibleDataGridViewCheckBoxColumn.ReadOnly = true;
            this.visibleDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.visibleDataGridViewCheckBoxColumn.Visible = false;
            // 
            // visibleOnDataGridViewCheckBoxColumn
            // 
            this.visibleOnDataGridViewCheckBoxColumn.DataPropertyName = "visibleOn";
            this.visibleOnDataGridViewCheckBoxColumn.FillWeight = 20F;
            this.visibleOnDataGridViewCheckBoxColumn.HeaderText = "Сраб";
            this.visibleOnDataGridViewCheckBoxColumn.IndeterminateValue = "";
            this.visibleOnDataGridViewCheckBoxColumn.Name = "visibleOnDataGridViewCheckBoxColumn";
            this.visibleOnDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.visibleOnDataGridViewCheckBoxColumn.ToolTipText = "Показать/скрыть диаграмму срабатывания";
            this.visibleOnDataGridViewCheckBoxColumn.Width = 20;
            // 
            // colorOn
            // 
            this.colorOn.DataPropertyName = "colorOn";
            this.colorOn.FillWeight = 22F;
            this.colorOn.HeaderText = "Цвет отображения диаграммы срабатывания ";
            this.colorOn.Name = "colorOn";
            this.colorOn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colorOn.Text = " ";
            this.colorOn.ToolTipText = "Цвет отображения диаграммы срабатывания ";
            this.colorOn.Width = 22;
            // 
            // visibleOffDataGridViewCheckBoxColumn
            // 
            this.visibleOffDataGridViewCheckBoxColumn.DataPropertyName = "visibleOff";
            this.visibleOffDataGridViewCheckBoxColumn.FillWeight = 20F;
            this.visibleOffDataGridViewCheckBoxColumn.HeaderText = "Возв";
            this.visibleOffDataGridViewCheckBoxColumn.Name = "visibleOffDataGridViewCheckBoxColumn";
            this.visibleOffDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.visibleOffDataGridViewCheckBoxColumn.ToolTipText = "Показать/скрыть диаграмму возврата";
            this.visibleOffDataGridViewCheckBoxColumn.Width = 20;
            // 
            // colorOff
            // 
            this.colorOff.DataPropertyName = "colorOff";
            this.colorOff.FillWeight = 22F;
            this.colorOff.HeaderText = "Цвет отображения диаграммы  возврата";
            this.colorOff.Name = "colorOff";
            this.colorOff.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colorOff.Text = " ";
            this.colorOff.ToolTipText = "Цвет отображения диаграммы  возврата";
            this.colorOff.Width = 22;
            // 
            // visibleFMSDataGridViewCheckBoxColumn
            // 
            this.visibleFMSDataGridViewCheckBoxColumn.DataPropertyName = "visibleFMS";
            this.visibleFMSDataGridViewCheckBoxColumn.FillWeight = 20F;
            this.visibleFMSDataGridViewCheckBoxColumn.HeaderText = "Фмч";
            this.visibleFMSDataGridViewCheckBoxColumn.Name = "visibleFMSDataGridViewCheckBoxColumn";
            this.visibleFMSDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.visibleFMSDataGridViewCheckBoxColumn.ToolTipText = "Показать/скрыть  вектор максимальной чувствительности";
            this.visibleFMSDataGridViewCheckBoxColumn.Width = 20;
            // 
            // colorFMS
            // 
            this.colorFMS.DataPropertyName = "colorFMS";
            this.colorFMS.FillWeight = 22F;
            this.colorFMS.HeaderText = "Цвет отображения вектора максимальной чувствительности";
            this.colorFMS.Name = "colorFMS";
            this.colorFMS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colorFMS.Text = " ";
            this.colorFMS.ToolTipText = "Цвет отображения вектора максимальной чувствительности";
            this.colorFMS.Width = 22;
            // 
            // bindingSourceVisible
            // 
            this.bindingSourceVisible.DataSource = typeof(MONITOR_PRIROVIA_DZ.chart.ProtectionInf);
            // 
            // frmSetsProtection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 428);
            this.Controls.Add(this.dataGridViewVisible);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panelFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetsProtection";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Выбор характеристик";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetsProtection_FormClosed);
            this.Load += new System.EventHandler(this.frmSetsProtection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVisible)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisible)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceVisible;
        private System.Windows.Forms.DataGridView dataGridViewVisible;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.ComboBox comboBoxFStep;
        private System.Windows.Forms.ComboBox comboBoxFZ;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxFGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn headerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn visibleDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn visibleOnDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn colorOn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn visibleOffDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn colorOff;
        private System.Windows.Forms.DataGridViewCheckBoxColumn visibleFMSDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn colorFMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn pref;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button buttonOn;
        private System.Windows.Forms.Button buttonOff;
    }
}
