/*
 * Edits device memory parameters whose row IDs start with "$CNF_OMP_". The form holds ten such
 * values, L1–L5 and ZUD1–ZUD5, each in a ValueUpDown control. On load, reLoad clears tblROM, reads
 * the matching rows through readerRom and writes each row's bytes into the control with the same
 * PrmName. fUserEdit stays false during this, so the resulting ValueChanged events do not mark
 * rows. Later user changes go through UpdateDataRow, which stores the bytes, sets onUpdate and
 * raises EditData; saveData sends the flagged rows through writerRom. The ParentInfo onEdits flag
 * decides whether the controls and the Save button are enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.Ex.match;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    public class frmOMP : Form, IRequeryForm, IEditData
    {
        /// <summary>
        /// Text shown in a PrmComboBox when the stored byte matches none of its items, that is,
        /// when SelectedIndex stays -1 after assignment in reLoad.
        /// </summary>
        const string strErr = "ERR";
        /// <summary>
        /// Prompt shown by frmOMP_FormClosing when isEdit is set; it offers to write the unsaved
        /// changes to the device before closing.
        /// </summary>
        const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";


        #region ComponentDesigner
        //******************
        //  ComponentDesigner
        //******************
        dsMemory dsMemory;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ImageList imageList;
        private WriterRom writerRom;
        private ReaderRom readerRom;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// PrmName is appended to MASK_DATA to find the control's row; for example "L1" becomes the
        /// ID "$CNF_OMP_L1".
        /// </summary>
        private ValueUpDown valueUpDownL1;
        private ValueUpDown valueUpDownZUD1;
        private System.Windows.Forms.Label label2;
        private ValueUpDown valueUpDownZUD5;
        private ValueUpDown valueUpDownZUD4;
        private ValueUpDown valueUpDownZUD3;
        private ValueUpDown valueUpDownZUD2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private ValueUpDown valueUpDownL5;
        private System.Windows.Forms.Label label9;
        private ValueUpDown valueUpDownL4;
        private System.Windows.Forms.Label label7;
        private ValueUpDown valueUpDownL3;
        private System.Windows.Forms.Label label5;
        private ValueUpDown valueUpDownL2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // _info is supplied by the caller, so the form detaches its handler here; otherwise
            // later onEdits changes would still run info_PropertyChanged against disposed
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_info != null))
            {
                _info.PropertyChanged -= new PropertyChangedEventHandler(info_PropertyChanged);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOMP));
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.valueUpDownL1 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.valueUpDownZUD1 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.valueUpDownL2 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.valueUpDownZUD2 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.valueUpDownL3 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.valueUpDownZUD3 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.valueUpDownL4 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.valueUpDownZUD4 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.valueUpDownL5 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.valueUpDownZUD5 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD5)).BeginInit();
            this.SuspendLayout();
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "DocToDev.ico");
            this.imageList.Images.SetKeyName(1, "Copy.ico");
            this.imageList.Images.SetKeyName(2, "Refresh.ico");
            // 
            // writerRom
            // 
            this.writerRom.currentMap = null;
            this.writerRom.DataArrays = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
            this.writerRom.Dew = null;
            this.writerRom.ParentControl = this;
            this.writerRom.EndWrite += new System.EventHandler(this.writerRom_EndWrite);
            // 
            // readerRom
            // 
            this.readerRom.Address = ((uint)(0u));
            this.readerRom.Bytes = 0;
            this.readerRom.currentMap = null;
            this.readerRom.Dew = null;
            this.readerRom.ParentControl = this;
            this.readerRom.BreakReadData += new System.EventHandler(this.readerRom_BreakReadData);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.ImageKey = "DocToDev.ico";
            this.buttonSave.ImageList = this.imageList;
            this.buttonSave.Location = new System.Drawing.Point(323, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(83, 25);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "Запись";
            this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.ImageKey = "Refresh.ico";
            this.buttonRefresh.ImageList = this.imageList;
            this.buttonRefresh.Location = new System.Drawing.Point(323, 43);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
            this.buttonRefresh.TabIndex = 11;
            this.buttonRefresh.Text = "Обновить";
            this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "L1 ";
            // 
            // valueUpDownL1
            // 
            this.valueUpDownL1.DecimalPlaces = 2;
            this.valueUpDownL1.Fraction = 1;
            this.valueUpDownL1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownL1.IntPart = 1;
            this.valueUpDownL1.Location = new System.Drawing.Point(40, 16);
            this.valueUpDownL1.Name = "valueUpDownL1";
            this.valueUpDownL1.PrmName = "L1";
            this.valueUpDownL1.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownL1.TabIndex = 13;
            this.valueUpDownL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownL1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueUpDownL1.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Zуд1 ";
            // 
            // valueUpDownZUD1
            // 
            this.valueUpDownZUD1.DecimalPlaces = 1;
            this.valueUpDownZUD1.Fraction = 1;
            this.valueUpDownZUD1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownZUD1.IntPart = 1;
            this.valueUpDownZUD1.Location = new System.Drawing.Point(193, 16);
            this.valueUpDownZUD1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.valueUpDownZUD1.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD1.Name = "valueUpDownZUD1";
            this.valueUpDownZUD1.PrmName = "ZUD1";
            this.valueUpDownZUD1.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownZUD1.TabIndex = 13;
            this.valueUpDownZUD1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownZUD1.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD1.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "L2 ";
            // 
            // valueUpDownL2
            // 
            this.valueUpDownL2.DecimalPlaces = 2;
            this.valueUpDownL2.Fraction = 1;
            this.valueUpDownL2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownL2.IntPart = 1;
            this.valueUpDownL2.Location = new System.Drawing.Point(40, 42);
            this.valueUpDownL2.Name = "valueUpDownL2";
            this.valueUpDownL2.PrmName = "L2";
            this.valueUpDownL2.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownL2.TabIndex = 13;
            this.valueUpDownL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownL2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueUpDownL2.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(153, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Zуд2 ";
            // 
            // valueUpDownZUD2
            // 
            this.valueUpDownZUD2.DecimalPlaces = 1;
            this.valueUpDownZUD2.Fraction = 1;
            this.valueUpDownZUD2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownZUD2.IntPart = 1;
            this.valueUpDownZUD2.Location = new System.Drawing.Point(193, 42);
            this.valueUpDownZUD2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.valueUpDownZUD2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD2.Name = "valueUpDownZUD2";
            this.valueUpDownZUD2.PrmName = "ZUD2";
            this.valueUpDownZUD2.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownZUD2.TabIndex = 13;
            this.valueUpDownZUD2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownZUD2.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD2.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "L3 ";
            // 
            // valueUpDownL3
            // 
            this.valueUpDownL3.DecimalPlaces = 2;
            this.valueUpDownL3.Fraction = 1;
            this.valueUpDownL3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownL3.IntPart = 1;
            this.valueUpDownL3.Location = new System.Drawing.Point(40, 68);
            this.valueUpDownL3.Name = "valueUpDownL3";
            this.valueUpDownL3.PrmName = "L3";
            this.valueUpDownL3.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownL3.TabIndex = 13;
            this.valueUpDownL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownL3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueUpDownL3.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(153, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Zуд3 ";
            // 
            // valueUpDownZUD3
            // 
            this.valueUpDownZUD3.DecimalPlaces = 1;
            this.valueUpDownZUD3.Fraction = 1;
            this.valueUpDownZUD3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownZUD3.IntPart = 1;
            this.valueUpDownZUD3.Location = new System.Drawing.Point(193, 68);
            this.valueUpDownZUD3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.valueUpDownZUD3.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD3.Name = "valueUpDownZUD3";
            this.valueUpDownZUD3.PrmName = "ZUD3";
            this.valueUpDownZUD3.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownZUD3.TabIndex = 13;
            this.valueUpDownZUD3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownZUD3.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD3.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "L4 ";
            // 
            // valueUpDownL4
            // 
            this.valueUpDownL4.DecimalPlaces = 2;
            this.valueUpDownL4.Fraction = 1;
            this.valueUpDownL4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownL4.IntPart = 1;
            this.valueUpDownL4.Location = new System.Drawing.Point(40, 94);
            this.valueUpDownL4.Name = "valueUpDownL4";
            this.valueUpDownL4.PrmName = "L4";
            this.valueUpDownL4.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownL4.TabIndex = 13;
            this.valueUpDownL4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownL4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueUpDownL4.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(153, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Zуд4 ";
            // 
            // valueUpDownZUD4
            // 
            this.valueUpDownZUD4.DecimalPlaces = 1;
            this.valueUpDownZUD4.Fraction = 1;
            this.valueUpDownZUD4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownZUD4.IntPart = 1;
            this.valueUpDownZUD4.Location = new System.Drawing.Point(193, 94);
            this.valueUpDownZUD4.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.valueUpDownZUD4.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD4.Name = "valueUpDownZUD4";
            this.valueUpDownZUD4.PrmName = "ZUD4";
            this.valueUpDownZUD4.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownZUD4.TabIndex = 13;
            this.valueUpDownZUD4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownZUD4.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD4.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "L5 ";
            // 
            // valueUpDownL5
            // 
            this.valueUpDownL5.DecimalPlaces = 2;
            this.valueUpDownL5.Fraction = 1;
            this.valueUpDownL5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.valueUpDownL5.IntPart = 1;
            this.valueUpDownL5.Location = new System.Drawing.Point(40, 120);
            this.valueUpDownL5.Name = "valueUpDownL5";
            this.valueUpDownL5.PrmName = "L5";
            this.valueUpDownL5.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownL5.TabIndex = 13;
            this.valueUpDownL5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownL5.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valueUpDownL5.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(153, 122);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Zуд5 ";
            // 
            // valueUpDownZUD5
            // 
            this.valueUpDownZUD5.DecimalPlaces = 1;
            this.valueUpDownZUD5.Fraction = 1;
            this.valueUpDownZUD5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.valueUpDownZUD5.IntPart = 1;
            this.valueUpDownZUD5.Location = new System.Drawing.Point(193, 120);
            this.valueUpDownZUD5.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.valueUpDownZUD5.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD5.Name = "valueUpDownZUD5";
            this.valueUpDownZUD5.PrmName = "ZUD5";
            this.valueUpDownZUD5.Size = new System.Drawing.Size(62, 20);
            this.valueUpDownZUD5.TabIndex = 13;
            this.valueUpDownZUD5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.valueUpDownZUD5.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.valueUpDownZUD5.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(108, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "км";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(108, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "км";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(108, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 13);
            this.label13.TabIndex = 12;
            this.label13.Text = "км";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(108, 96);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 13);
            this.label14.TabIndex = 12;
            this.label14.Text = "км";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(108, 122);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "км";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(261, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Ом/км";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(261, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "Ом/км";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(261, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "Ом/км";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(261, 96);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Ом/км";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(261, 122);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Ом/км";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(37, 152);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(187, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "L - от 0 до 100 км, с шагом 0,01 км.";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(37, 176);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(241, 13);
            this.label22.TabIndex = 12;
            this.label22.Text = "Zуд - от 0,2 до 1,5 Ом/км, с шагом 0,1 Ом/км.";
            // 
            // frmOMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 203);
            this.Controls.Add(this.valueUpDownZUD5);
            this.Controls.Add(this.valueUpDownZUD4);
            this.Controls.Add(this.valueUpDownZUD3);
            this.Controls.Add(this.valueUpDownZUD2);
            this.Controls.Add(this.valueUpDownZUD1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.valueUpDownL5);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.valueUpDownL4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.valueUpDownL3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.valueUpDownL2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.valueUpDownL1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOMP";
            this.Text = "ОМП";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOMP_FormClosing);
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownL5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDownZUD5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }




        //****************
        //  /ComponentDesigner
        //****************

        //******************
        //  private data
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set when the form must close without the unsaved-changes prompt, after a broken or
        /// failed read; timer_Tick and frmOMP_FormClosing both check it.
        /// </summary>
        private bool fClose = false;

        #endregion
        #region private


        /// <summary>
        /// Both readerRom and writerRom get the same device object, so reads and writes go to one
        /// target. info must not be null, because it is subscribed to immediately.
        /// </summary>
        public frmOMP(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
        {
            InitializeComponent();
            initComponents();

            readerRom.Dew = dev;
            writerRom.Dew = dev;
            _dev = dev;
            _info = info;
            _info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
        }

        /// <summary>
        /// False while reLoad fills the controls; UpdateDataRow ignores changes until it is true,
        /// so programmatic value updates are not taken as user edits.
        /// </summary>
        private bool fUserEdit = false;
        #endregion

        #region Prediction Area

        /// <summary>
        /// Prefix shared by every row ID this form reads or writes; it is also the filter passed to
        /// readerRom.ReadData.
        /// </summary>
        private string MASK_DATA { get { return "$CNF_OMP_"; } }

        #endregion
        #region protected

        protected PRIROVIA_DZ _dev;
        protected ParentInfo _info;

        #endregion
        #region public

        private bool _isEdit;
        public bool isEdit { get { return _isEdit; } private set { _isEdit = value; } }

        public event EventHandler EditData;

        public event EventHandler StartSaveData;

        void OnStartSaveData()
        {
            if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
        }


        public event EventHandler SaveData;
        /// <summary>
        /// Enables Save without checking _info.onEdits; info_PropertyChanged recomputes the button
        /// as onEdits &amp;&amp; isEdit on the next property change.
        /// </summary>
        void OnEditData()
        {
            isEdit = true;
            buttonSave.Enabled = true;
            if (EditData != null) EditData(this, new EventArgs());
        }
        void OnSaveData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (SaveData != null) SaveData(this, new EventArgs());
        }
        public event EventHandler CancelEditData;
        void OnCancelEditData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (CancelEditData != null) CancelEditData(this, new EventArgs());
        }

        /// <summary>
        /// Both sync calls always run, since neither is short-circuited. The result is true if
        /// either reader or writer reports true.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool rtn = false;
            if (readerRom.sync()) rtn = true;
            if (writerRom.sync()) rtn = true;
            return rtn;
        }

        public bool isRequery()
        {
            return true;
        }

        #endregion
        #region Events
        /// <summary>
        /// Control enabling is updated only when the changed property is onEdits. The Save button
        /// state is recomputed on every property change.
        /// </summary>
        void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "onEdits")
            {
                EditsEnabled();
            }
            buttonSave.Enabled = _info.onEdits && isEdit;
        }
        private void readerRom_BreakReadData(object sender, EventArgs e)
        {
            // Closing is deferred to the timer, and fClose makes the close skip the save prompt.
            fClose = true;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (fClose)
            {
                // The timer keeps ticking until a window handle exists, and only then stops and
                // closes the form.
                if (IsHandleCreated)
                {
                    timer.Stop();
                    Close();
                }
            }
        }

        private void writerRom_EndWrite(object sender, EventArgs e)
        {
            // Runs when the writer finishes, so the rows it wrote are marked unchanged.
            dsMemory.Tables["tblROM"].AcceptChanges();
        }

        /// <summary>
        /// Rows are selected by their onUpdate column, not by DataRowState. Calling AcceptChanges
        /// beforehand therefore keeps the flagged rows in the selection. OnSaveData clears isEdit
        /// as soon as WriteData returns.
        /// </summary>
        public void saveData()
        {
            OnStartSaveData();
            dsMemory.Tables["tblROM"].AcceptChanges();
            dsMemory.tblROMRow[] rows =
                (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)");
            writerRom.WriteData(rows, true, true, true);
            OnSaveData();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }

        private void frmOMP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With fClose set, the form closes without asking. Otherwise Yes saves and closes, No
            // discards the edit state and closes, and Cancel keeps the form open.
            if (!fClose)
                if (isEdit)
                {
                    DialogResult rez = MessageBox.Show(this, strWasSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (rez == DialogResult.Yes) saveData();
                    else if (rez == DialogResult.No) OnCancelEditData();
                    else e.Cancel = true;
                }
        }

        private void frm_Load(object sender, EventArgs e)
        {
            // The enabled state is applied before reLoad, so controls match onEdits while values
            // are being filled.
            EditsEnabled();
            reLoad();
        }
        public void refreshData()
        {
            // Drops the edit state without asking; buttonRefresh_Click does the asking.
            if (isEdit) OnCancelEditData();
            reLoad();
        }
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // OK continues to the reload and loses the edits; Cancel returns and keeps them.
            if (isEdit)
                if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) { }
                else return;
            refreshData();
        }

        dsMemory.tblROMRow GetRowData(string prm)
        {
            // Rows.Find searches the table's primary key and returns null when no row has that ID.
            return (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
        }
        dsMemory.tblROMRow[] GetRowsData(string prm)
        {
            // Matches every ID that starts with the prefix plus prm; for example, prm "L" matches
            // "$CNF_OMP_L1" through "$CNF_OMP_L5".
            return (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("ID LIKE '" + MASK_DATA + prm + "*'");
        }

        /// <summary>
        /// Builds a string from rows prm1..prmN, decoded with Encoding.Default, then trims it; for
        /// example, ("NAME", 3) reads rows NAME1, NAME2 and NAME3.
        /// </summary>
        string GetStrData(string prm, int length)
        {
            string rtn = "";
            for (int i = 0; i < length; i++)
            {
                rtn += System.Text.Encoding.Default.GetString(GetRowData(prm + (i + 1).ToString()).data);
            }
            return rtn.Trim();
        }
        /// <summary>
        /// New bytes must have the row's exact length, or NotImplementedException is thrown before
        /// the row is touched.
        /// </summary>
        private void UpdateDataRow(string prm, byte[] bytes)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData(prm);
                if (row.data.Length != bytes.Length) throw new System.NotImplementedException();
                row.BeginEdit();
                row.data = bytes;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }
        /// <summary>
        /// Changes one bit of a single-byte row. Any other row length throws.
        /// </summary>
        private void UpdateDataRow(string prm, int bitNumber, bool value)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData(prm);
                if (row.data.Length != 1) throw new System.NotImplementedException();
                row.BeginEdit();
                dec2bin.setBit(value, row.data, bitNumber, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }
        /// <summary>
        /// Writes one character per row, prm1..prmN, and pads with spaces. For example, length 4
        /// and "AB" give 'A', 'B', ' ', ' '. A row that is not one byte long throws partway
        /// through, leaving earlier rows already changed.
        /// </summary>
        private void UpdateDataRow(string prm, int length, string str)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row;
                for (int i = 0; i < length; i++)
                {
                    row = GetRowData(prm + (i + 1));
                    if (row.data.Length == 1)
                    {
                        row.BeginEdit();
                        if (str.Length > i) row.data = Encoding.Default.GetBytes(str.Substring(i, 1));
                        else row.data = new byte[] { (byte)(' ') };
                        row.onUpdate = true;
                        row.EndEdit();
                    }
                    else throw new System.NotImplementedException();
                }
                OnEditData();
            }
        }

        /// <summary>
        /// Uses an exact type comparison, so subclasses of these control types are left alone.
        /// Enabled is assigned only when it differs from onEdits.
        /// </summary>
        void EditsEnabled()
        {
            foreach (Control ctrl in Controls)
                if (ctrl.GetType() == typeof(ValueUpDown) ||
                    ctrl.GetType() == typeof(PrmComboBox) ||
                    ctrl.GetType() == typeof(PrmTextBox) ||
                    ctrl.GetType() == typeof(PrmCheckBox))
                    if (ctrl.Enabled != _info.onEdits) ctrl.Enabled = _info.onEdits;
        }

        #endregion
        #region form

        private void initComponents()
        {

        }

        private void reLoad()
        {
            fUserEdit = false;

            // Clearing and then accepting leaves tblROM empty with no pending changes before
            // ReadData fills it.
            dsMemory.Tables["tblROM"].Clear();
            dsMemory.Tables["tblROM"].AcceptChanges();

            // If no rows match the prefix, the form shows a message and schedules its own close
            // through fClose and the timer.
            if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], MASK_DATA, -1)) { MessageBox.Show(this, "В карте памяти отсутствуют параметры " + MASK_DATA + "... Дальнейшая работа невозможна.", Text); fClose = true; timer.Start(); return; }

            // On an incomplete read the method returns with fUserEdit still false, so later
            // control changes do not mark any rows.
            if (!readerRom.IsReadOK) return;

            ValueUpDown prmValueUpDown;
            PrmComboBox prmComboBox;
            PrmTextBox prmTextBox;
            PrmCheckBox prmCheckBox;

            foreach (Control ctrl in Controls)
            {
                if (ctrl.GetType() == typeof(ValueUpDown))
                {
                    prmValueUpDown = (ValueUpDown)ctrl;
                    // ValueUpDowns with both IntPart and Fraction at zero, or with an empty
                    // PrmName, are not filled.
                    if (prmValueUpDown.IntPart > 0 || prmValueUpDown.Fraction > 0)
                        if (prmValueUpDown.PrmName != "") prmValueUpDown.setValue(GetRowData(prmValueUpDown.PrmName).data, 0);
                }
                else if (ctrl.GetType() == typeof(PrmComboBox))
                {
                    prmComboBox = (PrmComboBox)ctrl;
                    if (prmComboBox.PrmName != "")
                    {
                        prmComboBox.SelectedValue = GetRowData(prmComboBox.PrmName).data[0];
                        if (prmComboBox.SelectedIndex == -1) prmComboBox.Text = strErr;
                    }
                }
                else if (ctrl.GetType() == typeof(PrmTextBox))
                {
                    prmTextBox = (PrmTextBox)ctrl;
                    if (prmTextBox.PrmName != "") prmTextBox.Text = GetStrData(prmTextBox.PrmName, prmTextBox.PrmLength);
                }
                else if (ctrl.GetType() == typeof(PrmCheckBox))
                {
                    prmCheckBox = (PrmCheckBox)ctrl;
                    if (prmCheckBox.PrmName != "")
                    {
                        prmCheckBox.Checked = (dec2bin.bit(GetRowData(prmCheckBox.PrmName).data, prmCheckBox.BitNumber, 0));
                    }
                }
            }

            // Turned on only after every control is filled, so the ValueChanged events from
            // filling are ignored.
            fUserEdit = true;
        }

        private void valueUpDown_ValueChanged(object sender, EventArgs e)
        {
            ValueUpDown valueUpDown = (ValueUpDown)sender;
            // getBin supplies the bytes stored in the row, and its length must equal the row's
            // data length.
            UpdateDataRow(valueUpDown.PrmName, valueUpDown.getBin());
        }
        private void prmComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrmComboBox cbox = (PrmComboBox)sender;
            // Nothing is stored while no item is selected; the selected value is cast to a single
            // byte.
            if (cbox.SelectedIndex > -1) UpdateDataRow(cbox.PrmName, new byte[] { (byte)cbox.SelectedValue });
        }
        private void prmTextBox_TextChanged(object sender, EventArgs e)
        {
            PrmTextBox tbox = (PrmTextBox)sender;
            UpdateDataRow(tbox.PrmName, tbox.PrmLength, tbox.Text);
        }
        private void prmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PrmCheckBox ckb = (PrmCheckBox)sender;
            UpdateDataRow(ckb.PrmName, ckb.BitNumber, ckb.Checked);
        }
        #endregion

        private delegate void voidDelegate();
    }
}
