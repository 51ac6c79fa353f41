namespace MONITOR_PRIROVIA_DZ.chart {
    using System.Windows.Forms;

    partial class frmChart {
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            MONITOR_PRIROVIA_DZ.Memo.ChartPolar.vectors chartPolarSetVectors1 = new MONITOR_PRIROVIA_DZ.Memo.ChartPolar.vectors();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChart));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelZ = new System.Windows.Forms.Label();
            this.labelU = new System.Windows.Forms.Label();
            this.labelI = new System.Windows.Forms.Label();
            this.numericUpDownZ = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownU = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownI = new System.Windows.Forms.NumericUpDown();
            this.buttonScaleOptimize = new System.Windows.Forms.Button();
            this.checkBoxGrid = new System.Windows.Forms.CheckBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.toolTipG = new System.Windows.Forms.ToolTip(this.components);
            this.pChart = new MONITOR_PRIROVIA_DZ.Memo.gPanel();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.chartPolar = new MONITOR_PRIROVIA_DZ.Memo.ChartPolar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemSetsAV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProtection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSetsProtection = new System.Windows.Forms.ToolStripMenuItem();
            this.calcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemRqProtection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.labelZ);
            this.groupBox1.Controls.Add(this.labelU);
            this.groupBox1.Controls.Add(this.labelI);
            this.groupBox1.Controls.Add(this.numericUpDownZ);
            this.groupBox1.Controls.Add(this.numericUpDownU);
            this.groupBox1.Controls.Add(this.numericUpDownI);
            this.groupBox1.Location = new System.Drawing.Point(12, 331);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 49);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Масштаб по ";
            // 
            // labelZ
            // 
            this.labelZ.AutoSize = true;
            this.labelZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelZ.ForeColor = System.Drawing.Color.Black;
            this.labelZ.Location = new System.Drawing.Point(184, 21);
            this.labelZ.Name = "labelZ";
            this.labelZ.Size = new System.Drawing.Size(15, 13);
            this.labelZ.TabIndex = 1;
            this.labelZ.Text = "Z";
            // 
            // labelU
            // 
            this.labelU.AutoSize = true;
            this.labelU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelU.ForeColor = System.Drawing.Color.Blue;
            this.labelU.Location = new System.Drawing.Point(102, 21);
            this.labelU.Name = "labelU";
            this.labelU.Size = new System.Drawing.Size(16, 13);
            this.labelU.TabIndex = 1;
            this.labelU.Text = "U";
            // 
            // labelI
            // 
            this.labelI.AutoSize = true;
            this.labelI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelI.ForeColor = System.Drawing.Color.Red;
            this.labelI.Location = new System.Drawing.Point(26, 21);
            this.labelI.Name = "labelI";
            this.labelI.Size = new System.Drawing.Size(11, 13);
            this.labelI.TabIndex = 1;
            this.labelI.Text = "I";
            // 
            // numericUpDownZ
            // 
            this.numericUpDownZ.Location = new System.Drawing.Point(205, 19);
            this.numericUpDownZ.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownZ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownZ.Name = "numericUpDownZ";
            this.numericUpDownZ.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownZ.TabIndex = 0;
            this.numericUpDownZ.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownZ.ValueChanged += new System.EventHandler(this.numericUpDownMch_ValueChanged);
            // 
            // numericUpDownU
            // 
            this.numericUpDownU.Location = new System.Drawing.Point(124, 19);
            this.numericUpDownU.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDownU.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownU.Name = "numericUpDownU";
            this.numericUpDownU.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownU.TabIndex = 0;
            this.numericUpDownU.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownU.ValueChanged += new System.EventHandler(this.numericUpDownMch_ValueChanged);
            // 
            // numericUpDownI
            // 
            this.numericUpDownI.Location = new System.Drawing.Point(43, 19);
            this.numericUpDownI.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDownI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownI.Name = "numericUpDownI";
            this.numericUpDownI.Size = new System.Drawing.Size(48, 20);
            this.numericUpDownI.TabIndex = 0;
            this.numericUpDownI.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownI.ValueChanged += new System.EventHandler(this.numericUpDownMch_ValueChanged);
            // 
            // buttonScaleOptimize
            // 
            this.buttonScaleOptimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonScaleOptimize.Location = new System.Drawing.Point(136, 386);
            this.buttonScaleOptimize.Name = "buttonScaleOptimize";
            this.buttonScaleOptimize.Size = new System.Drawing.Size(152, 23);
            this.buttonScaleOptimize.TabIndex = 2;
            this.buttonScaleOptimize.Text = "Оптимизировать масштаб";
            this.buttonScaleOptimize.UseVisualStyleBackColor = true;
            this.buttonScaleOptimize.Click += new System.EventHandler(this.buttonScaleOptimize_Click);
            // 
            // checkBoxGrid
            // 
            this.checkBoxGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxGrid.AutoSize = true;
            this.checkBoxGrid.Checked = true;
            this.checkBoxGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGrid.Location = new System.Drawing.Point(13, 390);
            this.checkBoxGrid.Name = "checkBoxGrid";
            this.checkBoxGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxGrid.Size = new System.Drawing.Size(90, 17);
            this.checkBoxGrid.TabIndex = 4;
            this.checkBoxGrid.Text = "Линии сетки";
            this.checkBoxGrid.UseVisualStyleBackColor = true;
            this.checkBoxGrid.CheckedChanged += new System.EventHandler(this.checkBoxGrid_CheckedChanged);
            // 
            // timer
            // 
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // toolTipG
            // 
            this.toolTipG.Active = false;
            this.toolTipG.AutomaticDelay = 0;
            this.toolTipG.AutoPopDelay = 5000;
            this.toolTipG.InitialDelay = 0;
            this.toolTipG.IsBalloon = true;
            this.toolTipG.ReshowDelay = 0;
            // 
            // pChart
            // 
            this.pChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pChart.BackColor = System.Drawing.Color.White;
            this.pChart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pChart.Location = new System.Drawing.Point(0, 24);
            this.pChart.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pChart.Name = "pChart";
            this.pChart.Size = new System.Drawing.Size(302, 301);
            this.pChart.TabIndex = 0;
            this.pChart.Paint += new System.Windows.Forms.PaintEventHandler(this.pChart_Paint);
            // 
            // readerRom
            // 
            this.readerRom.Address = ((uint)(0u));
            this.readerRom.Bytes = 0;
            this.readerRom.currentMap = null;
            this.readerRom.Dew = null;
            this.readerRom.page = 0;
            this.readerRom.ParentControl = this;
            // 
            // chartPolar
            // 
            this.chartPolar.ChartControl = this.pChart;
            this.chartPolar.DashPattern = new float[] {
        4F,
        4F};
            this.chartPolar.DrawRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.chartPolar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.chartPolar.ForeColor = System.Drawing.Color.Black;
            this.chartPolar.GridColor = System.Drawing.Color.DimGray;
            this.chartPolar.GridStep = 16.667F;
            this.chartPolar.SizeVectorArrows = new System.Drawing.SizeF(3F, 2F);
            this.chartPolar.Text1 = "Z";
            this.chartPolar.Text2 = "";
            this.chartPolar.Text3 = "U";
            this.chartPolar.Text4 = "I";
            this.chartPolar.TextColor1 = System.Drawing.SystemColors.ControlText;
            this.chartPolar.TextColor2 = System.Drawing.Color.White;
            this.chartPolar.TextColor3 = System.Drawing.Color.Blue;
            this.chartPolar.TextColor4 = System.Drawing.Color.Red;
            this.chartPolar.Vectors = chartPolarSetVectors1;
            this.chartPolar.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.chartPolar_PropertyChanged);
            this.chartPolar.MeasureEnd += new System.EventHandler(this.chartPolar_MeasureEnd);
            this.chartPolar.Measure += new System.EventHandler<MONITOR_PRIROVIA_DZ.Memo.ChartPolar.MeasureMouseEventArgs>(this.chartPolar_Measure);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSetsAV,
            this.toolStripMenuItemProtection,
            this.toolStripMenuItemPrint});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(302, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemSetsAV
            // 
            this.toolStripMenuItemSetsAV.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripMenuItemSetsAV.Name = "toolStripMenuItemSetsAV";
            this.toolStripMenuItemSetsAV.Size = new System.Drawing.Size(69, 20);
            this.toolStripMenuItemSetsAV.Text = "Величины";
            this.toolStripMenuItemSetsAV.ToolTipText = "Выбор отображения измеренных величин";
            this.toolStripMenuItemSetsAV.Click += new System.EventHandler(this.buttonSetsAV_Click);
            // 
            // toolStripMenuItemProtection
            // 
            this.toolStripMenuItemProtection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSetsProtection,
            this.calcToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItemRqProtection});
            this.toolStripMenuItemProtection.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripMenuItemProtection.Name = "toolStripMenuItemProtection";
            this.toolStripMenuItemProtection.Size = new System.Drawing.Size(102, 20);
            this.toolStripMenuItemProtection.Text = "Характеристики";
            this.toolStripMenuItemProtection.ToolTipText = "Отображение характеристик защит";
            // 
            // toolStripMenuItemSetsProtection
            // 
            this.toolStripMenuItemSetsProtection.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Options;
            this.toolStripMenuItemSetsProtection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemSetsProtection.Name = "toolStripMenuItemSetsProtection";
            this.toolStripMenuItemSetsProtection.Size = new System.Drawing.Size(305, 22);
            this.toolStripMenuItemSetsProtection.Text = "Настройка отображения";
            this.toolStripMenuItemSetsProtection.Click += new System.EventHandler(this.buttonSetsProtection_Click);
            // 
            // calcToolStripMenuItem
            // 
            this.calcToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Ruler;
            this.calcToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.calcToolStripMenuItem.Name = "calcToolStripMenuItem";
            this.calcToolStripMenuItem.Size = new System.Drawing.Size(305, 22);
            this.calcToolStripMenuItem.Text = "Координаты до точек на характеристиках";
            this.calcToolStripMenuItem.Click += new System.EventHandler(this.calcToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(302, 6);
            // 
            // toolStripMenuItemRqProtection
            // 
            this.toolStripMenuItemRqProtection.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Refresh;
            this.toolStripMenuItemRqProtection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemRqProtection.Name = "toolStripMenuItemRqProtection";
            this.toolStripMenuItemRqProtection.Size = new System.Drawing.Size(305, 22);
            this.toolStripMenuItemRqProtection.Text = "Обновить";
            this.toolStripMenuItemRqProtection.Click += new System.EventHandler(this.toolStripMenuItemRqProtection_Click);
            // 
            // toolStripMenuItemPrint
            // 
            this.toolStripMenuItemPrint.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Print;
            this.toolStripMenuItemPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItemPrint.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripMenuItemPrint.Name = "toolStripMenuItemPrint";
            this.toolStripMenuItemPrint.Size = new System.Drawing.Size(72, 20);
            this.toolStripMenuItemPrint.Text = "Печать";
            this.toolStripMenuItemPrint.Click += new System.EventHandler(this.toolStripMenuItemPrint_Click);
            // 
            // frmChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 416);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pChart);
            this.Controls.Add(this.buttonScaleOptimize);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmChart";
            this.Text = "Диаграмма";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmChart_FormClosed);
            this.Load += new System.EventHandler(this.frmChart_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Memo.gPanel pChart;
        private GroupBox groupBox1;
        private CheckBox checkBoxGrid;
        private Label labelZ;
        private Label labelU;
        private Label labelI;
        private NumericUpDown numericUpDownZ;
        private NumericUpDown numericUpDownU;
        private NumericUpDown numericUpDownI;
        private Button buttonScaleOptimize;
        private Timer timer;
        private ContextMenuStrip contextMenuStrip;
        private ToolTip toolTip;
        private Devices.dsMemory dsMemory;
        private MONITOR_PRIROVIA_DZ.Devices.ReaderRom readerRom;
        private MONITOR_PRIROVIA_DZ.Memo.ChartPolar chartPolar;
        private ToolTip toolTipG;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItemSetsAV;
        private ToolStripMenuItem toolStripMenuItemProtection;
        private ToolStripMenuItem toolStripMenuItemSetsProtection;
        private ToolStripMenuItem toolStripMenuItemRqProtection;
        private ToolStripMenuItem calcToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItemPrint;

    }
}
