namespace MONITOR_PRIROVIA_DZ.Logs
{
    partial class frmLogEvent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelH = new System.Windows.Forms.Panel();
            this.labelCount = new System.Windows.Forms.Label();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.columnN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.panelH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelH
            // 
            this.panelH.Controls.Add(this.labelCount);
            this.panelH.Controls.Add(this.buttonRefresh);
            this.panelH.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelH.Location = new System.Drawing.Point(0, 0);
            this.panelH.Name = "panelH";
            this.panelH.Size = new System.Drawing.Size(400, 35);
            this.panelH.TabIndex = 0;
            // 
            // labelCount
            // 
            this.labelCount.Location = new System.Drawing.Point(93, 11);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(250, 15);
            this.labelCount.TabIndex = 1;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(6, 6);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(80, 23);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnN,
            this.columnTime,
            this.columnCode});
            this.dataGridView.DefaultCellStyle.NullValue = "----";
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 35);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(400, 315);
            this.dataGridView.TabIndex = 1;
            // 
            // columnN
            // 
            this.columnN.HeaderText = "№ п.п.";
            this.columnN.Name = "columnN";
            this.columnN.ReadOnly = true;
            this.columnN.Width = 50;
            // 
            // columnTime
            // 
            this.columnTime.HeaderText = "Время события";
            this.columnTime.Name = "columnTime";
            this.columnTime.ReadOnly = true;
            this.columnTime.Width = 150;
            // 
            // columnCode
            // 
            this.columnCode.HeaderText = "Код события";
            this.columnCode.Name = "columnCode";
            this.columnCode.ReadOnly = true;
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // readerRom
            // 
            this.readerRom.page = 1;
            this.readerRom.ParentControl = this;
            // 
            // frmLogEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 350);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panelH);
            this.Name = "frmLogEvent";
            this.Text = "Журнал событий";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogEvent_FormClosing);
            this.Load += new System.EventHandler(this.frmLogEvent_Load);
            this.panelH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelH;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCode;
        private System.Windows.Forms.Timer timer;
        private Devices.dsMemory dsMemory;
        private Devices.ReaderRom readerRom;
    }
}
