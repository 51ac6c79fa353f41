/*
 * A window for assigning functions to one logical output of the device. It loads the device's ROM
 * parameter rows whose IDs start with a derived mask into dsMemory.tblROM. It filters that table
 * down to the row, or rows, of the function picked in the list. It then shows the row's byte
 * through two groups of eight bit selectors. A user change flags the row with onUpdate and opens
 * an edit state. Saving, or the "off all" button, passes every flagged row to writerRom. Edit
 * permission follows the shared ParentInfo.onEdits, and a broken read closes the form through a
 * timer on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Properties;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    public class frmRKL_NAZLOUT : Form, IEditData
    {
        /// <summary>
        /// Reset filter for both ROM binding sources. It is applied in the constructor, before
        /// every new selection, and to a group that has nothing to show, so no bit selector stays
        /// tied to the previous function's row.
        /// </summary>
        private const string NULL_FILTER = "ID = ''";
        /// <summary>
        /// Prompt shown with Yes/No/Cancel both when closing and when switching function while
        /// unsaved changes exist.
        /// </summary>
        private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";

        #region Design
        private dsMemory dsMemory;
        private ListBox listBoxHead;
        private BindingSource bindingSourceHead;
        private dsTemp dsTemp;
        private GroupBox groupBox1;
        private BindingSource tblROMBindingSource1;
        private BindingSource tblROMBindingSource2;
        private BitChange bitChange1x1;
        private Label label1x8;
        private Label label1x7;
        private Label label1x6;
        private Label label1x5;
        private Label label1x4;
        private Label label1x3;
        private Label label1x2;
        private Label label1x1;
        private BitChange bitChange1x8;
        private BitChange bitChange1x7;
        private BitChange bitChange1x6;
        private BitChange bitChange1x5;
        private BitChange bitChange1x4;
        private BitChange bitChange1x3;
        private BitChange bitChange1x2;
        private GroupBox groupBox2;
        private Label label2x8;
        private Label label2x7;
        private Label label2x6;
        private Label label2x5;
        private Label label2x4;
        private Label label2x3;
        private Label label2x2;
        private Label label2x1;
        private BitChange bitChange2x8;
        private BitChange bitChange2x7;
        private BitChange bitChange2x6;
        private BitChange bitChange2x5;
        private BitChange bitChange2x4;
        private BitChange bitChange2x3;
        private BitChange bitChange2x2;
        private BitChange bitChange2x1;
        private System.Windows.Forms.Button buttonOffAll;
        private ReaderRom readerRom;
        private WriterRom writerRom;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStripMein;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        /// <summary>
        /// Releases the designer container and the binding sources, timer and image list it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup. Every group-1 selector binds ValueByte to the "data" column of
        /// tblROMBindingSource1 and reports to bitChange1x_UserChangedItem. Group 2 does the same
        /// through tblROMBindingSource2 and bitChange2x_UserChangedItem. The Save item starts
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRKL_NAZLOUT));
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.listBoxHead = new System.Windows.Forms.ListBox();
            this.bindingSourceHead = new System.Windows.Forms.BindingSource(this.components);
            this.dsTemp = new MONITOR_PRIROVIA_DZ.Devices.dsTemp();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1x8 = new System.Windows.Forms.Label();
            this.label1x7 = new System.Windows.Forms.Label();
            this.label1x6 = new System.Windows.Forms.Label();
            this.label1x5 = new System.Windows.Forms.Label();
            this.label1x4 = new System.Windows.Forms.Label();
            this.label1x3 = new System.Windows.Forms.Label();
            this.label1x2 = new System.Windows.Forms.Label();
            this.label1x1 = new System.Windows.Forms.Label();
            this.bitChange1x8 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.tblROMBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bitChange1x7 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange1x6 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange1x5 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange1x4 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange1x3 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange1x2 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange1x1 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.tblROMBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2x8 = new System.Windows.Forms.Label();
            this.label2x7 = new System.Windows.Forms.Label();
            this.label2x6 = new System.Windows.Forms.Label();
            this.label2x5 = new System.Windows.Forms.Label();
            this.label2x4 = new System.Windows.Forms.Label();
            this.label2x3 = new System.Windows.Forms.Label();
            this.label2x2 = new System.Windows.Forms.Label();
            this.label2x1 = new System.Windows.Forms.Label();
            this.bitChange2x8 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange2x7 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange2x6 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange2x5 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange2x4 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange2x3 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange2x2 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.bitChange2x1 = new MONITOR_PRIROVIA_DZ.Ex.BitChange();
            this.buttonOffAll = new System.Windows.Forms.Button();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.menuStripMein = new System.Windows.Forms.MenuStrip();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTemp)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.menuStripMein.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // listBoxHead
            // 
            this.listBoxHead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxHead.DataSource = this.bindingSourceHead;
            this.listBoxHead.DisplayMember = "txt";
            this.listBoxHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.listBoxHead.ForeColor = System.Drawing.Color.Blue;
            this.listBoxHead.FormattingEnabled = true;
            this.listBoxHead.Location = new System.Drawing.Point(5, 47);
            this.listBoxHead.Name = "listBoxHead";
            this.listBoxHead.Size = new System.Drawing.Size(77, 199);
            this.listBoxHead.TabIndex = 0;
            this.listBoxHead.ValueMember = "Item";
            this.listBoxHead.SelectedIndexChanged += new System.EventHandler(this.listBoxHead_SelectedIndexChanged);
            // 
            // bindingSourceHead
            // 
            this.bindingSourceHead.DataMember = "tblList";
            this.bindingSourceHead.DataSource = this.dsTemp;
            // 
            // dsTemp
            // 
            this.dsTemp.DataSetName = "dsTemp";
            this.dsTemp.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.label1x8);
            this.groupBox1.Controls.Add(this.label1x7);
            this.groupBox1.Controls.Add(this.label1x6);
            this.groupBox1.Controls.Add(this.label1x5);
            this.groupBox1.Controls.Add(this.label1x4);
            this.groupBox1.Controls.Add(this.label1x3);
            this.groupBox1.Controls.Add(this.label1x2);
            this.groupBox1.Controls.Add(this.label1x1);
            this.groupBox1.Controls.Add(this.bitChange1x8);
            this.groupBox1.Controls.Add(this.bitChange1x7);
            this.groupBox1.Controls.Add(this.bitChange1x6);
            this.groupBox1.Controls.Add(this.bitChange1x5);
            this.groupBox1.Controls.Add(this.bitChange1x4);
            this.groupBox1.Controls.Add(this.bitChange1x3);
            this.groupBox1.Controls.Add(this.bitChange1x2);
            this.groupBox1.Controls.Add(this.bitChange1x1);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.Location = new System.Drawing.Point(88, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(145, 237);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // label1x8
            // 
            this.label1x8.AutoSize = true;
            this.label1x8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1x8.Location = new System.Drawing.Point(43, 211);
            this.label1x8.Name = "label1x8";
            this.label1x8.Size = new System.Drawing.Size(14, 13);
            this.label1x8.TabIndex = 1;
            this.label1x8.Text = "8";
            // 
            // label1x7
            // 
            this.label1x7.AutoSize = true;
            this.label1x7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1x7.Location = new System.Drawing.Point(43, 184);
            this.label1x7.Name = "label1x7";
            this.label1x7.Size = new System.Drawing.Size(14, 13);
            this.label1x7.TabIndex = 1;
            this.label1x7.Text = "7";
            // 
            // label1x6
            // 
            this.label1x6.AutoSize = true;
            this.label1x6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1x6.Location = new System.Drawing.Point(43, 157);
            this.label1x6.Name = "label1x6";
            this.label1x6.Size = new System.Drawing.Size(14, 13);
            this.label1x6.TabIndex = 1;
            this.label1x6.Text = "6";
            // 
            // label1x5
            // 
            this.label1x5.AutoSize = true;
            this.label1x5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1x5.Location = new System.Drawing.Point(43, 130);
            this.label1x5.Name = "label1x5";
            this.label1x5.Size = new System.Drawing.Size(14, 13);
            this.label1x5.TabIndex = 1;
            this.label1x5.Text = "5";
            // 
            // label1x4
            // 
            this.label1x4.AutoSize = true;
            this.label1x4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1x4.Location = new System.Drawing.Point(43, 103);
            this.label1x4.Name = "label1x4";
            this.label1x4.Size = new System.Drawing.Size(14, 13);
            this.label1x4.TabIndex = 1;
            this.label1x4.Text = "4";
            // 
            // label1x3
            // 
            this.label1x3.AutoSize = true;
            this.label1x3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1x3.Location = new System.Drawing.Point(43, 76);
            this.label1x3.Name = "label1x3";
            this.label1x3.Size = new System.Drawing.Size(14, 13);
            this.label1x3.TabIndex = 1;
            this.label1x3.Text = "3";
            // 
            // label1x2
            // 
            this.label1x2.AutoSize = true;
            this.label1x2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1x2.Location = new System.Drawing.Point(43, 49);
            this.label1x2.Name = "label1x2";
            this.label1x2.Size = new System.Drawing.Size(14, 13);
            this.label1x2.TabIndex = 1;
            this.label1x2.Text = "2";
            // 
            // label1x1
            // 
            this.label1x1.AutoSize = true;
            this.label1x1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1x1.Location = new System.Drawing.Point(43, 22);
            this.label1x1.Name = "label1x1";
            this.label1x1.Size = new System.Drawing.Size(14, 13);
            this.label1x1.TabIndex = 1;
            this.label1x1.Text = "1";
            // 
            // bitChange1x8
            // 
            this.bitChange1x8.BitNumber = 7;
            this.bitChange1x8.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
            this.bitChange1x8.DisplayMember = "txt";
            this.bitChange1x8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange1x8.FormattingEnabled = true;
            this.bitChange1x8.Location = new System.Drawing.Point(63, 208);
            this.bitChange1x8.Name = "bitChange1x8";
            this.bitChange1x8.Size = new System.Drawing.Size(76, 21);
            this.bitChange1x8.TabIndex = 0;
            this.bitChange1x8.ValueMember = "value";
            this.bitChange1x8.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
            // 
            // tblROMBindingSource1
            // 
            this.tblROMBindingSource1.DataMember = "tblROM";
            this.tblROMBindingSource1.DataSource = this.dsMemory;
            this.tblROMBindingSource1.Filter = "ID=\'\'";
            // 
            // bitChange1x7
            // 
            this.bitChange1x7.BitNumber = 6;
            this.bitChange1x7.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
            this.bitChange1x7.DisplayMember = "txt";
            this.bitChange1x7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange1x7.FormattingEnabled = true;
            this.bitChange1x7.Location = new System.Drawing.Point(63, 181);
            this.bitChange1x7.Name = "bitChange1x7";
            this.bitChange1x7.Size = new System.Drawing.Size(76, 21);
            this.bitChange1x7.TabIndex = 0;
            this.bitChange1x7.ValueMember = "value";
            this.bitChange1x7.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
            // 
            // bitChange1x6
            // 
            this.bitChange1x6.BitNumber = 5;
            this.bitChange1x6.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
            this.bitChange1x6.DisplayMember = "txt";
            this.bitChange1x6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange1x6.FormattingEnabled = true;
            this.bitChange1x6.Location = new System.Drawing.Point(63, 154);
            this.bitChange1x6.Name = "bitChange1x6";
            this.bitChange1x6.Size = new System.Drawing.Size(76, 21);
            this.bitChange1x6.TabIndex = 0;
            this.bitChange1x6.ValueMember = "value";
            this.bitChange1x6.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
            // 
            // bitChange1x5
            // 
            this.bitChange1x5.BitNumber = 4;
            this.bitChange1x5.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
            this.bitChange1x5.DisplayMember = "txt";
            this.bitChange1x5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange1x5.FormattingEnabled = true;
            this.bitChange1x5.Location = new System.Drawing.Point(63, 127);
            this.bitChange1x5.Name = "bitChange1x5";
            this.bitChange1x5.Size = new System.Drawing.Size(76, 21);
            this.bitChange1x5.TabIndex = 0;
            this.bitChange1x5.ValueMember = "value";
            this.bitChange1x5.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
            // 
            // bitChange1x4
            // 
            this.bitChange1x4.BitNumber = 3;
            this.bitChange1x4.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
            this.bitChange1x4.DisplayMember = "txt";
            this.bitChange1x4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange1x4.FormattingEnabled = true;
            this.bitChange1x4.Location = new System.Drawing.Point(63, 100);
            this.bitChange1x4.Name = "bitChange1x4";
            this.bitChange1x4.Size = new System.Drawing.Size(76, 21);
            this.bitChange1x4.TabIndex = 0;
            this.bitChange1x4.ValueMember = "value";
            this.bitChange1x4.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
            // 
            // bitChange1x3
            // 
            this.bitChange1x3.BitNumber = 2;
            this.bitChange1x3.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
            this.bitChange1x3.DisplayMember = "txt";
            this.bitChange1x3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange1x3.FormattingEnabled = true;
            this.bitChange1x3.Location = new System.Drawing.Point(63, 73);
            this.bitChange1x3.Name = "bitChange1x3";
            this.bitChange1x3.Size = new System.Drawing.Size(76, 21);
            this.bitChange1x3.TabIndex = 0;
            this.bitChange1x3.ValueMember = "value";
            this.bitChange1x3.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
            // 
            // bitChange1x2
            // 
            this.bitChange1x2.BitNumber = 1;
            this.bitChange1x2.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
            this.bitChange1x2.DisplayMember = "txt";
            this.bitChange1x2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange1x2.FormattingEnabled = true;
            this.bitChange1x2.Location = new System.Drawing.Point(63, 46);
            this.bitChange1x2.Name = "bitChange1x2";
            this.bitChange1x2.Size = new System.Drawing.Size(76, 21);
            this.bitChange1x2.TabIndex = 0;
            this.bitChange1x2.ValueMember = "value";
            this.bitChange1x2.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
            // 
            // bitChange1x1
            // 
            this.bitChange1x1.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource1, "data", true));
            this.bitChange1x1.DisplayMember = "txt";
            this.bitChange1x1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange1x1.FormattingEnabled = true;
            this.bitChange1x1.Location = new System.Drawing.Point(63, 19);
            this.bitChange1x1.Name = "bitChange1x1";
            this.bitChange1x1.Size = new System.Drawing.Size(76, 21);
            this.bitChange1x1.TabIndex = 0;
            this.bitChange1x1.ValueMember = "value";
            this.bitChange1x1.UserChangedItem += new System.EventHandler(this.bitChange1x_UserChangedItem);
            // 
            // tblROMBindingSource2
            // 
            this.tblROMBindingSource2.DataMember = "tblROM";
            this.tblROMBindingSource2.DataSource = this.dsMemory;
            this.tblROMBindingSource2.Filter = "ID=\'\'";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.label2x8);
            this.groupBox2.Controls.Add(this.label2x7);
            this.groupBox2.Controls.Add(this.label2x6);
            this.groupBox2.Controls.Add(this.label2x5);
            this.groupBox2.Controls.Add(this.label2x4);
            this.groupBox2.Controls.Add(this.label2x3);
            this.groupBox2.Controls.Add(this.label2x2);
            this.groupBox2.Controls.Add(this.label2x1);
            this.groupBox2.Controls.Add(this.bitChange2x8);
            this.groupBox2.Controls.Add(this.bitChange2x7);
            this.groupBox2.Controls.Add(this.bitChange2x6);
            this.groupBox2.Controls.Add(this.bitChange2x5);
            this.groupBox2.Controls.Add(this.bitChange2x4);
            this.groupBox2.Controls.Add(this.bitChange2x3);
            this.groupBox2.Controls.Add(this.bitChange2x2);
            this.groupBox2.Controls.Add(this.bitChange2x1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox2.Location = new System.Drawing.Point(239, 47);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(145, 237);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // label2x8
            // 
            this.label2x8.AutoSize = true;
            this.label2x8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2x8.Location = new System.Drawing.Point(43, 211);
            this.label2x8.Name = "label2x8";
            this.label2x8.Size = new System.Drawing.Size(14, 13);
            this.label2x8.TabIndex = 1;
            this.label2x8.Text = "8";
            // 
            // label2x7
            // 
            this.label2x7.AutoSize = true;
            this.label2x7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2x7.Location = new System.Drawing.Point(43, 184);
            this.label2x7.Name = "label2x7";
            this.label2x7.Size = new System.Drawing.Size(14, 13);
            this.label2x7.TabIndex = 1;
            this.label2x7.Text = "7";
            // 
            // label2x6
            // 
            this.label2x6.AutoSize = true;
            this.label2x6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2x6.Location = new System.Drawing.Point(43, 157);
            this.label2x6.Name = "label2x6";
            this.label2x6.Size = new System.Drawing.Size(14, 13);
            this.label2x6.TabIndex = 1;
            this.label2x6.Text = "6";
            // 
            // label2x5
            // 
            this.label2x5.AutoSize = true;
            this.label2x5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2x5.Location = new System.Drawing.Point(43, 130);
            this.label2x5.Name = "label2x5";
            this.label2x5.Size = new System.Drawing.Size(14, 13);
            this.label2x5.TabIndex = 1;
            this.label2x5.Text = "5";
            // 
            // label2x4
            // 
            this.label2x4.AutoSize = true;
            this.label2x4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2x4.Location = new System.Drawing.Point(43, 103);
            this.label2x4.Name = "label2x4";
            this.label2x4.Size = new System.Drawing.Size(14, 13);
            this.label2x4.TabIndex = 1;
            this.label2x4.Text = "4";
            // 
            // label2x3
            // 
            this.label2x3.AutoSize = true;
            this.label2x3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2x3.Location = new System.Drawing.Point(43, 76);
            this.label2x3.Name = "label2x3";
            this.label2x3.Size = new System.Drawing.Size(14, 13);
            this.label2x3.TabIndex = 1;
            this.label2x3.Text = "3";
            // 
            // label2x2
            // 
            this.label2x2.AutoSize = true;
            this.label2x2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2x2.Location = new System.Drawing.Point(43, 49);
            this.label2x2.Name = "label2x2";
            this.label2x2.Size = new System.Drawing.Size(14, 13);
            this.label2x2.TabIndex = 1;
            this.label2x2.Text = "2";
            // 
            // label2x1
            // 
            this.label2x1.AutoSize = true;
            this.label2x1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2x1.Location = new System.Drawing.Point(43, 22);
            this.label2x1.Name = "label2x1";
            this.label2x1.Size = new System.Drawing.Size(14, 13);
            this.label2x1.TabIndex = 1;
            this.label2x1.Text = "1";
            // 
            // bitChange2x8
            // 
            this.bitChange2x8.BitNumber = 7;
            this.bitChange2x8.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
            this.bitChange2x8.DisplayMember = "txt";
            this.bitChange2x8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange2x8.FormattingEnabled = true;
            this.bitChange2x8.Location = new System.Drawing.Point(63, 208);
            this.bitChange2x8.Name = "bitChange2x8";
            this.bitChange2x8.Size = new System.Drawing.Size(76, 21);
            this.bitChange2x8.TabIndex = 0;
            this.bitChange2x8.ValueMember = "value";
            this.bitChange2x8.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
            // 
            // bitChange2x7
            // 
            this.bitChange2x7.BitNumber = 6;
            this.bitChange2x7.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
            this.bitChange2x7.DisplayMember = "txt";
            this.bitChange2x7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange2x7.FormattingEnabled = true;
            this.bitChange2x7.Location = new System.Drawing.Point(63, 181);
            this.bitChange2x7.Name = "bitChange2x7";
            this.bitChange2x7.Size = new System.Drawing.Size(76, 21);
            this.bitChange2x7.TabIndex = 0;
            this.bitChange2x7.ValueMember = "value";
            this.bitChange2x7.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
            // 
            // bitChange2x6
            // 
            this.bitChange2x6.BitNumber = 5;
            this.bitChange2x6.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
            this.bitChange2x6.DisplayMember = "txt";
            this.bitChange2x6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange2x6.FormattingEnabled = true;
            this.bitChange2x6.Location = new System.Drawing.Point(63, 154);
            this.bitChange2x6.Name = "bitChange2x6";
            this.bitChange2x6.Size = new System.Drawing.Size(76, 21);
            this.bitChange2x6.TabIndex = 0;
            this.bitChange2x6.ValueMember = "value";
            this.bitChange2x6.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
            // 
            // bitChange2x5
            // 
            this.bitChange2x5.BitNumber = 4;
            this.bitChange2x5.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
            this.bitChange2x5.DisplayMember = "txt";
            this.bitChange2x5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange2x5.FormattingEnabled = true;
            this.bitChange2x5.Location = new System.Drawing.Point(63, 127);
            this.bitChange2x5.Name = "bitChange2x5";
            this.bitChange2x5.Size = new System.Drawing.Size(76, 21);
            this.bitChange2x5.TabIndex = 0;
            this.bitChange2x5.ValueMember = "value";
            this.bitChange2x5.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
            // 
            // bitChange2x4
            // 
            this.bitChange2x4.BitNumber = 3;
            this.bitChange2x4.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
            this.bitChange2x4.DisplayMember = "txt";
            this.bitChange2x4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange2x4.FormattingEnabled = true;
            this.bitChange2x4.Location = new System.Drawing.Point(63, 100);
            this.bitChange2x4.Name = "bitChange2x4";
            this.bitChange2x4.Size = new System.Drawing.Size(76, 21);
            this.bitChange2x4.TabIndex = 0;
            this.bitChange2x4.ValueMember = "value";
            this.bitChange2x4.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
            // 
            // bitChange2x3
            // 
            this.bitChange2x3.BitNumber = 2;
            this.bitChange2x3.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
            this.bitChange2x3.DisplayMember = "txt";
            this.bitChange2x3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange2x3.FormattingEnabled = true;
            this.bitChange2x3.Location = new System.Drawing.Point(63, 73);
            this.bitChange2x3.Name = "bitChange2x3";
            this.bitChange2x3.Size = new System.Drawing.Size(76, 21);
            this.bitChange2x3.TabIndex = 0;
            this.bitChange2x3.ValueMember = "value";
            this.bitChange2x3.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
            // 
            // bitChange2x2
            // 
            this.bitChange2x2.BitNumber = 1;
            this.bitChange2x2.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
            this.bitChange2x2.DisplayMember = "txt";
            this.bitChange2x2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange2x2.FormattingEnabled = true;
            this.bitChange2x2.Location = new System.Drawing.Point(63, 46);
            this.bitChange2x2.Name = "bitChange2x2";
            this.bitChange2x2.Size = new System.Drawing.Size(76, 21);
            this.bitChange2x2.TabIndex = 0;
            this.bitChange2x2.ValueMember = "value";
            this.bitChange2x2.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
            // 
            // bitChange2x1
            // 
            this.bitChange2x1.DataBindings.Add(new System.Windows.Forms.Binding("ValueByte", this.tblROMBindingSource2, "data", true));
            this.bitChange2x1.DisplayMember = "txt";
            this.bitChange2x1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bitChange2x1.FormattingEnabled = true;
            this.bitChange2x1.Location = new System.Drawing.Point(63, 19);
            this.bitChange2x1.Name = "bitChange2x1";
            this.bitChange2x1.Size = new System.Drawing.Size(76, 21);
            this.bitChange2x1.TabIndex = 0;
            this.bitChange2x1.ValueMember = "value";
            this.bitChange2x1.UserChangedItem += new System.EventHandler(this.bitChange2x_UserChangedItem);
            // 
            // buttonOffAll
            // 
            this.buttonOffAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOffAll.Location = new System.Drawing.Point(5, 253);
            this.buttonOffAll.Name = "buttonOffAll";
            this.buttonOffAll.Size = new System.Drawing.Size(77, 23);
            this.buttonOffAll.TabIndex = 2;
            this.buttonOffAll.Text = "Откл. все";
            this.buttonOffAll.UseVisualStyleBackColor = true;
            this.buttonOffAll.Click += new System.EventHandler(this.buttonOffAll_Click);
            // 
            // readerRom
            // 
            this.readerRom.Address = ((uint)(0u));
            this.readerRom.Bytes = ((short)(0));
            this.readerRom.currentMap = null;
            this.readerRom.Dew = null;
            this.readerRom.page = 0;
            this.readerRom.ParentControl = this;
            this.readerRom.BreakReadData += new System.EventHandler(this.readerRom_BreakReadData);
            // 
            // writerRom
            // 
            this.writerRom.currentMap = null;
            this.writerRom.DataArrays = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
            this.writerRom.Dew = null;
            this.writerRom.page = 0;
            this.writerRom.ParentControl = this;
            this.writerRom.EndWrite += new System.EventHandler(this.writerRom_EndWrite);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(12, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "label2";
            // 
            // menuStripMein
            // 
            this.menuStripMein.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.saveToolStripMenuItem});
            this.menuStripMein.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStripMein.Location = new System.Drawing.Point(0, 0);
            this.menuStripMein.Name = "menuStripMein";
            this.menuStripMein.Size = new System.Drawing.Size(393, 24);
            this.menuStripMein.TabIndex = 17;
            this.menuStripMein.Text = "Меню";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.AutoToolTip = true;
            this.editToolStripMenuItem.ForeColor = System.Drawing.SystemColors.MenuText;
            this.editToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.EditInformationInactiveHS;
            this.editToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.editToolStripMenuItem.Text = "Ред.";
            this.editToolStripMenuItem.ToolTipText = "Редактироание";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Refresh;
            this.refreshToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.refreshToolStripMenuItem.Text = "Обновить";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.DocToDev;
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.saveToolStripMenuItem.Text = "Запись";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // frmRKL_NAZLOUT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(393, 291);
            this.Controls.Add(this.menuStripMein);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonOffAll);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listBoxHead);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRKL_NAZLOUT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Назначение логического выхода на функции";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_FormClosing);
            this.Load += new System.EventHandler(this.frmRKL_NAZLOUT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTemp)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblROMBindingSource2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStripMein.ResumeLayout(false);
            this.menuStripMein.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region Переменные
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set only when the reader reports a broken read. It makes timer_Tick close the form and
        /// makes FormClosing skip the unsaved-changes prompt.
        /// </summary>
        private bool fClose = false;
        /// <summary>
        /// Gate for listBoxHead_SelectedIndexChanged. It stays false until Load has run, and it is
        /// briefly cleared while a cancelled selection is being restored, so that reselection does
        /// not re-enter the handler.
        /// </summary>
        private bool fNewIndexOK = false;
        protected ParentInfo _info;
        /// <summary>
        /// Row ID prefix. For mask "X" it is "$X_NAZLOUT", and the OZ blocking row then has ID
        /// "$X_NAZLOUT_BR0".
        /// </summary>
        protected string _mask;
        /// <summary>
        /// Index 0..7 matches the visible labels "1".."8", and the BitNumber given to each control
        /// decides which bit of the bound byte it edits.
        /// </summary>
        protected BitChange[] bitsG1;
        protected Label[] labelsG1;
        protected BitChange[] bitsG2;
        protected Label[] labelsG2;
        /// <summary>
        /// Last accepted list position, restored when the user cancels a switch away from unsaved
        /// changes.
        /// </summary>
        private int _slIndex = -1;
        #endregion
        #region Конструктор, заполнение списка функций
        /// <summary>
        /// Wires the same device into reader and writer and subscribes to parent requery requests
        /// and to edit-mode changes. The PropertyChanged subscription is removed on FormClosed, so
        /// a closed form no longer reacts to edit-mode toggles.
        /// </summary>
        public frmRKL_NAZLOUT(IFormComplex parent, PRIROVIA_DZ dev, ParentInfo info, string mask, string caption)
        {
            InitializeComponent();

            label2.Text = caption;
            readerRom.Dew = dev;
            writerRom.Dew = dev;
            parent.RequerySF += this_RequerySF;
            _info = info;
            _info.PropertyChanged += info_PropertyChanged;
            this.FormClosed += (s, e) => _info.PropertyChanged -= info_PropertyChanged;
            _mask = "$" + mask + "_NAZLOUT";

            //Заполнение выбора по списку
            System.Data.DataTable table1 = dsTemp.Tables["tblList"];
            // Each row is an item code, which changedGroup compares against, plus display text.
            // The list shows the text column.
            table1.Rows.Add(new object[] { "OZ", " ОЗ" });
            table1.Rows.Add(new object[] { "ZNZ", " ЗНЗ" });
            table1.Rows.Add(new object[] { "OBR", " ОБР" });
            table1.Rows.Add(new object[] { "ZN", " ЗН" });
            table1.Rows.Add(new object[] { "CAPV", " ЧАПВ" });
            table1.Rows.Add(new object[] { "APV", " АПВ" });
            //Принятие изменений
            table1.AcceptChanges();
            //Инициализация дополнительных массивов для облегчения обработки блокировок и ускорений
            bitsG1 = new BitChange[8] { bitChange1x1, bitChange1x2, bitChange1x3, bitChange1x4, bitChange1x5, bitChange1x6, bitChange1x7, bitChange1x8 };
            labelsG1 = new Label[8] { label1x1, label1x2, label1x3, label1x4, label1x5, label1x6, label1x7, label1x8 };
            bitsG2 = new BitChange[8] { bitChange2x1, bitChange2x2, bitChange2x3, bitChange2x4, bitChange2x5, bitChange2x6, bitChange2x7, bitChange2x8 };
            labelsG2 = new Label[8] { label2x1, label2x2, label2x3, label2x4, label2x5, label2x6, label2x7, label2x8 };
            //Установка фильтров
            tblROMBindingSource1.Filter = NULL_FILTER;
            tblROMBindingSource2.Filter = NULL_FILTER;
        }//Конструктор
        //
        private string filter(string mask)
        {
            return "ID = '" + mask + "'";
        }//Вернуть наименование фильтра для получения одного байта из таблицы буфера в памяти компьютера
        /// <summary>
        /// Order matters. Controls are first enabled or disabled for the current edit mode, and the
        /// initial selection is recorded. Only then is the selection handler opened, and the first
        /// function's data is loaded.
        /// </summary>
        private void frmRKL_NAZLOUT_Load(object sender, EventArgs e)
        {
            EditModeChange();
            _slIndex = listBoxHead.SelectedIndex;
            fNewIndexOK = true;
            changedGroup();
        }//Загрузка формы
        #endregion
        #region Реализация интерфейса IEditData
        /// <summary>
        /// True from the first user change until a save or cancel. It drives the prompts on close,
        /// on selection change and on refresh.
        /// </summary>
        bool _isEdit;
        public bool isEdit
        {
            get
            {
                return _isEdit;
            }
            private set
            {
                _isEdit = value;
            }
        }
        /// <summary>
        /// Событие, срабатывающие при изменении параметров для передачи в устройство
        /// </summary>
        public event EventHandler EditData;
        /// <summary>
        /// Событие, срабатывающее в начале записи параметров. Например, для запрета их изменения, чтобы небыло попытки одновременного считывания и записи
        /// </summary>
        public event EventHandler StartSaveData;
        private void OnStartSaveData()
        {
            if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
        }
        /// <summary>
        /// Событие, срабатывающее в конце записи параметров.
        /// </summary>
        public event EventHandler SaveData;
        /// <summary>
        /// Marks pending changes and enables Save before notifying listeners.
        /// </summary>
        private void OnEditData()
        {
            isEdit = true;
            saveToolStripMenuItem.Enabled = true;
            if (EditData != null) EditData(this, new EventArgs());
        }
        /// <summary>
        /// Called after the write request, so the edit state is cleared even though writing may
        /// finish later in writerRom_EndWrite.
        /// </summary>
        private void OnSaveData()
        {
            isEdit = false;
            saveToolStripMenuItem.Enabled = false;
            if (SaveData != null) SaveData(this, new EventArgs());
        }
        /// <summary>
        /// Событие, срабатывающее при отмене происходивших изменений, для того чтобы вернуть значения регуляторива в исходное состояние.
        /// </summary>
        public event EventHandler CancelEditData;
        /// <summary>
        /// Drops the pending state without touching the rows. The next changedGroup reloads them
        /// from the device anyway.
        /// </summary>
        private void OnCancelEditData()
        {
            isEdit = false;
            saveToolStripMenuItem.Enabled = false;
            if (CancelEditData != null) CancelEditData(this, new EventArgs());
        }
        #endregion
        #region Изменение режима
        /// <summary>
        /// Вызывается, при открытии сеанса редактирования или завершения сеанса. В состветствии с onEdits делает доступным все для изменения или, наоборот, недоступным для изменения
        /// </summary>
        protected virtual void EditModeChange()
        {
            // Save is available only when an edit session is open and there is something unsaved.
            saveToolStripMenuItem.Enabled = _info.onEdits && isEdit;
            editToolStripMenuItem.Image = _info.onEdits ? global::MONITOR_PRIROVIA_DZ.Properties.Resources.EditInformationHS : global::MONITOR_PRIROVIA_DZ.Properties.Resources.EditInformationInactiveHS;
            //
            for (int i = 0; i < 8; i++)
            {
                bitsG1[i].Enabled = _info.onEdits;
                bitsG2[i].Enabled = _info.onEdits;
            }
            buttonOffAll.Enabled = _info.onEdits;
        }
        private void info_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the onEdits property affects this form.
            if (e.PropertyName == "onEdits") EditModeChange();
        }
        #endregion
        #region Объединенные группы блокировок и ускорений
        /// <summary>
        /// Shows or hides every row of group 1 and resets the mapping so that row i edits bit i.
        /// </summary>
        private void visibleG1(bool visible)
        {
            for (int i = 0; i < 8; i++)
            {
                labelsG1[i].Visible = visible;

                bitsG1[i].BitNumber = i;
                bitsG1[i].Visible = visible;
            }
        }
        /// <summary>
        /// Shows one row and maps it to a chosen bit. The default -1 keeps bit = row index, so
        /// visibleG1(1) edits bit 1 and visibleG1(1, 5) edits bit 5.
        /// </summary>
        private void visibleG1(int index, int BitNunber = -1, bool visible = true)
        {
            labelsG1[index].Visible = visible;
            if (BitNunber < 0)
                bitsG1[index].BitNumber = index;
            else
                bitsG1[index].BitNumber = BitNunber;
            bitsG1[index].Visible = visible;
        }
        //
        private void visibleG2(bool visible)
        {
            for (int i = 0; i < 8; i++)
            {
                labelsG2[i].Visible = visible;

                bitsG2[i].BitNumber = i;
                bitsG2[i].Visible = visible;
            }
        }
        /// <summary>
        /// Group-2 twin of the single-row visibleG1, with the same -1 rule.
        /// </summary>
        private void visibleG2(int index, int BitNunber = -1, bool visible = true)
        {
            labelsG2[index].Visible = visible;
            if (BitNunber < 0)
                bitsG2[index].BitNumber = index;
            else
                bitsG2[index].BitNumber = BitNunber;
            bitsG2[index].Visible = visible;
        }
        #endregion
        #region Изменение выбранного элемента в группе
        /// <summary>
        /// Reloads from the device and reconfigures both groups for the selected function. A
        /// full-byte function uses its own row, while OBR/ZN and CAPV/APV share a row and split its
        /// bits among them.
        /// </summary>
        private void changedGroup()
        {
            // Arrays are built in the constructor after InitializeComponent, so any call before
            // that has nothing to configure.
            if (bitsG1 == null)
                return;

            // The table is emptied before every read, so switching function always discards local,
            // unsaved values.
            dsMemory.tblROM.Clear();
            dsMemory.tblROM.AcceptChanges();
            // The read failed: the message is shown and the old filters are left in place.
            if (!readerRom.ReadData(dsMemory.tblROM, _mask, -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры " + _mask + "... Дальнейшая работа невозможна.", this.Text);
                return;
            }

            //Применение фильтров
            string fullmask = ((dsTemp.tblListRow)((System.Data.DataRowView)bindingSourceHead.Current).Row).item;

            // Both filters are reset first, so a branch that sets only one of them never leaves
            // the other on an old row.
            tblROMBindingSource1.Filter = NULL_FILTER;
            tblROMBindingSource2.Filter = NULL_FILTER;

            if (fullmask == "OZ")
            {
                visibleG1(true);
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка ОЗ";
                tblROMBindingSource1.Filter = filter(_mask + "_BR0");
                visibleG2(true);
                groupBox2.Visible = true;
                groupBox2.Text = "Ускорение ОЗ";
                tblROMBindingSource2.Filter = filter(_mask + "_BR1");
            }
            else if (fullmask == "ZNZ")
            {
                visibleG1(true); 
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка ЗНЗ";
                tblROMBindingSource1.Filter = filter(_mask + "_BR2");
                visibleG2(true); 
                groupBox2.Visible = true;
                groupBox2.Text = "Ускорение ЗНЗ";
                tblROMBindingSource2.Filter = filter(_mask + "_BR3");
            }
            else if (fullmask == "OBR")
            {
                // OBR uses two bits of each group, both in the BR4 row. Blocking gets bits 0 and
                // 1, and acceleration gets bits 2 and 3.
                visibleG1(false);
                visibleG1(0, -1, true);
                visibleG1(1, -1, true);
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка ОБР";
                tblROMBindingSource1.Filter = filter(_mask + "_BR4");
                visibleG2(false);
                visibleG2(0, 2, true);
                visibleG2(1, 3, true);
                groupBox2.Visible = true;
                groupBox2.Text = "Ускорение ОБР";
                // Both sources point at the same BR4 row, so edits in either group change the same
                // byte.
                tblROMBindingSource2.Filter = filter(_mask + "_BR4");
            }
            else if (fullmask == "ZN")
            {
                // ZN takes the upper half of BR4: bits 4 and 5 for blocking and bits 6 and 7 for
                // acceleration. Together with OBR this covers all eight bits.
                visibleG1(false);
                visibleG1(0, 4, true);
                visibleG1(1, 5, true);
                groupBox1.Visible = true;
                groupBox1.Text = "Блокировка ЗН";
                tblROMBindingSource1.Filter = filter(_mask + "_BR4");
                visibleG2(false);
                visibleG2(0, 6, true);
                visibleG2(1, 7, true);
                groupBox2.Visible = true;
                groupBox2.Text = "Ускорение ЗН";
                tblROMBindingSource2.Filter = filter(_mask + "_BR4");
            }
            else if (fullmask == "CAPV")
            {
                // CAPV uses bits 2 and 3 of BR5, and APV uses bits 0 and 1 of the same row. There
                // is no acceleration group for either.
                visibleG1(false);
                visibleG1(0, 2, true);
                visibleG1(1, 3, true);
                groupBox1.Visible = true;
                groupBox1.Text = "ЧАПВ";
                tblROMBindingSource1.Filter = filter(_mask + "_BR5");

                groupBox2.Visible = false;
                tblROMBindingSource2.Filter = NULL_FILTER;
            }
            else if (fullmask == "APV")
            {
                visibleG1(false);
                visibleG1(0, -1, true);
                visibleG1(1, -1, true);
                groupBox1.Visible = true;
                groupBox1.Text = " АПВ";
                tblROMBindingSource1.Filter = filter(_mask + "_BR5");

                groupBox2.Visible = false;
                tblROMBindingSource2.Filter = NULL_FILTER;
            }
            else
            {
                // Unknown code: both groups are hidden and detached.
                groupBox1.Visible = false;

                groupBox2.Visible = false;

                tblROMBindingSource1.Filter = NULL_FILTER;
                tblROMBindingSource2.Filter = NULL_FILTER;
            }
        }
        #endregion
        #region Пользовательские изменения
        /// <summary>
        /// The onUpdate flag is what saveData selects on, so it must be set before the commit.
        /// EndEdit pushes the bound edit into the row, and AcceptChanges clears the ADO row state,
        /// leaving onUpdate as the only pending-write marker.
        /// </summary>
        private void bitChange1x_UserChangedItem(object sender, EventArgs e)
        {
            System.Data.DataRowView rowView = (System.Data.DataRowView)tblROMBindingSource1.Current;
            ((dsMemory.tblROMRow)rowView.Row).onUpdate = true;
            rowView.EndEdit();
            dsMemory.tblROM.AcceptChanges();

            OnEditData();
        }
        /// <summary>
        /// Same as the group-1 handler, for the row behind tblROMBindingSource2.
        /// </summary>
        private void bitChange2x_UserChangedItem(object sender, EventArgs e)
        {
            System.Data.DataRowView rowView = (System.Data.DataRowView)tblROMBindingSource2.Current;
            ((dsMemory.tblROMRow)rowView.Row).onUpdate = true;
            rowView.EndEdit();
            dsMemory.tblROM.AcceptChanges();

            OnEditData();
        }
        #endregion
        #region Очистить все
        /// <summary>
        /// After confirmation, it zeroes the first data byte of every loaded row whose ID starts
        /// with the mask, not just the rows on screen. Only rows that were non-zero get flagged. If
        /// any changed, they are written at once without waiting for Save.
        /// </summary>
        private void buttonOffAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Отключить все назначения", this.Text, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                bool fChanged = false;
                dsMemory.tblROMRow[] rows = (dsMemory.tblROMRow[])dsMemory.tblROM.Select("ID LIKE '" + _mask + "*'");

                foreach (dsMemory.tblROMRow row in rows)
                {
                    if (row.data[0] != 0x00)
                    {
                        row.BeginEdit();
                        row.data[0] = 0x00;
                        row.onUpdate = true;
                        row.EndEdit();
                        fChanged = true;
                    }
                }
                //Если были изменения, что необходимо записать в устройство
                if (fChanged)
                {
                    dsMemory.tblROM.AcceptChanges();
                    OnEditData();
                    saveData();
                }
            }
        }
        #endregion
        #region реализация принудительного закрытия формы из потока чтения регистров
        /// <summary>
        /// The event may come from the reading thread, so the close is deferred to the UI timer
        /// instead of being done here.
        /// </summary>
        private void readerRom_BreakReadData(object sender, EventArgs e)
        {
            fClose = true;
            timer.Start();
        }//В случае обрыва, запускаем таймер
        /// <summary>
        /// The close is retried each tick until the window handle exists, and the timer is stopped
        /// before Close so it fires no more.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (fClose)
            {
                if (this.IsHandleCreated)
                {
                    timer.Stop();
                    Close();
                }
            }
        }//Пытаемся закрыть по событию таймера, т.к. из потока нельзя закрывать поток вызвавший событие
        #endregion
        #region Вызов обновления из родительской формы и возмодность обновления
        /// <summary>
        /// The requery is reported as handled only when this form actually synchronised something.
        /// </summary>
        private void this_RequerySF(object sender, RequerySfEventArgs e)
        {
            if (Requery(e.Info.Update, e.Info.UpdateAll)) e.Info.IsRequery = true;
        }
        /// <summary>
        /// Lets both the reader and the writer synchronise with the device. The result is true if
        /// either reports work.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool result = false;
            if (readerRom.sync())
                result = true;
            if (writerRom.sync())
                result = true;
            return result;
        }
        public bool isRequery()
        {
            return true;
        }
        #endregion
        #region Сохранение данных
        /// <summary>
        /// Runs when the writer finishes. It commits whatever row state the write left behind.
        /// </summary>
        private void writerRom_EndWrite(object sender, EventArgs e)
        {
            dsMemory.tblROM.AcceptChanges();
        }
        /// <summary>
        /// Announces the start first, so listeners can block concurrent reads. It then commits
        /// pending edits, so the Select sees current values, and passes every onUpdate row to the
        /// writer. Last, it leaves the edit state.
        /// </summary>
        public void saveData()
        {
            OnStartSaveData();

            dsMemory.tblROM.AcceptChanges();
            writerRom.WriteData((dsMemory.tblROMRow[])dsMemory.tblROM.Select("(onUpdate = True)"), true, true, true);

            OnSaveData();
        }
        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }
        #endregion
        #region Закрытие формы
        /// <summary>Событие, возникающее при закрытии формы</summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After a broken read, the form closes without asking. Otherwise, Yes saves, No
            // cancels the edit, and Cancel keeps the form open.
            if (!fClose)
                if (isEdit)
                {
                    DialogResult rez = MessageBox.Show(this, strWasSave, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (rez == DialogResult.Yes)
                        saveData();
                    else if (rez == DialogResult.No)
                        OnCancelEditData();
                    else
                        e.Cancel = true;
                }
        }
        #endregion
        #region События, вывывающие при выборе элемента
        private void listBoxHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored before Load and while a cancelled selection is being put back.
            if (fNewIndexOK)
            {
                if (listBoxHead.SelectedIndex > -1)
                    if (isEdit)
                    {
                        DialogResult rez = MessageBox.Show(this, strWasSave, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (rez == DialogResult.Yes)
                            saveData();
                        else if (rez == DialogResult.No)
                            OnCancelEditData();
                        else
                        {
                            // Restoring the old index raises this event again. The flag keeps that
                            // nested call from prompting or reloading.
                            fNewIndexOK = false;
                            listBoxHead.SelectedIndex = _slIndex;
                            fNewIndexOK = true;
                            return;
                        }
                    }
                // Yes and No both fall through to here. Because changedGroup rereads the device,
                // No really discards the local edits.
                _slIndex = listBoxHead.SelectedIndex;
                changedGroup();
            }
        }
        #endregion
        #region Обновление данных
        /// <summary>
        /// Drops the edit state and rereads the current function from the device.
        /// </summary>
        public void refreshData()
        {
            if (isEdit) OnCancelEditData();
            changedGroup();
        }
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Asks first, since a refresh loses unsaved edits. Any answer other than OK keeps
            // them.
            if (isEdit)
                if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;
            refreshData();
        }
        #endregion
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only asks the shared info object to toggle. The visible change arrives back through
            // info_PropertyChanged and EditModeChange.
            _info.editModeChange(this);
        }
    }//Класс
}//Space
