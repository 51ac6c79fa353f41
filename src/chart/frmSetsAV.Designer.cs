namespace MONITOR_PRIROVIA_DZ.chart
{
    partial class frmSetsAV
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
            this.dataGridViewVisible = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceVisible = new System.Windows.Forms.BindingSource(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVisible)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisible)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewVisible
            // 
            this.dataGridViewVisible.AllowUserToAddRows = false;
            this.dataGridViewVisible.AllowUserToDeleteRows = false;
            this.dataGridViewVisible.AllowUserToResizeRows = false;
            this.dataGridViewVisible.AutoGenerateColumns = false;
            this.dataGridViewVisible.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewVisible.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName,
            this.ColumnVisible,
            this.ColumnColor});
            this.dataGridViewVisible.DataSource = this.bindingSourceVisible;
            this.dataGridViewVisible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewVisible.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewVisible.Name = "dataGridViewVisible";
            this.dataGridViewVisible.RowHeadersVisible = false;
            this.dataGridViewVisible.Size = new System.Drawing.Size(224, 361);
            this.dataGridViewVisible.TabIndex = 0;
            this.dataGridViewVisible.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewVisible_CellClick);
            this.dataGridViewVisible.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewVisible_CellFormatting);
            this.dataGridViewVisible.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewVisible_CellValueChanged);
            this.dataGridViewVisible.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewVisible_CurrentCellDirtyStateChanged);
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnName.DataPropertyName = "Name";
            this.ColumnName.HeaderText = "Величина";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnVisible
            // 
            this.ColumnVisible.DataPropertyName = "VisibleC";
            this.ColumnVisible.HeaderText = "Показать";
            this.ColumnVisible.Name = "ColumnVisible";
            this.ColumnVisible.Width = 60;
            // 
            // ColumnColor
            // 
            this.ColumnColor.DataPropertyName = "Color";
            this.ColumnColor.HeaderText = "Цвет";
            this.ColumnColor.Name = "ColumnColor";
            this.ColumnColor.ReadOnly = true;
            this.ColumnColor.Width = 50;
            // 
            // frmSetsAV
            // 
            this.ClientSize = new System.Drawing.Size(224, 361);
            this.Controls.Add(this.dataGridViewVisible);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetsAV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Величины";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVisible)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVisible)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnColor;
        private System.Windows.Forms.BindingSource bindingSourceVisible;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
