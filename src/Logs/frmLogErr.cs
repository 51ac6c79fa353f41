/*
 * Shows the device's fault log in a grid and lets the user export it. Requery, the IRequeryForm
 * entry point, works in one of two modes. While idle it polls the record count and a log-change
 * counter. While isRead is set it reads the transform coefficients once and then one record per
 * call into tblLogErr. The timer watches that counter and calls reLoad, which builds the list of
 * record numbers, reads "$LOGFL_AN_" map parameters through readerRom, sets isRead and blocks on
 * frmLoadLog. After loading, reLoadUS turns tblLogErr into tblLogErrUs, the table the grid is
 * bound to, in primary or secondary units.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    public class frmLogErr : Form, IRequeryForm, IReadInfo
    {
        /// <summary>
        /// Coefficients passed to LoadVals for unit conversion; they stay NaN until Requery has
        /// fetched them after a successful KTxUpdate.
        /// </summary>
        double KTT = double.NaN, KTN = double.NaN, KTN0 = double.NaN;
        /// <summary>
        /// True once KTxUpdate has succeeded. reLoad clears it, so every new load fetches the
        /// coefficients again before reading any record.
        /// </summary>
        bool fKTx = false;
        /// <summary>
        /// Количество записей в журнале
        /// </summary>
        int records = 0;
        /// <summary>
        /// Счетчик обновления журнала
        /// </summary>
        int countUpdateLog = -1;

        /// <summary>
        /// Список записей
        /// </summary>
        int[] selectedRecords = new int[0];

        /// <summary>
        /// Set in reLoad from the first byte of the "$LOGFL_AN_ACK_NAMECORRECT" map row, and handed
        /// to LoadLine for each record.
        /// </summary>
        bool isUserName = false;

        /// <summary>
        /// Last counter value the timer has acted on. The -1 start means no counter has been seen,
        /// so the first value read triggers a load without asking the user.
        /// </summary>
        int countUpdateLogOld = -1;
        /// <summary>
        /// Set when the user answers Cancel to the new-records prompt. Nothing in this form clears
        /// it, so further prompts are suppressed while the form stays open.
        /// </summary>
        bool fCancelReLoad = false;
        /// <summary>
        /// флаг открытия окна сообщения
        /// </summary>
        bool fOpenUserMessage = false;

        #region Столбцы для почти нативной работы с ними через контекстное меню DataGridView
        /// <summary>
        /// Column fields are kept so that reLoadUS can rewrite unit headers and the context menu
        /// can hide or freeze them by index.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aBCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn userNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dI1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dI2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dI3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dI4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rL1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rL2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rL3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rL4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ibDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIbDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fIcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iopDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn f3IopDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn i1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn i2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fUaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ubDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fUbDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ucDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fUcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uabDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fUabDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ubcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fUbcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ucaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fUcaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn f3UoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fUadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ubnnDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn i1divI2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn u1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn u2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zabDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fZabDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zbcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fZbcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fZcaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn za0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fZa0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zb0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fZb0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zc0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fZc0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zp0pDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fZp0pDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lDataGridViewTextBoxColumn;

        /// <summary>
        /// Ссылка на объект обмена информацией по модели ПС 830-ДЗ
        /// </summary>
        private PRIROVIA_DZ _dev;

        /// <summary>
        /// Индекс столбца, на котором была нажата правая кнопка мыши
        /// </summary>
        int columnIndexContextMenu = -1;
        #endregion

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Panel panelH;
        private dsLogs dsLogs;
        private System.Windows.Forms.BindingSource tblLogErrUsBindingSource;
        private System.Windows.Forms.DataGridView dataGridView;
        private dsMemory dsMemory;
        private ReaderRom readerRom;
        System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem hideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visibleAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox visibleToolStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem frostToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notFrostToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonSets;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;

        /// <summary>
        /// readerRom.Dew must be set after InitializeComponent, because that method assigns it
        /// null.
        /// </summary>
        public frmLogErr(PRIROVIA_DZ dev)
        {
            InitializeComponent();
            _dev = dev;
            readerRom.Dew = dev;
            isRead = false;
            readRecord = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid does not generate columns itself. Each column binds by DataPropertyName to
        /// tblLogErrUs through tblLogErrUsBindingSource, and empty cells show "----". Rows read
        /// into tblLogErr therefore only appear after reLoadUS converts them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogErr));
            System.Windows.Forms.DataGridViewCellStyle headersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle idCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelH = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.buttonSave = new System.Windows.Forms.Button();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.buttonSets = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.dsLogs = new dsLogs();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aBCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dI1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dI2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dI3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dI4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rL1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rL2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rL3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rL4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ibDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIbDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fIcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iopDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f3IopDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fUaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ubDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fUbDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fUcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uabDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fUabDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ubcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fUbcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fUcaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f3UoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fUadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ubnnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.i1divI2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.u1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.u2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zabDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fZabDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zbcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fZbcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fZcaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.za0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fZa0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zb0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fZb0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zc0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fZc0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zp0pDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fZp0pDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visibleToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.visibleAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.frostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notFrostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tblLogErrUsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.panelH.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblLogErrUsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelH
            // 
            this.panelH.Controls.Add(this.groupBox1);
            this.panelH.Controls.Add(this.buttonSave);
            this.panelH.Controls.Add(this.buttonSets);
            this.panelH.Controls.Add(this.buttonRefresh);
            this.panelH.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelH.Location = new System.Drawing.Point(0, 0);
            this.panelH.Name = "panelH";
            this.panelH.Size = new System.Drawing.Size(792, 33);
            this.panelH.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(117, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 31);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Величины:";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(158, 10);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(79, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "вторичные";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(72, 10);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "первичные";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.ImageKey = "Save.ico";
            this.buttonSave.ImageList = this.imageList;
            this.buttonSave.Location = new System.Drawing.Point(454, 3);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(95, 25);
            this.buttonSave.TabIndex = 12;
            this.buttonSave.Text = "Сохранить";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "DocToDev.ico");
            this.imageList.Images.SetKeyName(1, "Copy.ico");
            this.imageList.Images.SetKeyName(2, "Refresh.ico");
            this.imageList.Images.SetKeyName(3, "Save.ico");
            this.imageList.Images.SetKeyName(4, "otheroptions.ico");
            // 
            // buttonSets
            // 
            this.buttonSets.ImageKey = "otheroptions.ico";
            this.buttonSets.ImageList = this.imageList;
            this.buttonSets.Location = new System.Drawing.Point(12, 3);
            this.buttonSets.Name = "buttonSets";
            this.buttonSets.Size = new System.Drawing.Size(99, 25);
            this.buttonSets.TabIndex = 12;
            this.buttonSets.Text = "Настройка";
            this.buttonSets.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSets.UseVisualStyleBackColor = true;
            this.buttonSets.Click += new System.EventHandler(this.buttonSets_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.ImageKey = "Refresh.ico";
            this.buttonRefresh.ImageList = this.imageList;
            this.buttonRefresh.Location = new System.Drawing.Point(365, 3);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            this.buttonRefresh.TabIndex = 12;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsLogs
            // 
            this.dsLogs.DataSetName = "dsLogs";
            this.dsLogs.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToOrderColumns = true;
            this.dataGridView.AutoGenerateColumns = false;
            headersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headersCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            headersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = headersCellStyle;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.aTextDataGridViewTextBoxColumn,
            this.aBCDataGridViewTextBoxColumn,
            this.userNameDataGridViewTextBoxColumn,
            this.timeDataGridViewTextBoxColumn,
            this.dI1DataGridViewTextBoxColumn,
            this.dI2DataGridViewTextBoxColumn,
            this.dI3DataGridViewTextBoxColumn,
            this.dI4DataGridViewTextBoxColumn,
            this.rL1DataGridViewTextBoxColumn,
            this.rL2DataGridViewTextBoxColumn,
            this.rL3DataGridViewTextBoxColumn,
            this.rL4DataGridViewTextBoxColumn,
            this.iaDataGridViewTextBoxColumn,
            this.fIaDataGridViewTextBoxColumn,
            this.ibDataGridViewTextBoxColumn,
            this.fIbDataGridViewTextBoxColumn,
            this.icDataGridViewTextBoxColumn,
            this.fIcDataGridViewTextBoxColumn,
            this.iopDataGridViewTextBoxColumn,
            this.f3IopDataGridViewTextBoxColumn,
            this.i1DataGridViewTextBoxColumn,
            this.i2DataGridViewTextBoxColumn,
            this.uaDataGridViewTextBoxColumn,
            this.fUaDataGridViewTextBoxColumn,
            this.ubDataGridViewTextBoxColumn,
            this.fUbDataGridViewTextBoxColumn,
            this.ucDataGridViewTextBoxColumn,
            this.fUcDataGridViewTextBoxColumn,
            this.uabDataGridViewTextBoxColumn,
            this.fUabDataGridViewTextBoxColumn,
            this.ubcDataGridViewTextBoxColumn,
            this.fUbcDataGridViewTextBoxColumn,
            this.ucaDataGridViewTextBoxColumn,
            this.fUcaDataGridViewTextBoxColumn,
            this.uoDataGridViewTextBoxColumn,
            this.f3UoDataGridViewTextBoxColumn,
            this.uadDataGridViewTextBoxColumn,
            this.fUadDataGridViewTextBoxColumn,
            this.ubnnDataGridViewTextBoxColumn,
            this.i1divI2DataGridViewTextBoxColumn,
            this.u1DataGridViewTextBoxColumn,
            this.u2DataGridViewTextBoxColumn,
            this.zabDataGridViewTextBoxColumn,
            this.fZabDataGridViewTextBoxColumn,
            this.zbcDataGridViewTextBoxColumn,
            this.fZbcDataGridViewTextBoxColumn,
            this.zcaDataGridViewTextBoxColumn,
            this.fZcaDataGridViewTextBoxColumn,
            this.za0DataGridViewTextBoxColumn,
            this.fZa0DataGridViewTextBoxColumn,
            this.zb0DataGridViewTextBoxColumn,
            this.fZb0DataGridViewTextBoxColumn,
            this.zc0DataGridViewTextBoxColumn,
            this.fZc0DataGridViewTextBoxColumn,
            this.zp0pDataGridViewTextBoxColumn,
            this.fZp0pDataGridViewTextBoxColumn,
            this.lDataGridViewTextBoxColumn});
            this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView.DataSource = this.tblLogErrUsBindingSource;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.NullValue = "----";
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.DefaultCellStyle = defaultCellStyle;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 33);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 20;
            this.dataGridView.ShowEditingIcon = false;
            this.dataGridView.Size = new System.Drawing.Size(792, 533);
            this.dataGridView.TabIndex = 2;
            this.dataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDown);
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            idCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.iDDataGridViewTextBoxColumn.DefaultCellStyle = idCellStyle;
            this.iDDataGridViewTextBoxColumn.FillWeight = 35F;
            this.iDDataGridViewTextBoxColumn.HeaderText = "№ п.п.";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Width = 35;
            // 
            // aTextDataGridViewTextBoxColumn
            // 
            this.aTextDataGridViewTextBoxColumn.DataPropertyName = "AText";
            this.aTextDataGridViewTextBoxColumn.FillWeight = 70F;
            this.aTextDataGridViewTextBoxColumn.HeaderText = "Источник события";
            this.aTextDataGridViewTextBoxColumn.Name = "aTextDataGridViewTextBoxColumn";
            this.aTextDataGridViewTextBoxColumn.ReadOnly = true;
            this.aTextDataGridViewTextBoxColumn.Width = 70;
            // 
            // aBCDataGridViewTextBoxColumn
            // 
            this.aBCDataGridViewTextBoxColumn.DataPropertyName = "ABC";
            this.aBCDataGridViewTextBoxColumn.FillWeight = 85F;
            this.aBCDataGridViewTextBoxColumn.HeaderText = "Повреждение фаз";
            this.aBCDataGridViewTextBoxColumn.Name = "aBCDataGridViewTextBoxColumn";
            this.aBCDataGridViewTextBoxColumn.ReadOnly = true;
            this.aBCDataGridViewTextBoxColumn.Width = 85;
            // 
            // userNameDataGridViewTextBoxColumn
            // 
            this.userNameDataGridViewTextBoxColumn.DataPropertyName = "userName";
            this.userNameDataGridViewTextBoxColumn.HeaderText = "Название";
            this.userNameDataGridViewTextBoxColumn.Name = "userNameDataGridViewTextBoxColumn";
            this.userNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // timeDataGridViewTextBoxColumn
            // 
            this.timeDataGridViewTextBoxColumn.DataPropertyName = "time";
            this.timeDataGridViewTextBoxColumn.FillWeight = 120F;
            this.timeDataGridViewTextBoxColumn.HeaderText = "Время события";
            this.timeDataGridViewTextBoxColumn.Name = "timeDataGridViewTextBoxColumn";
            this.timeDataGridViewTextBoxColumn.ReadOnly = true;
            this.timeDataGridViewTextBoxColumn.Width = 120;
            // 
            // dI1DataGridViewTextBoxColumn
            // 
            this.dI1DataGridViewTextBoxColumn.DataPropertyName = "DI_1";
            this.dI1DataGridViewTextBoxColumn.FillWeight = 80F;
            this.dI1DataGridViewTextBoxColumn.HeaderText = "DI 1";
            this.dI1DataGridViewTextBoxColumn.Name = "dI1DataGridViewTextBoxColumn";
            this.dI1DataGridViewTextBoxColumn.ReadOnly = true;
            this.dI1DataGridViewTextBoxColumn.Width = 80;
            // 
            // dI2DataGridViewTextBoxColumn
            // 
            this.dI2DataGridViewTextBoxColumn.DataPropertyName = "DI_2";
            this.dI2DataGridViewTextBoxColumn.FillWeight = 80F;
            this.dI2DataGridViewTextBoxColumn.HeaderText = "DI 2";
            this.dI2DataGridViewTextBoxColumn.Name = "dI2DataGridViewTextBoxColumn";
            this.dI2DataGridViewTextBoxColumn.ReadOnly = true;
            this.dI2DataGridViewTextBoxColumn.Width = 80;
            // 
            // dI3DataGridViewTextBoxColumn
            // 
            this.dI3DataGridViewTextBoxColumn.DataPropertyName = "DI_3";
            this.dI3DataGridViewTextBoxColumn.FillWeight = 80F;
            this.dI3DataGridViewTextBoxColumn.HeaderText = "DI 3";
            this.dI3DataGridViewTextBoxColumn.Name = "dI3DataGridViewTextBoxColumn";
            this.dI3DataGridViewTextBoxColumn.ReadOnly = true;
            this.dI3DataGridViewTextBoxColumn.Width = 80;
            // 
            // dI4DataGridViewTextBoxColumn
            // 
            this.dI4DataGridViewTextBoxColumn.DataPropertyName = "DI_4";
            this.dI4DataGridViewTextBoxColumn.FillWeight = 80F;
            this.dI4DataGridViewTextBoxColumn.HeaderText = "DI 4";
            this.dI4DataGridViewTextBoxColumn.Name = "dI4DataGridViewTextBoxColumn";
            this.dI4DataGridViewTextBoxColumn.ReadOnly = true;
            this.dI4DataGridViewTextBoxColumn.Width = 80;
            // 
            // rL1DataGridViewTextBoxColumn
            // 
            this.rL1DataGridViewTextBoxColumn.DataPropertyName = "RL_1";
            this.rL1DataGridViewTextBoxColumn.FillWeight = 80F;
            this.rL1DataGridViewTextBoxColumn.HeaderText = "KL 1";
            this.rL1DataGridViewTextBoxColumn.Name = "rL1DataGridViewTextBoxColumn";
            this.rL1DataGridViewTextBoxColumn.ReadOnly = true;
            this.rL1DataGridViewTextBoxColumn.Width = 80;
            // 
            // rL2DataGridViewTextBoxColumn
            // 
            this.rL2DataGridViewTextBoxColumn.DataPropertyName = "RL_2";
            this.rL2DataGridViewTextBoxColumn.FillWeight = 80F;
            this.rL2DataGridViewTextBoxColumn.HeaderText = "KL 2";
            this.rL2DataGridViewTextBoxColumn.Name = "rL2DataGridViewTextBoxColumn";
            this.rL2DataGridViewTextBoxColumn.ReadOnly = true;
            this.rL2DataGridViewTextBoxColumn.Width = 80;
            // 
            // rL3DataGridViewTextBoxColumn
            // 
            this.rL3DataGridViewTextBoxColumn.DataPropertyName = "RL_3";
            this.rL3DataGridViewTextBoxColumn.FillWeight = 80F;
            this.rL3DataGridViewTextBoxColumn.HeaderText = "KL 3";
            this.rL3DataGridViewTextBoxColumn.Name = "rL3DataGridViewTextBoxColumn";
            this.rL3DataGridViewTextBoxColumn.ReadOnly = true;
            this.rL3DataGridViewTextBoxColumn.Width = 80;
            // 
            // rL4DataGridViewTextBoxColumn
            // 
            this.rL4DataGridViewTextBoxColumn.DataPropertyName = "RL_4";
            this.rL4DataGridViewTextBoxColumn.FillWeight = 80F;
            this.rL4DataGridViewTextBoxColumn.HeaderText = "KL 4";
            this.rL4DataGridViewTextBoxColumn.Name = "rL4DataGridViewTextBoxColumn";
            this.rL4DataGridViewTextBoxColumn.ReadOnly = true;
            this.rL4DataGridViewTextBoxColumn.Width = 80;
            // 
            // iaDataGridViewTextBoxColumn
            // 
            this.iaDataGridViewTextBoxColumn.DataPropertyName = "Ia";
            this.iaDataGridViewTextBoxColumn.FillWeight = 60F;
            this.iaDataGridViewTextBoxColumn.HeaderText = "Ia (А)";
            this.iaDataGridViewTextBoxColumn.Name = "iaDataGridViewTextBoxColumn";
            this.iaDataGridViewTextBoxColumn.ReadOnly = true;
            this.iaDataGridViewTextBoxColumn.Width = 60;
            // 
            // fIaDataGridViewTextBoxColumn
            // 
            this.fIaDataGridViewTextBoxColumn.DataPropertyName = "fIa";
            this.fIaDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fIaDataGridViewTextBoxColumn.HeaderText = "φ Ia°";
            this.fIaDataGridViewTextBoxColumn.Name = "fIaDataGridViewTextBoxColumn";
            this.fIaDataGridViewTextBoxColumn.ReadOnly = true;
            this.fIaDataGridViewTextBoxColumn.Width = 40;
            // 
            // ibDataGridViewTextBoxColumn
            // 
            this.ibDataGridViewTextBoxColumn.DataPropertyName = "Ib";
            this.ibDataGridViewTextBoxColumn.FillWeight = 60F;
            this.ibDataGridViewTextBoxColumn.HeaderText = "Ib (А)";
            this.ibDataGridViewTextBoxColumn.Name = "ibDataGridViewTextBoxColumn";
            this.ibDataGridViewTextBoxColumn.ReadOnly = true;
            this.ibDataGridViewTextBoxColumn.Width = 60;
            // 
            // fIbDataGridViewTextBoxColumn
            // 
            this.fIbDataGridViewTextBoxColumn.DataPropertyName = "fIb";
            this.fIbDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fIbDataGridViewTextBoxColumn.HeaderText = "φ Ib°";
            this.fIbDataGridViewTextBoxColumn.Name = "fIbDataGridViewTextBoxColumn";
            this.fIbDataGridViewTextBoxColumn.ReadOnly = true;
            this.fIbDataGridViewTextBoxColumn.Width = 40;
            // 
            // icDataGridViewTextBoxColumn
            // 
            this.icDataGridViewTextBoxColumn.DataPropertyName = "Ic";
            this.icDataGridViewTextBoxColumn.FillWeight = 60F;
            this.icDataGridViewTextBoxColumn.HeaderText = "Ic (А)";
            this.icDataGridViewTextBoxColumn.Name = "icDataGridViewTextBoxColumn";
            this.icDataGridViewTextBoxColumn.ReadOnly = true;
            this.icDataGridViewTextBoxColumn.Width = 60;
            // 
            // fIcDataGridViewTextBoxColumn
            // 
            this.fIcDataGridViewTextBoxColumn.DataPropertyName = "fIc";
            this.fIcDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fIcDataGridViewTextBoxColumn.HeaderText = "φ Ic°";
            this.fIcDataGridViewTextBoxColumn.Name = "fIcDataGridViewTextBoxColumn";
            this.fIcDataGridViewTextBoxColumn.ReadOnly = true;
            this.fIcDataGridViewTextBoxColumn.Width = 40;
            // 
            // iopDataGridViewTextBoxColumn
            // 
            this.iopDataGridViewTextBoxColumn.DataPropertyName = "_3Io_p";
            this.iopDataGridViewTextBoxColumn.FillWeight = 60F;
            this.iopDataGridViewTextBoxColumn.HeaderText = "3Io_p (А)";
            this.iopDataGridViewTextBoxColumn.Name = "iopDataGridViewTextBoxColumn";
            this.iopDataGridViewTextBoxColumn.ReadOnly = true;
            this.iopDataGridViewTextBoxColumn.Width = 60;
            // 
            // f3IopDataGridViewTextBoxColumn
            // 
            this.f3IopDataGridViewTextBoxColumn.DataPropertyName = "f3Io_p";
            this.f3IopDataGridViewTextBoxColumn.FillWeight = 40F;
            this.f3IopDataGridViewTextBoxColumn.HeaderText = "φ 3Io_p°";
            this.f3IopDataGridViewTextBoxColumn.Name = "f3IopDataGridViewTextBoxColumn";
            this.f3IopDataGridViewTextBoxColumn.ReadOnly = true;
            this.f3IopDataGridViewTextBoxColumn.Width = 40;
            // 
            // i1DataGridViewTextBoxColumn
            // 
            this.i1DataGridViewTextBoxColumn.DataPropertyName = "I1";
            this.i1DataGridViewTextBoxColumn.FillWeight = 60F;
            this.i1DataGridViewTextBoxColumn.HeaderText = "I1 (А)";
            this.i1DataGridViewTextBoxColumn.Name = "i1DataGridViewTextBoxColumn";
            this.i1DataGridViewTextBoxColumn.ReadOnly = true;
            this.i1DataGridViewTextBoxColumn.Width = 60;
            // 
            // i2DataGridViewTextBoxColumn
            // 
            this.i2DataGridViewTextBoxColumn.DataPropertyName = "I2";
            this.i2DataGridViewTextBoxColumn.FillWeight = 60F;
            this.i2DataGridViewTextBoxColumn.HeaderText = "I2 (А)";
            this.i2DataGridViewTextBoxColumn.Name = "i2DataGridViewTextBoxColumn";
            this.i2DataGridViewTextBoxColumn.ReadOnly = true;
            this.i2DataGridViewTextBoxColumn.Width = 60;
            // 
            // uaDataGridViewTextBoxColumn
            // 
            this.uaDataGridViewTextBoxColumn.DataPropertyName = "Ua";
            this.uaDataGridViewTextBoxColumn.FillWeight = 60F;
            this.uaDataGridViewTextBoxColumn.HeaderText = "Ua (В)";
            this.uaDataGridViewTextBoxColumn.Name = "uaDataGridViewTextBoxColumn";
            this.uaDataGridViewTextBoxColumn.ReadOnly = true;
            this.uaDataGridViewTextBoxColumn.Width = 60;
            // 
            // fUaDataGridViewTextBoxColumn
            // 
            this.fUaDataGridViewTextBoxColumn.DataPropertyName = "fUa";
            this.fUaDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fUaDataGridViewTextBoxColumn.HeaderText = "φ Ua°";
            this.fUaDataGridViewTextBoxColumn.Name = "fUaDataGridViewTextBoxColumn";
            this.fUaDataGridViewTextBoxColumn.ReadOnly = true;
            this.fUaDataGridViewTextBoxColumn.Width = 40;
            // 
            // ubDataGridViewTextBoxColumn
            // 
            this.ubDataGridViewTextBoxColumn.DataPropertyName = "Ub";
            this.ubDataGridViewTextBoxColumn.FillWeight = 60F;
            this.ubDataGridViewTextBoxColumn.HeaderText = "Ub (В)";
            this.ubDataGridViewTextBoxColumn.Name = "ubDataGridViewTextBoxColumn";
            this.ubDataGridViewTextBoxColumn.ReadOnly = true;
            this.ubDataGridViewTextBoxColumn.Width = 60;
            // 
            // fUbDataGridViewTextBoxColumn
            // 
            this.fUbDataGridViewTextBoxColumn.DataPropertyName = "fUb";
            this.fUbDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fUbDataGridViewTextBoxColumn.HeaderText = "φ Ub°";
            this.fUbDataGridViewTextBoxColumn.Name = "fUbDataGridViewTextBoxColumn";
            this.fUbDataGridViewTextBoxColumn.ReadOnly = true;
            this.fUbDataGridViewTextBoxColumn.Width = 40;
            // 
            // ucDataGridViewTextBoxColumn
            // 
            this.ucDataGridViewTextBoxColumn.DataPropertyName = "Uc";
            this.ucDataGridViewTextBoxColumn.FillWeight = 60F;
            this.ucDataGridViewTextBoxColumn.HeaderText = "Uc (В)";
            this.ucDataGridViewTextBoxColumn.Name = "ucDataGridViewTextBoxColumn";
            this.ucDataGridViewTextBoxColumn.ReadOnly = true;
            this.ucDataGridViewTextBoxColumn.Width = 60;
            // 
            // fUcDataGridViewTextBoxColumn
            // 
            this.fUcDataGridViewTextBoxColumn.DataPropertyName = "fUc";
            this.fUcDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fUcDataGridViewTextBoxColumn.HeaderText = "φ Uc°";
            this.fUcDataGridViewTextBoxColumn.Name = "fUcDataGridViewTextBoxColumn";
            this.fUcDataGridViewTextBoxColumn.ReadOnly = true;
            this.fUcDataGridViewTextBoxColumn.Width = 40;
            // 
            // uabDataGridViewTextBoxColumn
            // 
            this.uabDataGridViewTextBoxColumn.DataPropertyName = "Uab";
            this.uabDataGridViewTextBoxColumn.FillWeight = 60F;
            this.uabDataGridViewTextBoxColumn.HeaderText = "Uab (В)";
            this.uabDataGridViewTextBoxColumn.Name = "uabDataGridViewTextBoxColumn";
            this.uabDataGridViewTextBoxColumn.ReadOnly = true;
            this.uabDataGridViewTextBoxColumn.Width = 60;
            // 
            // fUabDataGridViewTextBoxColumn
            // 
            this.fUabDataGridViewTextBoxColumn.DataPropertyName = "fUab";
            this.fUabDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fUabDataGridViewTextBoxColumn.HeaderText = "φ Uab°";
            this.fUabDataGridViewTextBoxColumn.Name = "fUabDataGridViewTextBoxColumn";
            this.fUabDataGridViewTextBoxColumn.ReadOnly = true;
            this.fUabDataGridViewTextBoxColumn.Width = 40;
            // 
            // ubcDataGridViewTextBoxColumn
            // 
            this.ubcDataGridViewTextBoxColumn.DataPropertyName = "Ubc";
            this.ubcDataGridViewTextBoxColumn.FillWeight = 60F;
            this.ubcDataGridViewTextBoxColumn.HeaderText = "Ubc (В)";
            this.ubcDataGridViewTextBoxColumn.Name = "ubcDataGridViewTextBoxColumn";
            this.ubcDataGridViewTextBoxColumn.ReadOnly = true;
            this.ubcDataGridViewTextBoxColumn.Width = 60;
            // 
            // fUbcDataGridViewTextBoxColumn
            // 
            this.fUbcDataGridViewTextBoxColumn.DataPropertyName = "fUbc";
            this.fUbcDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fUbcDataGridViewTextBoxColumn.HeaderText = "φ Ubc°";
            this.fUbcDataGridViewTextBoxColumn.Name = "fUbcDataGridViewTextBoxColumn";
            this.fUbcDataGridViewTextBoxColumn.ReadOnly = true;
            this.fUbcDataGridViewTextBoxColumn.Width = 40;
            // 
            // ucaDataGridViewTextBoxColumn
            // 
            this.ucaDataGridViewTextBoxColumn.DataPropertyName = "Uca";
            this.ucaDataGridViewTextBoxColumn.FillWeight = 60F;
            this.ucaDataGridViewTextBoxColumn.HeaderText = "Uca (В)";
            this.ucaDataGridViewTextBoxColumn.Name = "ucaDataGridViewTextBoxColumn";
            this.ucaDataGridViewTextBoxColumn.ReadOnly = true;
            this.ucaDataGridViewTextBoxColumn.Width = 60;
            // 
            // fUcaDataGridViewTextBoxColumn
            // 
            this.fUcaDataGridViewTextBoxColumn.DataPropertyName = "fUca";
            this.fUcaDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fUcaDataGridViewTextBoxColumn.HeaderText = "φ Uca°";
            this.fUcaDataGridViewTextBoxColumn.Name = "fUcaDataGridViewTextBoxColumn";
            this.fUcaDataGridViewTextBoxColumn.ReadOnly = true;
            this.fUcaDataGridViewTextBoxColumn.Width = 40;
            // 
            // uoDataGridViewTextBoxColumn
            // 
            this.uoDataGridViewTextBoxColumn.DataPropertyName = "_3Uo_";
            this.uoDataGridViewTextBoxColumn.FillWeight = 60F;
            this.uoDataGridViewTextBoxColumn.HeaderText = "3Uo_и (В)";
            this.uoDataGridViewTextBoxColumn.Name = "uoDataGridViewTextBoxColumn";
            this.uoDataGridViewTextBoxColumn.ReadOnly = true;
            this.uoDataGridViewTextBoxColumn.Width = 60;
            // 
            // f3UoDataGridViewTextBoxColumn
            // 
            this.f3UoDataGridViewTextBoxColumn.DataPropertyName = "f3Uo_";
            this.f3UoDataGridViewTextBoxColumn.FillWeight = 40F;
            this.f3UoDataGridViewTextBoxColumn.HeaderText = "φ 3Uo_и°";
            this.f3UoDataGridViewTextBoxColumn.Name = "f3UoDataGridViewTextBoxColumn";
            this.f3UoDataGridViewTextBoxColumn.ReadOnly = true;
            this.f3UoDataGridViewTextBoxColumn.Width = 40;
            // 
            // uadDataGridViewTextBoxColumn
            // 
            this.uadDataGridViewTextBoxColumn.DataPropertyName = "Uad";
            this.uadDataGridViewTextBoxColumn.FillWeight = 60F;
            this.uadDataGridViewTextBoxColumn.HeaderText = "Uad (В)";
            this.uadDataGridViewTextBoxColumn.Name = "uadDataGridViewTextBoxColumn";
            this.uadDataGridViewTextBoxColumn.ReadOnly = true;
            this.uadDataGridViewTextBoxColumn.Width = 60;
            // 
            // fUadDataGridViewTextBoxColumn
            // 
            this.fUadDataGridViewTextBoxColumn.DataPropertyName = "fUad";
            this.fUadDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fUadDataGridViewTextBoxColumn.HeaderText = "φ Uad°";
            this.fUadDataGridViewTextBoxColumn.Name = "fUadDataGridViewTextBoxColumn";
            this.fUadDataGridViewTextBoxColumn.ReadOnly = true;
            this.fUadDataGridViewTextBoxColumn.Width = 40;
            // 
            // ubnnDataGridViewTextBoxColumn
            // 
            this.ubnnDataGridViewTextBoxColumn.DataPropertyName = "Ubnn";
            this.ubnnDataGridViewTextBoxColumn.FillWeight = 60F;
            this.ubnnDataGridViewTextBoxColumn.HeaderText = "Ubнн (В)";
            this.ubnnDataGridViewTextBoxColumn.Name = "ubnnDataGridViewTextBoxColumn";
            this.ubnnDataGridViewTextBoxColumn.ReadOnly = true;
            this.ubnnDataGridViewTextBoxColumn.Width = 60;
            // 
            // i1divI2DataGridViewTextBoxColumn
            // 
            this.i1divI2DataGridViewTextBoxColumn.DataPropertyName = "I1divI2";
            this.i1divI2DataGridViewTextBoxColumn.FillWeight = 60F;
            this.i1divI2DataGridViewTextBoxColumn.HeaderText = "I1/I2";
            this.i1divI2DataGridViewTextBoxColumn.Name = "i1divI2DataGridViewTextBoxColumn";
            this.i1divI2DataGridViewTextBoxColumn.ReadOnly = true;
            this.i1divI2DataGridViewTextBoxColumn.Width = 60;
            // 
            // u1DataGridViewTextBoxColumn
            // 
            this.u1DataGridViewTextBoxColumn.DataPropertyName = "U1";
            this.u1DataGridViewTextBoxColumn.FillWeight = 60F;
            this.u1DataGridViewTextBoxColumn.HeaderText = "U1 (В)";
            this.u1DataGridViewTextBoxColumn.Name = "u1DataGridViewTextBoxColumn";
            this.u1DataGridViewTextBoxColumn.ReadOnly = true;
            this.u1DataGridViewTextBoxColumn.Width = 60;
            // 
            // u2DataGridViewTextBoxColumn
            // 
            this.u2DataGridViewTextBoxColumn.DataPropertyName = "U2";
            this.u2DataGridViewTextBoxColumn.FillWeight = 60F;
            this.u2DataGridViewTextBoxColumn.HeaderText = "U2 (В)";
            this.u2DataGridViewTextBoxColumn.Name = "u2DataGridViewTextBoxColumn";
            this.u2DataGridViewTextBoxColumn.ReadOnly = true;
            this.u2DataGridViewTextBoxColumn.Width = 60;
            // 
            // zabDataGridViewTextBoxColumn
            // 
            this.zabDataGridViewTextBoxColumn.DataPropertyName = "Zab";
            this.zabDataGridViewTextBoxColumn.FillWeight = 60F;
            this.zabDataGridViewTextBoxColumn.HeaderText = "Zab (Ом)";
            this.zabDataGridViewTextBoxColumn.Name = "zabDataGridViewTextBoxColumn";
            this.zabDataGridViewTextBoxColumn.ReadOnly = true;
            this.zabDataGridViewTextBoxColumn.Width = 60;
            // 
            // fZabDataGridViewTextBoxColumn
            // 
            this.fZabDataGridViewTextBoxColumn.DataPropertyName = "fZab";
            this.fZabDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fZabDataGridViewTextBoxColumn.HeaderText = "φ Zab°";
            this.fZabDataGridViewTextBoxColumn.Name = "fZabDataGridViewTextBoxColumn";
            this.fZabDataGridViewTextBoxColumn.ReadOnly = true;
            this.fZabDataGridViewTextBoxColumn.Width = 40;
            // 
            // zbcDataGridViewTextBoxColumn
            // 
            this.zbcDataGridViewTextBoxColumn.DataPropertyName = "Zbc";
            this.zbcDataGridViewTextBoxColumn.FillWeight = 60F;
            this.zbcDataGridViewTextBoxColumn.HeaderText = "Zbc (Ом)";
            this.zbcDataGridViewTextBoxColumn.Name = "zbcDataGridViewTextBoxColumn";
            this.zbcDataGridViewTextBoxColumn.ReadOnly = true;
            this.zbcDataGridViewTextBoxColumn.Width = 60;
            // 
            // fZbcDataGridViewTextBoxColumn
            // 
            this.fZbcDataGridViewTextBoxColumn.DataPropertyName = "fZbc";
            this.fZbcDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fZbcDataGridViewTextBoxColumn.HeaderText = "φ Zbc°";
            this.fZbcDataGridViewTextBoxColumn.Name = "fZbcDataGridViewTextBoxColumn";
            this.fZbcDataGridViewTextBoxColumn.ReadOnly = true;
            this.fZbcDataGridViewTextBoxColumn.Width = 40;
            // 
            // zcaDataGridViewTextBoxColumn
            // 
            this.zcaDataGridViewTextBoxColumn.DataPropertyName = "Zca";
            this.zcaDataGridViewTextBoxColumn.FillWeight = 60F;
            this.zcaDataGridViewTextBoxColumn.HeaderText = "Zca (Ом)";
            this.zcaDataGridViewTextBoxColumn.Name = "zcaDataGridViewTextBoxColumn";
            this.zcaDataGridViewTextBoxColumn.ReadOnly = true;
            this.zcaDataGridViewTextBoxColumn.Width = 60;
            // 
            // fZcaDataGridViewTextBoxColumn
            // 
            this.fZcaDataGridViewTextBoxColumn.DataPropertyName = "fZca";
            this.fZcaDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fZcaDataGridViewTextBoxColumn.HeaderText = "φ Zca°";
            this.fZcaDataGridViewTextBoxColumn.Name = "fZcaDataGridViewTextBoxColumn";
            this.fZcaDataGridViewTextBoxColumn.ReadOnly = true;
            this.fZcaDataGridViewTextBoxColumn.Width = 40;
            // 
            // za0DataGridViewTextBoxColumn
            // 
            this.za0DataGridViewTextBoxColumn.DataPropertyName = "Za0";
            this.za0DataGridViewTextBoxColumn.FillWeight = 60F;
            this.za0DataGridViewTextBoxColumn.HeaderText = "Za0 (Ом)";
            this.za0DataGridViewTextBoxColumn.Name = "za0DataGridViewTextBoxColumn";
            this.za0DataGridViewTextBoxColumn.ReadOnly = true;
            this.za0DataGridViewTextBoxColumn.Width = 60;
            // 
            // fZa0DataGridViewTextBoxColumn
            // 
            this.fZa0DataGridViewTextBoxColumn.DataPropertyName = "fZa0";
            this.fZa0DataGridViewTextBoxColumn.FillWeight = 40F;
            this.fZa0DataGridViewTextBoxColumn.HeaderText = "φ Za0°";
            this.fZa0DataGridViewTextBoxColumn.Name = "fZa0DataGridViewTextBoxColumn";
            this.fZa0DataGridViewTextBoxColumn.ReadOnly = true;
            this.fZa0DataGridViewTextBoxColumn.Width = 40;
            // 
            // zb0DataGridViewTextBoxColumn
            // 
            this.zb0DataGridViewTextBoxColumn.DataPropertyName = "Zb0";
            this.zb0DataGridViewTextBoxColumn.FillWeight = 60F;
            this.zb0DataGridViewTextBoxColumn.HeaderText = "Zb0 (Ом)";
            this.zb0DataGridViewTextBoxColumn.Name = "zb0DataGridViewTextBoxColumn";
            this.zb0DataGridViewTextBoxColumn.ReadOnly = true;
            this.zb0DataGridViewTextBoxColumn.Width = 60;
            // 
            // fZb0DataGridViewTextBoxColumn
            // 
            this.fZb0DataGridViewTextBoxColumn.DataPropertyName = "fZb0";
            this.fZb0DataGridViewTextBoxColumn.FillWeight = 40F;
            this.fZb0DataGridViewTextBoxColumn.HeaderText = "φ Zb0°";
            this.fZb0DataGridViewTextBoxColumn.Name = "fZb0DataGridViewTextBoxColumn";
            this.fZb0DataGridViewTextBoxColumn.ReadOnly = true;
            this.fZb0DataGridViewTextBoxColumn.Width = 40;
            // 
            // zc0DataGridViewTextBoxColumn
            // 
            this.zc0DataGridViewTextBoxColumn.DataPropertyName = "Zc0";
            this.zc0DataGridViewTextBoxColumn.FillWeight = 60F;
            this.zc0DataGridViewTextBoxColumn.HeaderText = "Zc0 (Ом)";
            this.zc0DataGridViewTextBoxColumn.Name = "zc0DataGridViewTextBoxColumn";
            this.zc0DataGridViewTextBoxColumn.ReadOnly = true;
            this.zc0DataGridViewTextBoxColumn.Width = 60;
            // 
            // fZc0DataGridViewTextBoxColumn
            // 
            this.fZc0DataGridViewTextBoxColumn.DataPropertyName = "fZc0";
            this.fZc0DataGridViewTextBoxColumn.FillWeight = 40F;
            this.fZc0DataGridViewTextBoxColumn.HeaderText = "φ Zc0°";
            this.fZc0DataGridViewTextBoxColumn.Name = "fZc0DataGridViewTextBoxColumn";
            this.fZc0DataGridViewTextBoxColumn.ReadOnly = true;
            this.fZc0DataGridViewTextBoxColumn.Width = 40;
            // 
            // zp0pDataGridViewTextBoxColumn
            // 
            this.zp0pDataGridViewTextBoxColumn.DataPropertyName = "Zp_0p";
            this.zp0pDataGridViewTextBoxColumn.FillWeight = 60F;
            this.zp0pDataGridViewTextBoxColumn.HeaderText = "Zp_0p (Ом)";
            this.zp0pDataGridViewTextBoxColumn.Name = "zp0pDataGridViewTextBoxColumn";
            this.zp0pDataGridViewTextBoxColumn.ReadOnly = true;
            this.zp0pDataGridViewTextBoxColumn.Width = 60;
            // 
            // fZp0pDataGridViewTextBoxColumn
            // 
            this.fZp0pDataGridViewTextBoxColumn.DataPropertyName = "fZp_0p";
            this.fZp0pDataGridViewTextBoxColumn.FillWeight = 40F;
            this.fZp0pDataGridViewTextBoxColumn.HeaderText = "φ Zp_0p°";
            this.fZp0pDataGridViewTextBoxColumn.Name = "fZp0pDataGridViewTextBoxColumn";
            this.fZp0pDataGridViewTextBoxColumn.ReadOnly = true;
            this.fZp0pDataGridViewTextBoxColumn.Width = 40;
            // 
            // lDataGridViewTextBoxColumn
            // 
            this.lDataGridViewTextBoxColumn.DataPropertyName = "L";
            this.lDataGridViewTextBoxColumn.HeaderText = "L до повреждения  (км)";
            this.lDataGridViewTextBoxColumn.Name = "lDataGridViewTextBoxColumn";
            this.lDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hideToolStripMenuItem,
            this.hideAllToolStripMenuItem,
            this.visibleToolStripComboBox,
            this.visibleAllToolStripMenuItem,
            this.toolStripSeparator1,
            this.frostToolStripMenuItem,
            this.notFrostToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(235, 167);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // hideToolStripMenuItem
            // 
            this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            this.hideToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.hideToolStripMenuItem.Text = "hide";
            this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
            // 
            // hideAllToolStripMenuItem
            // 
            this.hideAllToolStripMenuItem.Name = "hideAllToolStripMenuItem";
            this.hideAllToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.hideAllToolStripMenuItem.Text = "Скрыть все столбцы";
            this.hideAllToolStripMenuItem.Click += new System.EventHandler(this.hideAllToolStripMenuItem_Click);
            // 
            // visibleToolStripComboBox
            // 
            this.visibleToolStripComboBox.Name = "visibleToolStripComboBox";
            this.visibleToolStripComboBox.Size = new System.Drawing.Size(121, 21);
            this.visibleToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.visibleToolStripComboBox_SelectedIndexChanged);
            // 
            // visibleAllToolStripMenuItem
            // 
            this.visibleAllToolStripMenuItem.Name = "visibleAllToolStripMenuItem";
            this.visibleAllToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.visibleAllToolStripMenuItem.Text = "Показать все столбцы";
            this.visibleAllToolStripMenuItem.Click += new System.EventHandler(this.visibleAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(231, 6);
            // 
            // frostToolStripMenuItem
            // 
            this.frostToolStripMenuItem.Name = "frostToolStripMenuItem";
            this.frostToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.frostToolStripMenuItem.Text = "frost";
            this.frostToolStripMenuItem.Click += new System.EventHandler(this.frostToolStripMenuItem_Click);
            // 
            // notFrostToolStripMenuItem
            // 
            this.notFrostToolStripMenuItem.Name = "notFrostToolStripMenuItem";
            this.notFrostToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.notFrostToolStripMenuItem.Text = "Снять закрепление столбцов";
            this.notFrostToolStripMenuItem.Click += new System.EventHandler(this.notFrostToolStripMenuItem_Click);
            // 
            // tblLogErrUsBindingSource
            // 
            this.tblLogErrUsBindingSource.DataMember = "tblLogErrUs";
            this.tblLogErrUsBindingSource.DataSource = this.dsLogs;
            // 
            // readerRom
            // 
            this.readerRom.Address = ((uint)(0u));
            this.readerRom.Bytes = 0;
            this.readerRom.currentMap = null;
            this.readerRom.Dew = null;
            this.readerRom.page = 1;
            this.readerRom.ParentControl = this;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "csv";
            this.saveFileDialog.Filter = "csv (xls...)|*.csv|xml|*.xml";
            // 
            // frmLogErr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panelH);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogErr";
            this.Text = "Журнал аварий";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLogErr_FormClosing);
            this.Load += new System.EventHandler(this.frmLogErr_Load);
            this.panelH.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tblLogErrUsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #region IRequeryForm Members
        /// <summary>
        /// Returns true whenever a load is in progress or readerRom.sync reports true. During a
        /// load each call reads at most one record, so the load advances once per call.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool result = false;

            if(isRead)
            {
                result = true;
                
                // Coefficients come first. If KTxUpdate fails, no record is read on this call and
                // the attempt repeats on the next one.
                if(!fKTx)
                {
                    fKTx = _dev.KTxUpdate();
                    if (fKTx)
                    {
                        KTT = _dev.KTT.value;
                        KTN = _dev.KTN.value;
                        KTN0 = _dev.KTN0.value;
                    }
                }

                if (fKTx)
                {
                    // With records = 3, selectedRecords is {1,2,3}. Successive successful calls
                    // request records 1, 2 and 3 while readRecord goes 0→1→2→3, and the next call
                    // clears isRead.
                    if (readRecord < selectedRecords.Length)
                    {
                        // Requests the record numbered selectedRecords[readRecord], which is
                        // 1-based, with the fixed arguments 0, 64 and 6.
                        FunctionResult res = _dev.F14(new F14Data[] { new F14Data((ushort)selectedRecords[readRecord], 0, 64, 6) }, DeviceBase.DEFAULT_RESPONSE_TIME);
                        // Only a successful reply of exactly 135 bytes is stored. In any other
                        // case readRecord stays put and the same record is requested again on the
                        // next call.
                        if (res.Result == FunctionResults.OKQuery && res.Data.Length == 135)
                        {
                            // LoadLine receives the record number, the raw reply, the tblROM rows
                            // read in reLoad and the isUserName flag. The tblROM table therefore
                            // must be filled before the load starts.
                            dsLogs.tblLogErr.LoadLine(selectedRecords[readRecord], 5, res.Data, dsMemory.tblROM, isUserName);
                            readRecord++;
                        }
                    }
                    else isRead = false;
                }
            }
            else
            {
                // Outside a load, reads two registers at 0xF14D. A reply of exactly 9 bytes
                // supplies the record count from position 4 and the log-change counter from
                // position 6, which timer_Tick compares.
                FunctionResult res = _dev.F03(0xF14D, 2, DeviceBase.DEFAULT_RESPONSE_TIME);
                if (res.Result == FunctionResults.OKQuery && res.Data.Length == 9)
                {
                    if (records != res.Data[4]) records = res.Data[4];
                    if (countUpdateLog != res.Data[6]) countUpdateLog = res.Data[6];
                }
            }

            // readerRom gets a turn on every call in both modes.
            if (readerRom.sync()) result = true;

            return result;
        }

        /// <summary>
        /// The form always asks to be polled.
        /// </summary>
        public bool isRequery()
        {
            return true;
        }
        #endregion

        #region IReadInfo Members
        /// <summary>
        /// Получает или задает флаг чтения журнала
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool isRead { get; private set; }

        /// <summary>
        /// Собщее количество чтаемых записей
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int allRecords { get { return selectedRecords.Length; } }

        /// <summary>
        /// Получает или задает номер текущей читаемой записи
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int readRecord { get; private set; }
        #endregion

        /// <summary>
        /// Polling decisions happen on the timer only while the form is open. The timer keeps the
        /// WinForms default interval because none is set.
        /// </summary>
        private void frmLogErr_Load(object sender, EventArgs e)
        {
            timer.Start();
        }

        private void frmLogErr_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
        }

        /// <summary>
        /// Ignored while a load is running. If the last polled count is below 1, the log tables are
        /// cleared and selectedRecords keeps its old contents.
        /// </summary>
        private void reLoad()
        {
            if (isRead) return;

            int count = records;
            if (records < 1)
            {
                dsLogs.Clear();
                return;
            }
            else
            {
                // Record numbers are 1 to records. For records = 4 this gives {1,2,3,4}.
                selectedRecords = new int[count];
                for (int i = 0; i < count; i++)
                {
                    selectedRecords[i] = i + 1;
                }
            }

            // The map rows are re-read on every load. A failed ReadData or a read that is not OK
            // stops the load before isRead is set, so Requery stays in polling mode.
            dsMemory.Tables["tblROM"].Clear();
            if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], "$LOGFL_AN_", -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры «$LOGFL_AN_» ... Дальнейшая работа невозможна.", Text);
                return;
            }
            if (!readerRom.IsReadOK) return;

            dsMemory.tblROMRow row = (MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMRow)dsMemory.tblROM.Rows.Find("$LOGFL_AN_ACK_NAMECORRECT");
            if (row == null) isUserName = false;
            else if (row.data[0] == 0x81) isUserName = true;
            else isUserName = false;

            // State is reset and isRead is raised before the dialog opens, so that Requery starts
            // reading records while the dialog is shown.
            dsLogs.Clear();
            readRecord = 0;
            fKTx = false;
            isRead = true;

            DialogResult loadResult;
            // Blocks until the load dialog closes. The dialog is given this form.
            using (frmLoadLog frmLoad = new frmLoadLog(this, Text)) loadResult = frmLoad.ShowDialog(this);
            // Cancel discards the data only if the load was still running. If Requery had already
            // finished, the records are kept and converted.
            if (loadResult == DialogResult.Cancel && isRead)
            {
                isRead = false;
                dsLogs.Clear();
            }
            else
            {
                // Rows of tblLogErr are marked unchanged before conversion.
                dsLogs.tblLogErr.AcceptChanges();
                reLoadUS();
            }
        }

        /// <summary>
        /// radioButton1 is the "первичные" choice. Checked gives kA/kV headers, otherwise A/V. Only
        /// current and voltage headers change; impedance and angle headers stay fixed.
        /// </summary>
        private void reLoadUS()
        {
            if (radioButton1.Checked)
            {
                iaDataGridViewTextBoxColumn.HeaderText = "Ia (кА)";
                ibDataGridViewTextBoxColumn.HeaderText = "Ib (кА)";
                icDataGridViewTextBoxColumn.HeaderText = "Ic (кА)";
                iopDataGridViewTextBoxColumn.HeaderText = "3Io_p (кА)";
                i1DataGridViewTextBoxColumn.HeaderText = "I1 (кА)";
                i2DataGridViewTextBoxColumn.HeaderText = "I2 (кА)";

                uaDataGridViewTextBoxColumn.HeaderText = "Ua (кВ)";
                ubDataGridViewTextBoxColumn.HeaderText = "Ub (кВ)";
                ucDataGridViewTextBoxColumn.HeaderText = "Uc (кВ)";
                uabDataGridViewTextBoxColumn.HeaderText = "Uab (кВ)";
                ubcDataGridViewTextBoxColumn.HeaderText = "Ubc (кВ)";
                ucaDataGridViewTextBoxColumn.HeaderText = "Uca (кВ)";
                uoDataGridViewTextBoxColumn.HeaderText = "3Uo_и (кВ)";
                uadDataGridViewTextBoxColumn.HeaderText = "Uad (кВ)";
                u1DataGridViewTextBoxColumn.HeaderText = "U1 (кВ)";
                u2DataGridViewTextBoxColumn.HeaderText = "U2 (кВ)";
            }
            else
            {
                iaDataGridViewTextBoxColumn.HeaderText = "Ia (А)";
                ibDataGridViewTextBoxColumn.HeaderText = "Ib (А)";
                icDataGridViewTextBoxColumn.HeaderText = "Ic (А)";
                iopDataGridViewTextBoxColumn.HeaderText = "3Io_p (А)";
                i1DataGridViewTextBoxColumn.HeaderText = "I1 (А)";
                i2DataGridViewTextBoxColumn.HeaderText = "I2 (А)";

                uaDataGridViewTextBoxColumn.HeaderText = "Ua (В)";
                ubDataGridViewTextBoxColumn.HeaderText = "Ub (В)";
                ucDataGridViewTextBoxColumn.HeaderText = "Uc (В)";
                uabDataGridViewTextBoxColumn.HeaderText = "Uab (В)";
                ubcDataGridViewTextBoxColumn.HeaderText = "Ubc (В)";
                ucaDataGridViewTextBoxColumn.HeaderText = "Uca (В)";
                uoDataGridViewTextBoxColumn.HeaderText = "3Uo_и (В)";
                uadDataGridViewTextBoxColumn.HeaderText = "Uad (В)";
                u1DataGridViewTextBoxColumn.HeaderText = "U1 (В)";
                u2DataGridViewTextBoxColumn.HeaderText = "U2 (В)";
            }
            // Rebuilds the bound table from the raw rows using the coefficients read during the
            // last load.
            dsLogs.tblLogErrUs.LoadVals(dsLogs.tblLogErr, radioButton1.Checked, KTT, KTN, KTN0);
        }

        /// <summary>
        /// Проверка состояния журнала аварий
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Ticks keep arriving while reLoad's modal dialog is open. This return stops a tick
            // from starting a second load during the first.
            if (isRead) return;

            // countUpdateLog also starts at -1, so nothing happens until Requery reads a counter.
            // For example, a first read of 7 sets the old value to 7 and loads at once, while a
            // later 8 leads to the prompt below.
            if (countUpdateLogOld != countUpdateLog && countUpdateLogOld == -1)
            {
                countUpdateLogOld = countUpdateLog;
                reLoad();
            }
            else if (countUpdateLogOld != countUpdateLog)
            {
                // The old value is updated before asking, so each change prompts at most once.
                // Answering No leaves the grid as it is until the counter changes again.
                countUpdateLogOld = countUpdateLog;
                if (!fCancelReLoad && !fOpenUserMessage)
                {
                    // MessageBox keeps processing messages, so ticks continue while it is open.
                    // This flag stops a second prompt from stacking on the first.
                    fOpenUserMessage = true;
                    switch(MessageBox.Show("В журнал аварий устройства добавлены новые записи. Перечитать журнал?\nЧтобы не получать это сообщение нажмите кнопку «Отмена»",
                        Text, MessageBoxButtons.YesNoCancel))
                    {
                        case DialogResult.Yes:
                            reLoad();
                            // Updated again after the load, because the counter may have moved
                            // while records were being read.
                            countUpdateLogOld = countUpdateLog;
                            break;
                        case DialogResult.Cancel:
                            fCancelReLoad = true;
                            break;
                    }
                    fOpenUserMessage = false;
                }
            }
        }

        /// <summary>
        /// A radio pair raises this for both checking and unchecking radioButton1. This single
        /// handler therefore covers switching in either direction.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            reLoadUS();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            reLoad();
        }

        /// <summary>
        /// Public way to run the same load as the Refresh button.
        /// </summary>
        public void refreshData()
        {
            reLoad();
        }

        #region Обработка контекстного меню DataGridView
        /// <summary>
        /// Remembers which column was right-clicked for the context menu. A click on the row header
        /// gives -1, which hides the per-column items.
        /// </summary>
        private void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                columnIndexContextMenu = e.ColumnIndex;
        }

        /// <summary>
        /// The menu is rebuilt on every opening. fHide means at least one column is visible,
        /// fVisible means at least one is hidden, and the combo lists the headers of hidden
        /// columns.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool fHide = false, fVisible = false, fFrost = false;
            visibleToolStripComboBox.Items.Clear();
            for (int i = 0; i < dataGridView.Columns.Count;i++ )
            {
                if(dataGridView.Columns[i].Frozen) fFrost = true;
                if(dataGridView.Columns[i].Visible) fHide = true;
                else
                {
                    fVisible = true;
                    visibleToolStripComboBox.Items.Add(dataGridView.Columns[i].HeaderText);
                }
            }

            // Hide and freeze for a single column are offered only when the remembered column is
            // still visible.
            if (columnIndexContextMenu >= 0 && dataGridView.Columns[columnIndexContextMenu].Visible)
            {
                hideToolStripMenuItem.Text = "Скрыть «" + dataGridView.Columns[columnIndexContextMenu].HeaderText + "»";
                hideToolStripMenuItem.Visible = true;

                frostToolStripMenuItem.Text = "Закрепить «" + dataGridView.Columns[columnIndexContextMenu].HeaderText + "»";
                frostToolStripMenuItem.Visible = true;
            }
            else
            {
                hideToolStripMenuItem.Visible = false;
                frostToolStripMenuItem.Visible = false;
            }

            // Placeholder text. The combo is shown only when there is at least one hidden column
            // to restore.
            visibleToolStripComboBox.Text = "Показать …";
            visibleToolStripComboBox.Visible = visibleToolStripComboBox.Items.Count > 0;

            hideAllToolStripMenuItem.Visible = fHide;
            visibleAllToolStripMenuItem.Visible = fVisible;
            notFrostToolStripMenuItem.Visible = fFrost;
        }

        /// <summary>
        /// Uses the column remembered from the last right-click.
        /// </summary>
        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (columnIndexContextMenu > -1)
                dataGridView.Columns[columnIndexContextMenu].Visible = false;
        }

        private void hideAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView.Columns.Count;i++ )
                dataGridView.Columns[i].Visible = false;
        }

        private void visibleAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView.Columns.Count; i++)
                dataGridView.Columns[i].Visible = true;
        }

        /// <summary>
        /// Clears all freezing first and then freezes the chosen column. DataGridView also freezes
        /// every column to its left in display order, so one freeze boundary remains.
        /// </summary>
        private void frostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (columnIndexContextMenu > -1)
            {
                notFrostToolStripMenuItem_Click(sender, e);
                dataGridView.Columns[columnIndexContextMenu].Frozen = true;
            }
        }

        private void notFrostToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView.Columns.Count; i++)
                dataGridView.Columns[i].Frozen = false;
        }

        /// <summary>
        /// Closes the menu and then shows the first column whose header matches the chosen text. If
        /// two columns shared a header, only the first found would be shown.
        /// </summary>
        private void visibleToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            contextMenuStrip.Hide();
            if(visibleToolStripComboBox.SelectedItem is string)
            {
                string txt = (string)visibleToolStripComboBox.SelectedItem;
                for (int i = 0; i < dataGridView.Columns.Count; i++)
                    if (dataGridView.Columns[i].HeaderText == txt)
                    {
                        dataGridView.Columns[i].Visible = true;
                        break;
                    }
            }
        }
        #endregion

        /// <summary>
        /// The settings dialog is given the grid's live column collection.
        /// </summary>
        private void buttonSets_Click(object sender, EventArgs e)
        {
            new frmLogSets(dataGridView.Columns).ShowDialog(this);
        }

        /// <summary>
        /// Exports the converted table. Filter index 1 is CSV, written from the grid as displayed,
        /// and index 2 is XML, written from tblLogErrUs.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;

            // When device info was read successfully, the default name combines the window title,
            // the device name, the serial number and the current time.
            if (_dev.Info.Result == QueryResults.OK)
                saveFileDialog.FileName = this.Text + " " + _dev.Info.DEVNAME.Trim() + " SN_" + _dev.Info.SN + " " + now.ToString("dd_MM_yyyy HH_mm_ss");
            else saveFileDialog.FileName = "PRIROVIA-DZ    ".Trim();

            try
            {
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    switch (saveFileDialog.FilterIndex)
                    {
                        case 1:
                            // Each header row has an empty first cell and its text in the second
                            // cell.
                            object[] values = new object[2];
                            Ex.csvWriter writer = new Ex.csvWriter(saveFileDialog.FileName, false, System.Text.Encoding.Default);
                            writer.replaceChars = new char[] { 'φ', 'ф' };

                            values[1] = this.Text;
                            writer.writeRow(values);

                            values[1] = _dev.Info.DEVNAME.Trim() + ", SN " + _dev.Info.SN;
                            writer.writeRow(values);

                            values[1] = now.ToString("от dd.MM.yyyy HH:mm:ss");
                            writer.writeRow(values);

                            // Records which unit mode the exported values are in, matching the
                            // radio buttons.
                            if(radioButton1.Checked) values[1] = "первичные величины";
                            else values[1] = "вторичные величины";
                            writer.writeRow(values);

                            // An all-empty row separates the header block from the grid rows.
                            values[1] = null;
                            writer.writeRow(values);
                            writer.writeTable(dataGridView, true, true);
                            writer.Close();
                            return;
                        case 2:
                            // Sets the dataset namespace before the table is written to XML.
                            dsLogs.Namespace = "PRIROVIA-DZ    ".Trim();
                            dsLogs.Tables["tblLogErrUs"].WriteXml(saveFileDialog.FileName);
                            return;
                    }
                }
            }
            catch(Exception ex)
            {
                // Errors from the dialog or the writers are reported in a message box instead of
                // being rethrown.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
