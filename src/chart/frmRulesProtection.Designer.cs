namespace MONITOR_PRIROVIA_DZ.chart
{
    partial class frmRulesProtection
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
            this.panelFilter = new System.Windows.Forms.Panel();
            this.labelAngle = new System.Windows.Forms.Label();
            this.numericUpDownAngle = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDraw = new System.Windows.Forms.CheckBox();
            this.buttonColor = new System.Windows.Forms.Button();
            this.comboBoxGroup = new System.Windows.Forms.ComboBox();
            this.dataGridViewPoints = new System.Windows.Forms.DataGridView();
            this.ColumnHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourcePoints = new System.Windows.Forms.BindingSource(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePoints)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFilter
            // 
            this.panelFilter.Controls.Add(this.labelAngle);
            this.panelFilter.Controls.Add(this.numericUpDownAngle);
            this.panelFilter.Controls.Add(this.checkBoxDraw);
            this.panelFilter.Controls.Add(this.buttonColor);
            this.panelFilter.Controls.Add(this.comboBoxGroup);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 0);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Size = new System.Drawing.Size(404, 30);
            this.panelFilter.TabIndex = 0;
            // 
            // labelAngle
            // 
            this.labelAngle.AutoSize = true;
            this.labelAngle.Location = new System.Drawing.Point(6, 8);
            this.labelAngle.Name = "labelAngle";
            this.labelAngle.Size = new System.Drawing.Size(35, 13);
            this.labelAngle.Text = "Угол:";
            // 
            // numericUpDownAngle
            // 
            this.numericUpDownAngle.DecimalPlaces = 1;
            this.numericUpDownAngle.Location = new System.Drawing.Point(44, 5);
            this.numericUpDownAngle.Maximum = new decimal(new int[] { 3599, 0, 0, 65536 });
            this.numericUpDownAngle.Name = "numericUpDownAngle";
            this.numericUpDownAngle.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownAngle.TabIndex = 0;
            this.numericUpDownAngle.ValueChanged += new System.EventHandler(this.numericUpDownAngle_ValueChanged);
            // 
            // checkBoxDraw
            // 
            this.checkBoxDraw.AutoSize = true;
            this.checkBoxDraw.Checked = true;
            this.checkBoxDraw.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDraw.Location = new System.Drawing.Point(114, 7);
            this.checkBoxDraw.Name = "checkBoxDraw";
            this.checkBoxDraw.Size = new System.Drawing.Size(49, 17);
            this.checkBoxDraw.TabIndex = 1;
            this.checkBoxDraw.Text = "Луч";
            this.checkBoxDraw.CheckedChanged += new System.EventHandler(this.checkBoxDraw_CheckedChanged);
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.Magenta;
            this.buttonColor.Location = new System.Drawing.Point(166, 5);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(22, 20);
            this.buttonColor.TabIndex = 2;
            this.buttonColor.UseVisualStyleBackColor = false;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // comboBoxGroup
            // 
            this.comboBoxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroup.Location = new System.Drawing.Point(200, 5);
            this.comboBoxGroup.Name = "comboBoxGroup";
            this.comboBoxGroup.Size = new System.Drawing.Size(70, 21);
            this.comboBoxGroup.TabIndex = 3;
            this.comboBoxGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroup_SelectedIndexChanged);
            // 
            // dataGridViewPoints
            // 
            this.dataGridViewPoints.AllowUserToAddRows = false;
            this.dataGridViewPoints.AllowUserToDeleteRows = false;
            this.dataGridViewPoints.AllowUserToResizeRows = false;
            this.dataGridViewPoints.AutoGenerateColumns = false;
            this.dataGridViewPoints.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPoints.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnHeader,
            this.ColumnState,
            this.ColumnOn,
            this.ColumnOff});
            this.dataGridViewPoints.DataSource = this.bindingSourcePoints;
            this.dataGridViewPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPoints.Location = new System.Drawing.Point(0, 30);
            this.dataGridViewPoints.Name = "dataGridViewPoints";
            this.dataGridViewPoints.ReadOnly = true;
            this.dataGridViewPoints.RowHeadersVisible = false;
            this.dataGridViewPoints.Size = new System.Drawing.Size(404, 300);
            this.dataGridViewPoints.TabIndex = 4;
            // 
            // ColumnHeader
            // 
            this.ColumnHeader.DataPropertyName = "header";
            this.ColumnHeader.HeaderText = "Ступень";
            this.ColumnHeader.Name = "ColumnHeader";
            this.ColumnHeader.Width = 70;
            // 
            // ColumnState
            // 
            this.ColumnState.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnState.DataPropertyName = "state";
            this.ColumnState.HeaderText = "Характеристика";
            this.ColumnState.Name = "ColumnState";
            // 
            // ColumnOn
            // 
            this.ColumnOn.DataPropertyName = "on";
            this.ColumnOn.HeaderText = "Срабатывание";
            this.ColumnOn.Name = "ColumnOn";
            this.ColumnOn.Width = 90;
            // 
            // ColumnOff
            // 
            this.ColumnOff.DataPropertyName = "off";
            this.ColumnOff.HeaderText = "Возврат";
            this.ColumnOff.Name = "ColumnOff";
            this.ColumnOff.Width = 90;
            // 
            // frmRulesProtection
            // 
            this.ClientSize = new System.Drawing.Size(404, 330);
            this.Controls.Add(this.dataGridViewPoints);
            this.Controls.Add(this.panelFilter);
            this.MinimizeBox = false;
            this.Name = "frmRulesProtection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Координаты точек характеристик";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRulesProtection_FormClosed);
            this.Load += new System.EventHandler(this.frmRulesProtection_Load);
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePoints)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelFilter;
        private System.Windows.Forms.Label labelAngle;
        private System.Windows.Forms.NumericUpDown numericUpDownAngle;
        private System.Windows.Forms.CheckBox checkBoxDraw;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.ComboBox comboBoxGroup;
        private System.Windows.Forms.DataGridView dataGridViewPoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHeader;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOff;
        private System.Windows.Forms.BindingSource bindingSourcePoints;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
