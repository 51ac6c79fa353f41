using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.toXML
{
	partial class frmImport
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImport));
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.dataGridViewOK = new System.Windows.Forms.DataGridView();
			this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fulNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tblDataBindingSourceOK = new System.Windows.Forms.BindingSource(this.components);
			this.dsImportXML = new MONITOR_PRIROVIA_DZ.toXML.dsImportXML();
			this.dataGridViewErr = new System.Windows.Forms.DataGridView();
			this.err = new System.Windows.Forms.DataGridViewImageColumn();
			this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fulNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.remDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tblDataBindingSourceErr = new System.Windows.Forms.BindingSource(this.components);
			this.panelHeadErr = new System.Windows.Forms.Panel();
			this.labelErr = new System.Windows.Forms.Label();
			this.panelErrEnd = new System.Windows.Forms.Panel();
			this.checkBoxIgnoreErr = new System.Windows.Forms.CheckBox();
			this.panelHead = new System.Windows.Forms.Panel();
			this.labelFile = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.buttonOpen = new System.Windows.Forms.Button();
			this.dsUstToXM = new MONITOR_PRIROVIA_DZ.toXML.dsUstToXML();
			this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
			this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tblDataBindingSourceOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsImportXML)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewErr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tblDataBindingSourceErr)).BeginInit();
			this.panelHeadErr.SuspendLayout();
			this.panelErrEnd.SuspendLayout();
			this.panelHead.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsUstToXM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer1
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer);
			this.toolStripContainer1.ContentPanel.Controls.Add(this.panelHead);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(527, 376);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			this.toolStripContainer1.Size = new System.Drawing.Size(527, 401);
			this.toolStripContainer1.TabIndex = 0;
			this.toolStripContainer1.Text = "toolStripContainer1";
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 46);
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer.Panel1.Controls.Add(this.dataGridViewOK);
			this.splitContainer.Panel2.Controls.Add(this.dataGridViewErr);
			this.splitContainer.Panel2.Controls.Add(this.panelHeadErr);
			this.splitContainer.Panel2.Controls.Add(this.panelErrEnd);
			this.splitContainer.Panel2Collapsed = true;
			this.splitContainer.Size = new System.Drawing.Size(527, 330);
			this.splitContainer.SplitterDistance = 187;
			this.splitContainer.TabIndex = 1;
			// 
			// dataGridViewOK
			// 
			this.dataGridViewOK.AllowUserToAddRows = false;
			this.dataGridViewOK.AllowUserToDeleteRows = false;
			this.dataGridViewOK.AutoGenerateColumns = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewOK.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewOK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewOK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.nameDataGridViewTextBoxColumn,
			this.valDataGridViewTextBoxColumn,
			this.fulNameDataGridViewTextBoxColumn});
			this.dataGridViewOK.DataSource = this.tblDataBindingSourceOK;
			this.dataGridViewOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewOK.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewOK.Name = "dataGridViewOK";
			this.dataGridViewOK.ReadOnly = true;
			this.dataGridViewOK.RowHeadersVisible = false;
			this.dataGridViewOK.Size = new System.Drawing.Size(527, 330);
			this.dataGridViewOK.TabIndex = 0;
			// 
			// nameDataGridViewTextBoxColumn
			// 
			this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
			this.nameDataGridViewTextBoxColumn.HeaderText = "Параметр";
			this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
			this.nameDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// valDataGridViewTextBoxColumn
			// 
			this.valDataGridViewTextBoxColumn.DataPropertyName = "val";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.valDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.valDataGridViewTextBoxColumn.FillWeight = 80F;
			this.valDataGridViewTextBoxColumn.HeaderText = "Значение";
			this.valDataGridViewTextBoxColumn.Name = "valDataGridViewTextBoxColumn";
			this.valDataGridViewTextBoxColumn.ReadOnly = true;
			this.valDataGridViewTextBoxColumn.Width = 80;
			// 
			// fulNameDataGridViewTextBoxColumn
			// 
			this.fulNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.fulNameDataGridViewTextBoxColumn.DataPropertyName = "fulName";
			this.fulNameDataGridViewTextBoxColumn.HeaderText = "Полное имя";
			this.fulNameDataGridViewTextBoxColumn.Name = "fulNameDataGridViewTextBoxColumn";
			this.fulNameDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// tblDataBindingSourceOK
			// 
			this.tblDataBindingSourceOK.DataMember = "tblData";
			this.tblDataBindingSourceOK.DataSource = this.dsImportXML;
			this.tblDataBindingSourceOK.Filter = "[resImport] = 0";
			// 
			// dsImportXML
			// 
			this.dsImportXML.DataSetName = "dsImportXML";
			this.dsImportXML.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dataGridViewErr
			// 
			this.dataGridViewErr.AllowUserToAddRows = false;
			this.dataGridViewErr.AllowUserToDeleteRows = false;
			this.dataGridViewErr.AutoGenerateColumns = false;
			this.dataGridViewErr.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridViewErr.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridViewErr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewErr.ColumnHeadersVisible = false;
			this.dataGridViewErr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.err,
			this.nameDataGridViewTextBoxColumn1,
			this.fulNameDataGridViewTextBoxColumn1,
			this.valDataGridViewTextBoxColumn1,
			this.remDataGridViewTextBoxColumn});
			this.dataGridViewErr.DataSource = this.tblDataBindingSourceErr;
			this.dataGridViewErr.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewErr.Location = new System.Drawing.Point(0, 20);
			this.dataGridViewErr.Name = "dataGridViewErr";
			this.dataGridViewErr.ReadOnly = true;
			this.dataGridViewErr.RowHeadersVisible = false;
			this.dataGridViewErr.Size = new System.Drawing.Size(150, 0);
			this.dataGridViewErr.TabIndex = 2;
			// 
			// err
			// 
			this.err.FillWeight = 24F;
			this.err.HeaderText = "";
			this.err.Name = "err";
			this.err.ReadOnly = true;
			this.err.Width = 24;
			// 
			// nameDataGridViewTextBoxColumn1
			// 
			this.nameDataGridViewTextBoxColumn1.DataPropertyName = "name";
			this.nameDataGridViewTextBoxColumn1.HeaderText = "Параметр";
			this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
			this.nameDataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// fulNameDataGridViewTextBoxColumn1
			// 
			this.fulNameDataGridViewTextBoxColumn1.DataPropertyName = "fulName";
			this.fulNameDataGridViewTextBoxColumn1.HeaderText = "Полное имя";
			this.fulNameDataGridViewTextBoxColumn1.Name = "fulNameDataGridViewTextBoxColumn1";
			this.fulNameDataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// valDataGridViewTextBoxColumn1
			// 
			this.valDataGridViewTextBoxColumn1.DataPropertyName = "val";
			this.valDataGridViewTextBoxColumn1.FillWeight = 80F;
			this.valDataGridViewTextBoxColumn1.HeaderText = "Значение";
			this.valDataGridViewTextBoxColumn1.Name = "valDataGridViewTextBoxColumn1";
			this.valDataGridViewTextBoxColumn1.ReadOnly = true;
			this.valDataGridViewTextBoxColumn1.Width = 80;
			// 
			// remDataGridViewTextBoxColumn
			// 
			this.remDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.remDataGridViewTextBoxColumn.DataPropertyName = "Rem";
			this.remDataGridViewTextBoxColumn.HeaderText = "";
			this.remDataGridViewTextBoxColumn.Name = "remDataGridViewTextBoxColumn";
			this.remDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// tblDataBindingSourceErr
			// 
			this.tblDataBindingSourceErr.DataMember = "tblData";
			this.tblDataBindingSourceErr.DataSource = this.dsImportXML;
			this.tblDataBindingSourceErr.Filter = "[resImport] <> 0";
			// 
			// panelHeadErr
			// 
			this.panelHeadErr.Controls.Add(this.labelErr);
			this.panelHeadErr.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeadErr.Location = new System.Drawing.Point(0, 0);
			this.panelHeadErr.Name = "panelHeadErr";
			this.panelHeadErr.Size = new System.Drawing.Size(150, 20);
			this.panelHeadErr.TabIndex = 3;
			// 
			// labelErr
			// 
			this.labelErr.AutoSize = true;
			this.labelErr.Location = new System.Drawing.Point(12, 3);
			this.labelErr.Name = "labelErr";
			this.labelErr.Size = new System.Drawing.Size(132, 13);
			this.labelErr.TabIndex = 0;
			this.labelErr.Text = "Файл содержит ошибки:";
			// 
			// panelErrEnd
			// 
			this.panelErrEnd.Controls.Add(this.checkBoxIgnoreErr);
			this.panelErrEnd.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelErrEnd.Location = new System.Drawing.Point(0, 20);
			this.panelErrEnd.Name = "panelErrEnd";
			this.panelErrEnd.Size = new System.Drawing.Size(150, 26);
			this.panelErrEnd.TabIndex = 0;
			this.panelErrEnd.Visible = false;
			// 
			// checkBoxIgnoreErr
			// 
			this.checkBoxIgnoreErr.AutoSize = true;
			this.checkBoxIgnoreErr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.checkBoxIgnoreErr.Location = new System.Drawing.Point(12, 6);
			this.checkBoxIgnoreErr.Name = "checkBoxIgnoreErr";
			this.checkBoxIgnoreErr.Size = new System.Drawing.Size(158, 17);
			this.checkBoxIgnoreErr.TabIndex = 0;
			this.checkBoxIgnoreErr.Text = "Игнорировать ошибки";
			this.checkBoxIgnoreErr.UseVisualStyleBackColor = true;
			this.checkBoxIgnoreErr.CheckedChanged += new System.EventHandler(this.checkBoxIgnoreErr_CheckedChanged);
			// 
			// panelHead
			// 
			this.panelHead.Controls.Add(this.labelFile);
			this.panelHead.Controls.Add(this.buttonSave);
			this.panelHead.Controls.Add(this.buttonOpen);
			this.panelHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHead.Location = new System.Drawing.Point(0, 0);
			this.panelHead.Name = "panelHead";
			this.panelHead.Size = new System.Drawing.Size(527, 46);
			this.panelHead.TabIndex = 0;
			// 
			// labelFile
			// 
			this.labelFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.labelFile.Location = new System.Drawing.Point(101, 16);
			this.labelFile.Name = "labelFile";
			this.labelFile.Size = new System.Drawing.Size(325, 13);
			this.labelFile.TabIndex = 12;
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Enabled = false;
			this.buttonSave.ImageKey = "DocToDev.ico";
			this.buttonSave.ImageList = this.imageList;
			this.buttonSave.Location = new System.Drawing.Point(432, 10);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(83, 25);
			this.buttonSave.TabIndex = 11;
			this.buttonSave.Text = "Запись";
			this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip.SetToolTip(this.buttonSave, "Запись настроек в устройство");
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
			this.imageList.Images.SetKeyName(3, "OpenXML.ico");
			// 
			// buttonOpen
			// 
			this.buttonOpen.ImageKey = "OpenXML.ico";
			this.buttonOpen.ImageList = this.imageList;
			this.buttonOpen.Location = new System.Drawing.Point(12, 10);
			this.buttonOpen.Name = "buttonOpen";
			this.buttonOpen.Size = new System.Drawing.Size(83, 25);
			this.buttonOpen.TabIndex = 0;
			this.buttonOpen.Text = "Открыть";
			this.buttonOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip.SetToolTip(this.buttonOpen, "Открыть XML файл с настройками устройства");
			this.buttonOpen.UseVisualStyleBackColor = true;
			this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
			// 
			// dsUstToXM
			// 
			this.dsUstToXM.DataSetName = "dsUstToXM";
			this.dsUstToXM.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dsMemory
			// 
			this.dsMemory.DataSetName = "dsMemory";
			this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "XML|*.xml|Все файлы|*.*";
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
			// writerRom
			// 
			this.writerRom.currentMap = null;
			this.writerRom.DataArrays = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
			this.writerRom.Dew = null;
			this.writerRom.page = 0;
			this.writerRom.ParentControl = this;
			// 
			// frmImport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(527, 401);
			this.Controls.Add(this.toolStripContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmImport";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Запись в устройство уставок из XML - файла";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImport_FormClosing);
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblDataBindingSourceOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsImportXML)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewErr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblDataBindingSourceErr)).EndInit();
			this.panelHeadErr.ResumeLayout(false);
			this.panelHeadErr.PerformLayout();
			this.panelErrEnd.ResumeLayout(false);
			this.panelErrEnd.PerformLayout();
			this.panelHead.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsUstToXM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ToolStripContainer toolStripContainer1;
		private dsUstToXML dsUstToXM;
		private MONITOR_PRIROVIA_DZ.Devices.dsMemory dsMemory;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.Panel panelHead;
		private System.Windows.Forms.Button buttonOpen;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Label labelFile;
		private System.Windows.Forms.ToolTip toolTip;
		private dsImportXML dsImportXML;
		private System.Windows.Forms.Panel panelErrEnd;
		private System.Windows.Forms.DataGridView dataGridViewOK;
		private System.Windows.Forms.BindingSource tblDataBindingSourceOK;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn valDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn fulNameDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridView dataGridViewErr;
		private System.Windows.Forms.BindingSource tblDataBindingSourceErr;
		private System.Windows.Forms.CheckBox checkBoxIgnoreErr;
		private System.Windows.Forms.Panel panelHeadErr;
		private System.Windows.Forms.Label labelErr;
		private System.Windows.Forms.DataGridViewImageColumn err;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn fulNameDataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn valDataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn remDataGridViewTextBoxColumn;
	}
}
