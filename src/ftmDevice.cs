/*
 * Hosts one device's MDI window. The tab toolbar and the menu strip open child windows for
 * telemetry, inputs and outputs, configuration pages, setpoint groups, logs and engineering tools,
 * and each button reuses an already open instance of its form. Requery is the polling step: it
 * reads device info, carries out pending erase requests, refreshes runtime info, and runs one
 * batched analog and one discrete update for all children that want them. It then lets each child
 * requery and advances the ROM reader, writer, memory dump and telemetry jobs. UI handlers only
 * set request flags (eraseBytes, _erraseOsc, fQueryPsw, the Processing flags of readDump and
 * readTelemetry), and Requery consumes them. timerVis shows the device clock and active setpoint
 * group, and it watches a device counter to offer a refresh when the configuration changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO;
using MONITOR_PRIROVIA_DZ.INFO;
using MONITOR_PRIROVIA_DZ.INFO.Tests;
using MONITOR_PRIROVIA_DZ.toXML;
using MONITOR_PRIROVIA_DZ.Logs;
using MONITOR_PRIROVIA_DZ.Ex;

namespace MONITOR_PRIROVIA_DZ
{
    public class ftmDevice : Form
    {

        /// <summary>
        /// Combo items for the edit-mode selector. editCheck compares the selected item to EDIT_ON
        /// by string equality, so both constants must stay distinct and be the exact items added in
        /// the constructor.
        /// </summary>
        public const string EDIT_ON = "  Вкл";
        public const string EDIT_OFF = " Откл";

        private TabControl tabControlToolMenu;
        private TabPage tabPageTI;
        private TabPage tabPageCNF;
        /// <summary>
        /// Device object shared with every child form and with readerRom, writerRom and
        /// read44ArrayDump. The constructor fills in its Address and Channel.
        /// </summary>
        private PRIROVIA_DZ priroVia_DZ;
        /// <summary>
        /// Enabled in InitializeComponent with a 500 ms interval. Each tick only reads RunTimeInfo,
        /// which Requery refreshes.
        /// </summary>
        private System.Windows.Forms.Timer timerVis;
        /// <summary>
        /// Container for all child windows. Requery, the closing logic and the refresh logic all
        /// enumerate its MdiChildren.
        /// </summary>
        private MdiPanel mdiPanel;
        private ImageList imageList;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem saveToToolPCStripMenuItem;
        private ToolStripMenuItem saveXMLToToolPCSToolStripMenuItem;
        private ToolStripMenuItem saveDefToToolPCToolStripMenuItem;
        private ToolStripSeparator toolStripSeparatorFile1;
        private ToolStripMenuItem readToolPCToolStripMenuItem;
        private ToolStripMenuItem readToolPCFromXMLToolStripMenuItem;
        private ToolStripMenuItem readAllDataPCToolStripMenuItem;
        private ToolStripSeparator toolStripSeparatorFile2;
        private ToolStripMenuItem findRL_DI_VDToolStripMenuItem;
        private ToolStripSeparator toolStripSeparatorFile3;
        private OpenFileDialog openFileDialog;
        private TabPage tabPageUST;
        private TabPage tabPageLogs;
        private TabPage tabPageEngineering;
        /// <summary>
        /// Memory-map dataset passed to every configuration, import and analysis form, so they all
        /// work on one shared copy.
        /// </summary>
        private dsMemory dsMemory;
        /// <summary>
        /// Polled through sync() on every Requery pass. A true result marks that pass as having
        /// updated something.
        /// </summary>
        private Devices.ReaderRom readerRom;
        private Devices.WriterRom writerRom;
        private MenuStrip menuStripMDI;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem windowsToolStripMenuItem;
        private ToolStripMenuItem cascadeToolStripMenuItem;
        private ToolStripMenuItem collapseAllToolStripMenuItem;
        private ToolStripMenuItem closeAllToolStripMenuItem;
        private ToolStripComboBox editToolStripComboBox;
        private SaveFileDialog saveFileDialog;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem СNFToolStripMenuItem;
        private ToolStripMenuItem uSTToolStripMenuItem;
        private ToolStripSeparator toolStripSeparatorDevCNF;
        private ToolStripMenuItem toolStripMenuItemUST1;
        private ToolStripMenuItem toolStripMenuItemUST2;
        private ToolStripMenuItem toolStripMenuItemUST3;
        private ToolStripMenuItem toolStripMenuItemUST4;
        private ToolStripMenuItem toolStripMenuItemUST5;
        private ToolStripMenuItem toolStripMenuItemUST6;
        private ToolStripMenuItem cNFCSTToolStripMenuItem;
        private ToolStripMenuItem lOGFLANToolStripMenuItem;
        private ToolStripMenuItem cNFRKLToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cNFIDIToolStripMenuItem;
        private ToolStripMenuItem cNFOVDToolStripMenuItem;
        private ToolStripMenuItem cNFCVVToolStripMenuItem;
        private ToolStripMenuItem cNFOMPToolStripMenuItem;
        private ToolStripMenuItem cNFGUSToolStripMenuItem;
        private ToolStripMenuItem cNFKVTToolStripMenuItem;
        private ToolStripMenuItem cNFOSCToolStripMenuItem;
        private ToolStripMenuItem cNFNCVToolStripMenuItem;
        private ToolStripMenuItem cNFZCNToolStripMenuItem;
        private ToolStripMenuItem cNFBKToolStripMenuItem;
        private ToolStripMenuItem controlsDewToolStripMenuItem;
        private ToolStripMenuItem analogValuesToolStripMenuItem;
        private ToolStripMenuItem dIToolStripMenuItem;
        private ToolStripMenuItem rLToolStripMenuItem;
        private ToolStripMenuItem chartToolStripMenuItem;
        private ToolStripMenuItem protectionStateToolStripMenuItem;
        private ToolStripMenuItem dateTimeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem logsToolStripMenuItem;
        private ToolStripMenuItem logErrToolStripMenuItem;
        private ToolStripMenuItem logEventsToolStripMenuItem;
        private ToolStripMenuItem oscillogramsToolStripMenuItem;
        private ContextMenuStrip contextMenuStripHd;
        private ToolStripMenuItem toolMenuToolStripMenuItem;
        private ToolStripMenuItem interfaceOptionsToolStripMenuItem;
        private ToolStripMenuItem toolMenuTool2StripMenuItem;
        private ToolStrip toolStripCNF;
        private ToolStripButton toolStripButtonCNF_CST;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButtonCNF_RKL;
        private ToolStripButton toolStripButtonCNF_IDI;
        private ToolStripButton toolStripButtonCNF_OVD;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButtonCNF_CVV;
        private ToolStripButton toolStripButtonCNF_OMP;
        private ToolStripButton toolStripButtonCNF_GUS;
        private ToolStripButton toolStripButtonCNF_KVT;
        private ToolStripButton toolStripButtonCNF_OSC;
        private ToolStripButton toolStripButtonCNF_NCV;
        private ToolStripButton toolStripButtonCNF_ZCN;
        private ToolStripButton toolStripButtonCNF_BK;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButtonLOGFL_AN;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStrip toolStripUST;
        private ToolStripLabel toolStripLabelUST;
        private ToolStripButton toolStripButtonUst1;
        private ToolStripButton toolStripButtonUst2;
        private ToolStripButton toolStripButtonUst3;
        private ToolStripButton toolStripButtonUst4;
        private ToolStripButton toolStripButtonUst5;
        private ToolStripButton toolStripButtonUst6;
        private ToolStrip toolStripEngineering;
        private ToolStripButton toolStripButtonINFO;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButtonPSV;
        private ToolStripButton toolStripButtonLNK;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButtonEraseLogErr;
        private ToolStripButton toolStripButtonEraseLogEvents;
        private ToolStripButton toolStripButtonEraseOscillograms;
        private ToolStripLabel toolStripLabel1;
        private ToolStrip toolStripTI;
        private ToolStripButton toolStripButtonAnalogValues;
        private ToolStripButton toolStripButtonDI;
        private ToolStripButton toolStripButtonRL;
        private ToolStripButton toolStripButtonChart;
        private ToolStripButton toolStripButtonDateTime;
        private ToolStripButton toolStripButtonProtectionState;
        private ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// While checked, Requery forces digital and analog updates on every pass instead of asking
        /// each child whether it needs them.
        /// </summary>
        private ToolStripButton checkBoxAutoUpdate;
        private ToolStrip toolStripLogs;
        private ToolStripButton toolStripButtonLogErr;
        private ToolStripButton toolStripButtonLogEvents;
        private ToolStripButton toolStripButtonOscillograms;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton toolStripButtonReadRom;
        private SaveFileDialog saveFileDialogDump;
        /// <summary>
        /// Reads one 64 KiB page per run for the full-memory dump. Its EndRead handler writes the
        /// page and starts the next one.
        /// </summary>
        private IO.ModBus_RTU.extended.read44Array read44ArrayDump;
        /// <summary>
        /// Read-only fields on the menu strip that timerVis fills with the device clock and the
        /// setpoint group. Double-clicking them opens the matching window.
        /// </summary>
        private ToolStripTextBox toolStripTextBoxTime;
        private ToolStripTextBox toolStripTextBoxUST;
        private ToolStripButton toolStripButtonOscillogrf;
        private ToolStripMenuItem saveTelemetryToolStripMenuItem;
        private SaveFileDialog saveFileDialogTelemetry;
        private dsTelemetry dsTelemetry;
        private ToolStripButton toolStripButtonDV;
        private ToolStripMenuItem vDToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton toolStripButtonTestSRAM;
        private ToolStripButton toolStripButtonAI;
        private ToolStripSeparator toolStripSeparator13;

        /// <summary>
        /// Persisted per-form settings. Here they store whether the tab toolbar is visible.
        /// </summary>
        protected sets.AppliFormSettings _sts;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar tabs, menus, dialogs and data components and wires their events. The
        /// six setpoint buttons and the six setpoint menu items carry Tag strings "1" to "6", which
        /// buttonUst_Click reads as the group number. Many toolbar buttons and menu items share one
        /// handler. The three write-to-device items start disabled until edit mode enables them.
        /// Merge settings (MatchOnly, Insert with MergeIndex) control how these menus combine when
        /// merged into another strip. readerRom, writerRom and read44ArrayDump are bound to
        /// priroVia_DZ here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ftmDevice));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabControlToolMenu = new System.Windows.Forms.TabControl();
            this.contextMenuStripHd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageTI = new System.Windows.Forms.TabPage();
            this.toolStripTI = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAnalogValues = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDI = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRL = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDV = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonChart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonProtectionState = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDateTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOscillogrf = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.checkBoxAutoUpdate = new System.Windows.Forms.ToolStripButton();
            this.tabPageCNF = new System.Windows.Forms.TabPage();
            this.toolStripCNF = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonCNF_CST = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCNF_RKL = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCNF_IDI = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCNF_OVD = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCNF_CVV = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCNF_OMP = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCNF_GUS = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCNF_KVT = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCNF_OSC = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCNF_NCV = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCNF_ZCN = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCNF_BK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonLOGFL_AN = new System.Windows.Forms.ToolStripButton();
            this.tabPageUST = new System.Windows.Forms.TabPage();
            this.toolStripUST = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelUST = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonUst1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUst2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUst3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUst4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUst5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUst6 = new System.Windows.Forms.ToolStripButton();
            this.tabPageLogs = new System.Windows.Forms.TabPage();
            this.toolStripLogs = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLogErr = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLogEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOscillograms = new System.Windows.Forms.ToolStripButton();
            this.tabPageEngineering = new System.Windows.Forms.TabPage();
            this.toolStripEngineering = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonINFO = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLNK = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButtonEraseLogErr = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEraseLogEvents = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEraseOscillograms = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReadRom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTestSRAM = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAI = new System.Windows.Forms.ToolStripButton();
            this.timerVis = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogDump = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogTelemetry = new System.Windows.Forms.SaveFileDialog();
            this.dsTelemetry = new MONITOR_PRIROVIA_DZ.Devices.dsTelemetry();
            this.mdiPanel = new MONITOR_PRIROVIA_DZ.Ex.MdiPanel();
            this.menuStripMDI = new System.Windows.Forms.MenuStrip();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlsDewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analogValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.protectionStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.logsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logErrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logEventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oscillogramsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToToolPCStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveXMLToToolPCSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveDefToToolPCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFile1 = new System.Windows.Forms.ToolStripSeparator();
            this.readToolPCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readToolPCFromXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readAllDataPCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveTelemetryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFile2 = new System.Windows.Forms.ToolStripSeparator();
            this.findRL_DI_VDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFile3 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.СNFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFCSTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cNFRKLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFIDIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFOVDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.cNFCVVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFOMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFGUSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFKVTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFOSCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFNCVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFZCNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cNFBKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lOGFLANToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUST1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUST2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUST3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUST4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUST5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemUST6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorDevCNF = new System.Windows.Forms.ToolStripSeparator();
            this.interfaceOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuTool2StripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBoxTime = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBoxUST = new System.Windows.Forms.ToolStripTextBox();
            this.priroVia_DZ = new MONITOR_PRIROVIA_DZ.Devices.PRIROVIA_DZ();
            this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
            this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
            this.read44ArrayDump = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.read44Array();
            this.tabControlToolMenu.SuspendLayout();
            this.contextMenuStripHd.SuspendLayout();
            this.tabPageTI.SuspendLayout();
            this.toolStripTI.SuspendLayout();
            this.tabPageCNF.SuspendLayout();
            this.toolStripCNF.SuspendLayout();
            this.tabPageUST.SuspendLayout();
            this.toolStripUST.SuspendLayout();
            this.tabPageLogs.SuspendLayout();
            this.toolStripLogs.SuspendLayout();
            this.tabPageEngineering.SuspendLayout();
            this.toolStripEngineering.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTelemetry)).BeginInit();
            this.mdiPanel.SuspendLayout();
            this.menuStripMDI.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "telemetry3.ico");
            this.imageList.Images.SetKeyName(1, "DI_v2.ico");
            this.imageList.Images.SetKeyName(2, "RL.ico");
            this.imageList.Images.SetKeyName(3, "ChartO2.ico");
            this.imageList.Images.SetKeyName(4, "Warning.ico");
            this.imageList.Images.SetKeyName(5, "clock.ico");
            this.imageList.Images.SetKeyName(6, "Refresh.ico");
            this.imageList.Images.SetKeyName(7, "EditInformation.ico");
            this.imageList.Images.SetKeyName(8, "SaveAll.ico");
            this.imageList.Images.SetKeyName(9, "eventlogA.ico");
            this.imageList.Images.SetKeyName(10, "errlog.ico");
            this.imageList.Images.SetKeyName(11, "eventlog.ico");
            this.imageList.Images.SetKeyName(12, "Options.ico");
            this.imageList.Images.SetKeyName(13, "Settings.ico");
            this.imageList.Images.SetKeyName(14, "services.ico");
            this.imageList.Images.SetKeyName(15, "ti.ico");
            this.imageList.Images.SetKeyName(16, "oscilloscope.ico");
            // 
            // tabControlToolMenu
            // 
            this.tabControlToolMenu.ContextMenuStrip = this.contextMenuStripHd;
            this.tabControlToolMenu.Controls.Add(this.tabPageTI);
            this.tabControlToolMenu.Controls.Add(this.tabPageCNF);
            this.tabControlToolMenu.Controls.Add(this.tabPageUST);
            this.tabControlToolMenu.Controls.Add(this.tabPageLogs);
            this.tabControlToolMenu.Controls.Add(this.tabPageEngineering);
            this.tabControlToolMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControlToolMenu.ImageList = this.imageList;
            this.tabControlToolMenu.Location = new System.Drawing.Point(0, 0);
            this.tabControlToolMenu.Name = "tabControlToolMenu";
            this.tabControlToolMenu.SelectedIndex = 0;
            this.tabControlToolMenu.Size = new System.Drawing.Size(1184, 51);
            this.tabControlToolMenu.TabIndex = 0;
            this.tabControlToolMenu.VisibleChanged += new System.EventHandler(this.tabControlToolMenu_VisibleChanged);
            // 
            // contextMenuStripHd
            // 
            this.contextMenuStripHd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMenuToolStripMenuItem});
            this.contextMenuStripHd.Name = "contextMenuStrip";
            this.contextMenuStripHd.Size = new System.Drawing.Size(218, 26);
            this.contextMenuStripHd.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripHd_Opening);
            // 
            // toolMenuToolStripMenuItem
            // 
            this.toolMenuToolStripMenuItem.Checked = true;
            this.toolMenuToolStripMenuItem.CheckOnClick = true;
            this.toolMenuToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolMenuToolStripMenuItem.Name = "toolMenuToolStripMenuItem";
            this.toolMenuToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.toolMenuToolStripMenuItem.Text = "Панель быстрого доступа";
            this.toolMenuToolStripMenuItem.CheckedChanged += new System.EventHandler(this.toolMenuToolStripMenuItem_CheckedChanged);
            // 
            // tabPageTI
            // 
            this.tabPageTI.AutoScroll = true;
            this.tabPageTI.Controls.Add(this.toolStripTI);
            this.tabPageTI.ImageKey = "ti.ico";
            this.tabPageTI.Location = new System.Drawing.Point(4, 23);
            this.tabPageTI.Name = "tabPageTI";
            this.tabPageTI.Size = new System.Drawing.Size(1176, 24);
            this.tabPageTI.TabIndex = 0;
            this.tabPageTI.Text = "Измерение и контроль";
            this.tabPageTI.UseVisualStyleBackColor = true;
            // 
            // toolStripTI
            // 
            this.toolStripTI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripTI.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAnalogValues,
            this.toolStripButtonDI,
            this.toolStripButtonRL,
            this.toolStripButtonDV,
            this.toolStripButtonChart,
            this.toolStripButtonProtectionState,
            this.toolStripButtonDateTime,
            this.toolStripButtonOscillogrf,
            this.toolStripSeparator10,
            this.checkBoxAutoUpdate});
            this.toolStripTI.Location = new System.Drawing.Point(0, 0);
            this.toolStripTI.Name = "toolStripTI";
            this.toolStripTI.Size = new System.Drawing.Size(1176, 24);
            this.toolStripTI.TabIndex = 7;
            this.toolStripTI.Text = "toolStrip1";
            // 
            // toolStripButtonAnalogValues
            // 
            this.toolStripButtonAnalogValues.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Telemetry;
            this.toolStripButtonAnalogValues.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAnalogValues.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonAnalogValues.Name = "toolStripButtonAnalogValues";
            this.toolStripButtonAnalogValues.Size = new System.Drawing.Size(119, 21);
            this.toolStripButtonAnalogValues.Text = "Телеизмерение  ";
            this.toolStripButtonAnalogValues.ToolTipText = "Отображение измеренных величин";
            this.toolStripButtonAnalogValues.Click += new System.EventHandler(this.buttonAnalogValues_Click);
            // 
            // toolStripButtonDI
            // 
            this.toolStripButtonDI.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.DI;
            this.toolStripButtonDI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDI.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonDI.Name = "toolStripButtonDI";
            this.toolStripButtonDI.Size = new System.Drawing.Size(81, 21);
            this.toolStripButtonDI.Text = "Входы DI  ";
            this.toolStripButtonDI.ToolTipText = "Мониторинг входных дискретных сигналов";
            this.toolStripButtonDI.Click += new System.EventHandler(this.buttonDI_Click);
            // 
            // toolStripButtonRL
            // 
            this.toolStripButtonRL.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.RL;
            this.toolStripButtonRL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRL.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonRL.Name = "toolStripButtonRL";
            this.toolStripButtonRL.Size = new System.Drawing.Size(92, 21);
            this.toolStripButtonRL.Text = "Выходы KL  ";
            this.toolStripButtonRL.ToolTipText = "Мониторинг выходных дискретных сигналов";
            this.toolStripButtonRL.Click += new System.EventHandler(this.buttonRL_Click);
            // 
            // toolStripButtonDV
            // 
            this.toolStripButtonDV.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.DV;
            this.toolStripButtonDV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDV.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonDV.Name = "toolStripButtonDV";
            this.toolStripButtonDV.Size = new System.Drawing.Size(115, 21);
            this.toolStripButtonDV.Text = "Светодиоды VD ";
            this.toolStripButtonDV.ToolTipText = "Отображение состояния светодиодов на передней панели";
            this.toolStripButtonDV.Click += new System.EventHandler(this.buttonDV_Click);
            // 
            // toolStripButtonChart
            // 
            this.toolStripButtonChart.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.ChartO;
            this.toolStripButtonChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonChart.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonChart.Name = "toolStripButtonChart";
            this.toolStripButtonChart.Size = new System.Drawing.Size(96, 21);
            this.toolStripButtonChart.Text = "Диаграмма  ";
            this.toolStripButtonChart.ToolTipText = "Отображение в графическом виде измеренных величин и характеристик защит";
            this.toolStripButtonChart.Click += new System.EventHandler(this.buttonChart_Click);
            // 
            // toolStripButtonProtectionState
            // 
            this.toolStripButtonProtectionState.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Warning;
            this.toolStripButtonProtectionState.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonProtectionState.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonProtectionState.Name = "toolStripButtonProtectionState";
            this.toolStripButtonProtectionState.Size = new System.Drawing.Size(129, 21);
            this.toolStripButtonProtectionState.Text = "Состояние защит  ";
            this.toolStripButtonProtectionState.ToolTipText = "Мониторинг состояния защит";
            this.toolStripButtonProtectionState.Click += new System.EventHandler(this.buttonProtectionState_Click);
            // 
            // toolStripButtonDateTime
            // 
            this.toolStripButtonDateTime.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Clock;
            this.toolStripButtonDateTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDateTime.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonDateTime.Name = "toolStripButtonDateTime";
            this.toolStripButtonDateTime.Size = new System.Drawing.Size(99, 21);
            this.toolStripButtonDateTime.Text = "Дата и время";
            this.toolStripButtonDateTime.ToolTipText = "Синхронизация времени, ручной пуск осциллографа, квитирование …";
            this.toolStripButtonDateTime.Click += new System.EventHandler(this.buttonDateTime_Click);
            // 
            // toolStripButtonOscillogrf
            // 
            this.toolStripButtonOscillogrf.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Oscilloscope;
            this.toolStripButtonOscillogrf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOscillogrf.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonOscillogrf.Name = "toolStripButtonOscillogrf";
            this.toolStripButtonOscillogrf.Size = new System.Drawing.Size(104, 21);
            this.toolStripButtonOscillogrf.Text = "Осциллограф";
            this.toolStripButtonOscillogrf.ToolTipText = "Пуск осциллографа";
            this.toolStripButtonOscillogrf.Click += new System.EventHandler(this.toolStripButtonOscillogrf_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 24);
            // 
            // checkBoxAutoUpdate
            // 
            this.checkBoxAutoUpdate.Checked = true;
            this.checkBoxAutoUpdate.CheckOnClick = true;
            this.checkBoxAutoUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAutoUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.checkBoxAutoUpdate.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxAutoUpdate.Image")));
            this.checkBoxAutoUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkBoxAutoUpdate.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.checkBoxAutoUpdate.Name = "checkBoxAutoUpdate";
            this.checkBoxAutoUpdate.Size = new System.Drawing.Size(104, 21);
            this.checkBoxAutoUpdate.Text = "Автообновление";
            this.checkBoxAutoUpdate.ToolTipText = " Включение / отключение автоматического обновления контролируемой информации";
            // 
            // tabPageCNF
            // 
            this.tabPageCNF.Controls.Add(this.toolStripCNF);
            this.tabPageCNF.ImageKey = "Options.ico";
            this.tabPageCNF.Location = new System.Drawing.Point(4, 23);
            this.tabPageCNF.Name = "tabPageCNF";
            this.tabPageCNF.Size = new System.Drawing.Size(1176, 24);
            this.tabPageCNF.TabIndex = 1;
            this.tabPageCNF.Text = "Конфигурация";
            this.tabPageCNF.UseVisualStyleBackColor = true;
            // 
            // toolStripCNF
            // 
            this.toolStripCNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripCNF.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripCNF.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonCNF_CST,
            this.toolStripSeparator3,
            this.toolStripButtonCNF_RKL,
            this.toolStripButtonCNF_IDI,
            this.toolStripButtonCNF_OVD,
            this.toolStripSeparator4,
            this.toolStripButtonCNF_CVV,
            this.toolStripButtonCNF_OMP,
            this.toolStripButtonCNF_GUS,
            this.toolStripButtonCNF_KVT,
            this.toolStripButtonCNF_OSC,
            this.toolStripButtonCNF_NCV,
            this.toolStripButtonCNF_ZCN,
            this.toolStripButtonCNF_BK,
            this.toolStripSeparator5,
            this.toolStripButtonLOGFL_AN});
            this.toolStripCNF.Location = new System.Drawing.Point(0, 0);
            this.toolStripCNF.Name = "toolStripCNF";
            this.toolStripCNF.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripCNF.Size = new System.Drawing.Size(1176, 24);
            this.toolStripCNF.TabIndex = 12;
            this.toolStripCNF.Text = "Конфигурация";
            // 
            // toolStripButtonCNF_CST
            // 
            this.toolStripButtonCNF_CST.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_CST.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_CST.Image")));
            this.toolStripButtonCNF_CST.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_CST.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_CST.Name = "toolStripButtonCNF_CST";
            this.toolStripButtonCNF_CST.Size = new System.Drawing.Size(112, 21);
            this.toolStripButtonCNF_CST.Text = "Общие настройки";
            this.toolStripButtonCNF_CST.Click += new System.EventHandler(this.buttonCNF_CST_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripButtonCNF_RKL
            // 
            this.toolStripButtonCNF_RKL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_RKL.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_RKL.Image")));
            this.toolStripButtonCNF_RKL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_RKL.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_RKL.Name = "toolStripButtonCNF_RKL";
            this.toolStripButtonCNF_RKL.Size = new System.Drawing.Size(70, 21);
            this.toolStripButtonCNF_RKL.Text = "Выходы KL";
            this.toolStripButtonCNF_RKL.Click += new System.EventHandler(this.buttonCNF_RKL_Click);
            // 
            // toolStripButtonCNF_IDI
            // 
            this.toolStripButtonCNF_IDI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_IDI.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_IDI.Image")));
            this.toolStripButtonCNF_IDI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_IDI.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_IDI.Name = "toolStripButtonCNF_IDI";
            this.toolStripButtonCNF_IDI.Size = new System.Drawing.Size(59, 21);
            this.toolStripButtonCNF_IDI.Text = "Входы DI";
            this.toolStripButtonCNF_IDI.Click += new System.EventHandler(this.buttonCNF_IDI_Click);
            // 
            // toolStripButtonCNF_OVD
            // 
            this.toolStripButtonCNF_OVD.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_OVD.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_OVD.Image")));
            this.toolStripButtonCNF_OVD.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_OVD.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_OVD.Name = "toolStripButtonCNF_OVD";
            this.toolStripButtonCNF_OVD.Size = new System.Drawing.Size(96, 21);
            this.toolStripButtonCNF_OVD.Text = "Светодиоды VD";
            this.toolStripButtonCNF_OVD.Click += new System.EventHandler(this.buttonCNF_OVD_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripButtonCNF_CVV
            // 
            this.toolStripButtonCNF_CVV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_CVV.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_CVV.Image")));
            this.toolStripButtonCNF_CVV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_CVV.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_CVV.Name = "toolStripButtonCNF_CVV";
            this.toolStripButtonCNF_CVV.Size = new System.Drawing.Size(94, 21);
            this.toolStripButtonCNF_CVV.Text = "Управление ВВ";
            this.toolStripButtonCNF_CVV.Click += new System.EventHandler(this.buttonCNF_CVV_Click);
            // 
            // toolStripButtonCNF_OMP
            // 
            this.toolStripButtonCNF_OMP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_OMP.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_OMP.Image")));
            this.toolStripButtonCNF_OMP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_OMP.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_OMP.Name = "toolStripButtonCNF_OMP";
            this.toolStripButtonCNF_OMP.Size = new System.Drawing.Size(40, 21);
            this.toolStripButtonCNF_OMP.Text = "ОМП";
            this.toolStripButtonCNF_OMP.Click += new System.EventHandler(this.buttonCNF_OMP_Click);
            // 
            // toolStripButtonCNF_GUS
            // 
            this.toolStripButtonCNF_GUS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_GUS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_GUS.Image")));
            this.toolStripButtonCNF_GUS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_GUS.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_GUS.Name = "toolStripButtonCNF_GUS";
            this.toolStripButtonCNF_GUS.Size = new System.Drawing.Size(72, 21);
            this.toolStripButtonCNF_GUS.Text = "Гр. уставок";
            this.toolStripButtonCNF_GUS.Click += new System.EventHandler(this.buttonCNF_GUS_Click);
            // 
            // toolStripButtonCNF_KVT
            // 
            this.toolStripButtonCNF_KVT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_KVT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_KVT.Image")));
            this.toolStripButtonCNF_KVT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_KVT.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_KVT.Name = "toolStripButtonCNF_KVT";
            this.toolStripButtonCNF_KVT.Size = new System.Drawing.Size(89, 21);
            this.toolStripButtonCNF_KVT.Text = "Квитирование";
            this.toolStripButtonCNF_KVT.Click += new System.EventHandler(this.buttonCNF_KVT_Click);
            // 
            // toolStripButtonCNF_OSC
            // 
            this.toolStripButtonCNF_OSC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_OSC.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_OSC.Image")));
            this.toolStripButtonCNF_OSC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_OSC.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_OSC.Name = "toolStripButtonCNF_OSC";
            this.toolStripButtonCNF_OSC.Size = new System.Drawing.Size(88, 21);
            this.toolStripButtonCNF_OSC.Text = "Осциллограф";
            this.toolStripButtonCNF_OSC.Click += new System.EventHandler(this.buttonCNF_OSC_Click);
            // 
            // toolStripButtonCNF_NCV
            // 
            this.toolStripButtonCNF_NCV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_NCV.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_NCV.Image")));
            this.toolStripButtonCNF_NCV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_NCV.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_NCV.Name = "toolStripButtonCNF_NCV";
            this.toolStripButtonCNF_NCV.Size = new System.Drawing.Size(52, 21);
            this.toolStripButtonCNF_NCV.Text = "НЦЭВО";
            this.toolStripButtonCNF_NCV.Click += new System.EventHandler(this.buttonCNF_NCV_Click);
            // 
            // toolStripButtonCNF_ZCN
            // 
            this.toolStripButtonCNF_ZCN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_ZCN.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_ZCN.Image")));
            this.toolStripButtonCNF_ZCN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_ZCN.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_ZCN.Name = "toolStripButtonCNF_ZCN";
            this.toolStripButtonCNF_ZCN.Size = new System.Drawing.Size(45, 21);
            this.toolStripButtonCNF_ZCN.Text = "ЗОЦН";
            this.toolStripButtonCNF_ZCN.Click += new System.EventHandler(this.buttonCNF_ZCN_Click);
            // 
            // toolStripButtonCNF_BK
            // 
            this.toolStripButtonCNF_BK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCNF_BK.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCNF_BK.Image")));
            this.toolStripButtonCNF_BK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCNF_BK.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonCNF_BK.Name = "toolStripButtonCNF_BK";
            this.toolStripButtonCNF_BK.Size = new System.Drawing.Size(25, 21);
            this.toolStripButtonCNF_BK.Text = "БК";
            this.toolStripButtonCNF_BK.Click += new System.EventHandler(this.buttonCNF_BK_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripButtonLOGFL_AN
            // 
            this.toolStripButtonLOGFL_AN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLOGFL_AN.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLOGFL_AN.Image")));
            this.toolStripButtonLOGFL_AN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLOGFL_AN.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonLOGFL_AN.Name = "toolStripButtonLOGFL_AN";
            this.toolStripButtonLOGFL_AN.Size = new System.Drawing.Size(131, 21);
            this.toolStripButtonLOGFL_AN.Text = "Наименования защит";
            this.toolStripButtonLOGFL_AN.Click += new System.EventHandler(this.buttonLOGFL_AN_Click);
            // 
            // tabPageUST
            // 
            this.tabPageUST.Controls.Add(this.toolStripUST);
            this.tabPageUST.ImageKey = "Settings.ico";
            this.tabPageUST.Location = new System.Drawing.Point(4, 23);
            this.tabPageUST.Name = "tabPageUST";
            this.tabPageUST.Size = new System.Drawing.Size(1176, 24);
            this.tabPageUST.TabIndex = 2;
            this.tabPageUST.Text = "Уставки";
            this.tabPageUST.UseVisualStyleBackColor = true;
            // 
            // toolStripUST
            // 
            this.toolStripUST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripUST.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripUST.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelUST,
            this.toolStripButtonUst1,
            this.toolStripButtonUst2,
            this.toolStripButtonUst3,
            this.toolStripButtonUst4,
            this.toolStripButtonUst5,
            this.toolStripButtonUst6});
            this.toolStripUST.Location = new System.Drawing.Point(0, 0);
            this.toolStripUST.Name = "toolStripUST";
            this.toolStripUST.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripUST.Size = new System.Drawing.Size(1176, 24);
            this.toolStripUST.TabIndex = 6;
            this.toolStripUST.Text = "toolStrip1";
            // 
            // toolStripLabelUST
            // 
            this.toolStripLabelUST.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripLabelUST.Name = "toolStripLabelUST";
            this.toolStripLabelUST.Size = new System.Drawing.Size(106, 21);
            this.toolStripLabelUST.Text = "   Группа уставок :";
            // 
            // toolStripButtonUst1
            // 
            this.toolStripButtonUst1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUst1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUst1.Image")));
            this.toolStripButtonUst1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUst1.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonUst1.Name = "toolStripButtonUst1";
            this.toolStripButtonUst1.Size = new System.Drawing.Size(35, 21);
            this.toolStripButtonUst1.Tag = "1";
            this.toolStripButtonUst1.Text = "   1   ";
            this.toolStripButtonUst1.ToolTipText = "Группа уставок № 1";
            this.toolStripButtonUst1.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripButtonUst2
            // 
            this.toolStripButtonUst2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUst2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUst2.Image")));
            this.toolStripButtonUst2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUst2.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonUst2.Name = "toolStripButtonUst2";
            this.toolStripButtonUst2.Size = new System.Drawing.Size(35, 21);
            this.toolStripButtonUst2.Tag = "2";
            this.toolStripButtonUst2.Text = "   2   ";
            this.toolStripButtonUst2.ToolTipText = "Группа уставок № 2";
            this.toolStripButtonUst2.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripButtonUst3
            // 
            this.toolStripButtonUst3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUst3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUst3.Image")));
            this.toolStripButtonUst3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUst3.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonUst3.Name = "toolStripButtonUst3";
            this.toolStripButtonUst3.Size = new System.Drawing.Size(35, 21);
            this.toolStripButtonUst3.Tag = "3";
            this.toolStripButtonUst3.Text = "   3   ";
            this.toolStripButtonUst3.ToolTipText = "Группа уставок № 3";
            this.toolStripButtonUst3.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripButtonUst4
            // 
            this.toolStripButtonUst4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUst4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUst4.Image")));
            this.toolStripButtonUst4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUst4.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonUst4.Name = "toolStripButtonUst4";
            this.toolStripButtonUst4.Size = new System.Drawing.Size(35, 21);
            this.toolStripButtonUst4.Tag = "4";
            this.toolStripButtonUst4.Text = "   4   ";
            this.toolStripButtonUst4.ToolTipText = "Группа уставок № 4";
            this.toolStripButtonUst4.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripButtonUst5
            // 
            this.toolStripButtonUst5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUst5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUst5.Image")));
            this.toolStripButtonUst5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUst5.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonUst5.Name = "toolStripButtonUst5";
            this.toolStripButtonUst5.Size = new System.Drawing.Size(35, 21);
            this.toolStripButtonUst5.Tag = "5";
            this.toolStripButtonUst5.Text = "   5   ";
            this.toolStripButtonUst5.ToolTipText = "Группа уставок № 5 ";
            this.toolStripButtonUst5.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripButtonUst6
            // 
            this.toolStripButtonUst6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonUst6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUst6.Image")));
            this.toolStripButtonUst6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUst6.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonUst6.Name = "toolStripButtonUst6";
            this.toolStripButtonUst6.Size = new System.Drawing.Size(35, 21);
            this.toolStripButtonUst6.Tag = "6";
            this.toolStripButtonUst6.Text = "   6   ";
            this.toolStripButtonUst6.ToolTipText = "Группа уставок № 6 ";
            this.toolStripButtonUst6.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // tabPageLogs
            // 
            this.tabPageLogs.AutoScroll = true;
            this.tabPageLogs.Controls.Add(this.toolStripLogs);
            this.tabPageLogs.ImageKey = "eventlogA.ico";
            this.tabPageLogs.Location = new System.Drawing.Point(4, 23);
            this.tabPageLogs.Name = "tabPageLogs";
            this.tabPageLogs.Size = new System.Drawing.Size(1176, 24);
            this.tabPageLogs.TabIndex = 3;
            this.tabPageLogs.Text = "Журналы";
            this.tabPageLogs.UseVisualStyleBackColor = true;
            // 
            // toolStripLogs
            // 
            this.toolStripLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripLogs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLogs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLogErr,
            this.toolStripButtonLogEvents,
            this.toolStripButtonOscillograms});
            this.toolStripLogs.Location = new System.Drawing.Point(0, 0);
            this.toolStripLogs.Name = "toolStripLogs";
            this.toolStripLogs.Size = new System.Drawing.Size(1176, 24);
            this.toolStripLogs.TabIndex = 3;
            this.toolStripLogs.Text = "toolStrip1";
            // 
            // toolStripButtonLogErr
            // 
            this.toolStripButtonLogErr.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.ErrLog;
            this.toolStripButtonLogErr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLogErr.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonLogErr.Name = "toolStripButtonLogErr";
            this.toolStripButtonLogErr.Size = new System.Drawing.Size(119, 21);
            this.toolStripButtonLogErr.Text = "Журнал аварий  ";
            this.toolStripButtonLogErr.ToolTipText = "Просмотр журнала аварий";
            this.toolStripButtonLogErr.Click += new System.EventHandler(this.buttonLogErr_Click);
            // 
            // toolStripButtonLogEvents
            // 
            this.toolStripButtonLogEvents.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.EventLog;
            this.toolStripButtonLogEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLogEvents.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonLogEvents.Name = "toolStripButtonLogEvents";
            this.toolStripButtonLogEvents.Size = new System.Drawing.Size(128, 21);
            this.toolStripButtonLogEvents.Text = "Журнал событий  ";
            this.toolStripButtonLogEvents.ToolTipText = "Просмотр журнала событий";
            this.toolStripButtonLogEvents.Click += new System.EventHandler(this.buttonLogEvents_Click);
            // 
            // toolStripButtonOscillograms
            // 
            this.toolStripButtonOscillograms.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Oscilloscope;
            this.toolStripButtonOscillograms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOscillograms.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonOscillograms.Name = "toolStripButtonOscillograms";
            this.toolStripButtonOscillograms.Size = new System.Drawing.Size(122, 21);
            this.toolStripButtonOscillograms.Text = "Осциллограммы";
            this.toolStripButtonOscillograms.ToolTipText = "Просмотр сохраненных осциллограмм";
            this.toolStripButtonOscillograms.Click += new System.EventHandler(this.buttonOscillograms_Click);
            // 
            // tabPageEngineering
            // 
            this.tabPageEngineering.Controls.Add(this.toolStripEngineering);
            this.tabPageEngineering.ImageKey = "services.ico";
            this.tabPageEngineering.Location = new System.Drawing.Point(4, 23);
            this.tabPageEngineering.Name = "tabPageEngineering";
            this.tabPageEngineering.Size = new System.Drawing.Size(1176, 24);
            this.tabPageEngineering.TabIndex = 6;
            this.tabPageEngineering.Text = "Техническая";
            this.tabPageEngineering.UseVisualStyleBackColor = true;
            // 
            // toolStripEngineering
            // 
            this.toolStripEngineering.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripEngineering.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEngineering.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonINFO,
            this.toolStripSeparator8,
            this.toolStripButtonPSV,
            this.toolStripButtonLNK,
            this.toolStripSeparator9,
            this.toolStripLabel1,
            this.toolStripButtonEraseLogErr,
            this.toolStripButtonEraseLogEvents,
            this.toolStripButtonEraseOscillograms,
            this.toolStripSeparator11,
            this.toolStripButtonReadRom,
            this.toolStripSeparator12,
            this.toolStripButtonTestSRAM,
            this.toolStripSeparator13,
            this.toolStripButtonAI});
            this.toolStripEngineering.Location = new System.Drawing.Point(0, 0);
            this.toolStripEngineering.Name = "toolStripEngineering";
            this.toolStripEngineering.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripEngineering.Size = new System.Drawing.Size(1176, 24);
            this.toolStripEngineering.TabIndex = 7;
            this.toolStripEngineering.Text = "toolStrip1";
            // 
            // toolStripButtonINFO
            // 
            this.toolStripButtonINFO.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonINFO.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonINFO.Image")));
            this.toolStripButtonINFO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonINFO.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonINFO.Name = "toolStripButtonINFO";
            this.toolStripButtonINFO.Size = new System.Drawing.Size(94, 21);
            this.toolStripButtonINFO.Text = "Спецификация";
            this.toolStripButtonINFO.ToolTipText = "Спецификация устройства";
            this.toolStripButtonINFO.Click += new System.EventHandler(this.buttonINFO_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripButtonPSV
            // 
            this.toolStripButtonPSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPSV.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPSV.Image")));
            this.toolStripButtonPSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPSV.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonPSV.Name = "toolStripButtonPSV";
            this.toolStripButtonPSV.Size = new System.Drawing.Size(53, 21);
            this.toolStripButtonPSV.Text = "Пароль";
            this.toolStripButtonPSV.ToolTipText = "Установка сброс пароля устройства";
            this.toolStripButtonPSV.Click += new System.EventHandler(this.buttonPSV_Click);
            // 
            // toolStripButtonLNK
            // 
            this.toolStripButtonLNK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonLNK.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLNK.Image")));
            this.toolStripButtonLNK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLNK.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonLNK.Name = "toolStripButtonLNK";
            this.toolStripButtonLNK.Size = new System.Drawing.Size(42, 21);
            this.toolStripButtonLNK.Text = "Связь";
            this.toolStripButtonLNK.ToolTipText = "Настройка параметров связи по RS-485";
            this.toolStripButtonLNK.Click += new System.EventHandler(this.buttonLNK_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(48, 21);
            this.toolStripLabel1.Text = "Сброс :";
            // 
            // toolStripButtonEraseLogErr
            // 
            this.toolStripButtonEraseLogErr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEraseLogErr.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEraseLogErr.Image")));
            this.toolStripButtonEraseLogErr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEraseLogErr.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonEraseLogErr.Name = "toolStripButtonEraseLogErr";
            this.toolStripButtonEraseLogErr.Size = new System.Drawing.Size(103, 21);
            this.toolStripButtonEraseLogErr.Text = "Журнала аварий";
            this.toolStripButtonEraseLogErr.ToolTipText = "Сброс журнала аварий";
            this.toolStripButtonEraseLogErr.Click += new System.EventHandler(this.buttonEraseLogErr_Click);
            // 
            // toolStripButtonEraseLogEvents
            // 
            this.toolStripButtonEraseLogEvents.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEraseLogEvents.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEraseLogEvents.Image")));
            this.toolStripButtonEraseLogEvents.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEraseLogEvents.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonEraseLogEvents.Name = "toolStripButtonEraseLogEvents";
            this.toolStripButtonEraseLogEvents.Size = new System.Drawing.Size(112, 21);
            this.toolStripButtonEraseLogEvents.Text = "Журнала событий";
            this.toolStripButtonEraseLogEvents.ToolTipText = "Сброс журнала событий";
            this.toolStripButtonEraseLogEvents.Click += new System.EventHandler(this.buttonEraseLogEvents_Click);
            // 
            // toolStripButtonEraseOscillograms
            // 
            this.toolStripButtonEraseOscillograms.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEraseOscillograms.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEraseOscillograms.Image")));
            this.toolStripButtonEraseOscillograms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEraseOscillograms.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripButtonEraseOscillograms.Name = "toolStripButtonEraseOscillograms";
            this.toolStripButtonEraseOscillograms.Size = new System.Drawing.Size(97, 21);
            this.toolStripButtonEraseOscillograms.Text = "Осциллограмм";
            this.toolStripButtonEraseOscillograms.ToolTipText = "Стереть сохраненные осциллограммы";
            this.toolStripButtonEraseOscillograms.Click += new System.EventHandler(this.toolStripButtonEraseOscillograms_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripButtonReadRom
            // 
            this.toolStripButtonReadRom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonReadRom.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReadRom.Image")));
            this.toolStripButtonReadRom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReadRom.Name = "toolStripButtonReadRom";
            this.toolStripButtonReadRom.Size = new System.Drawing.Size(67, 21);
            this.toolStripButtonReadRom.Text = "Чтение ЗУ";
            this.toolStripButtonReadRom.Click += new System.EventHandler(this.toolStripButtonReadRom_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripButtonTestSRAM
            // 
            this.toolStripButtonTestSRAM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonTestSRAM.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonTestSRAM.Image")));
            this.toolStripButtonTestSRAM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTestSRAM.Name = "toolStripButtonTestSRAM";
            this.toolStripButtonTestSRAM.Size = new System.Drawing.Size(100, 21);
            this.toolStripButtonTestSRAM.Text = "Проверка SRAM";
            this.toolStripButtonTestSRAM.Click += new System.EventHandler(this.toolStripButtonTestSRAM_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 24);
            // 
            // toolStripButtonAI
            // 
            this.toolStripButtonAI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAI.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAI.Image")));
            this.toolStripButtonAI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAI.Name = "toolStripButtonAI";
            this.toolStripButtonAI.Size = new System.Drawing.Size(64, 21);
            this.toolStripButtonAI.Text = "Плата АИ";
            this.toolStripButtonAI.Click += new System.EventHandler(this.toolStripButtonAI_Click);
            // 
            // timerVis
            // 
            this.timerVis.Enabled = true;
            this.timerVis.Interval = 500;
            this.timerVis.Tick += new System.EventHandler(this.timerVis_Tick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "ust";
            this.openFileDialog.Filter = "*.ust|*.ust";
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "ust";
            this.saveFileDialog.Filter = "*.ust|*.ust";
            // 
            // saveFileDialogDump
            // 
            this.saveFileDialogDump.DefaultExt = "bin";
            this.saveFileDialogDump.Filter = "Бинарный файл|*.bin";
            // 
            // saveFileDialogTelemetry
            // 
            this.saveFileDialogTelemetry.DefaultExt = "tlm";
            this.saveFileDialogTelemetry.Filter = "Файл телеметрии|*.tlm";
            this.saveFileDialogTelemetry.Title = "Сохранить телеметрию в файл";
            // 
            // dsTelemetry
            // 
            this.dsTelemetry.DataSetName = "dsTelemetry";
            this.dsTelemetry.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mdiPanel
            // 
            this.mdiPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.mdiPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mdiPanel.Controls.Add(this.menuStripMDI);
            this.mdiPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mdiPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mdiPanel.Location = new System.Drawing.Point(0, 51);
            this.mdiPanel.MainMenuStrip = this.menuStripMDI;
            this.mdiPanel.Name = "mdiPanel";
            this.mdiPanel.ParentForm = null;
            this.mdiPanel.Size = new System.Drawing.Size(1184, 683);
            this.mdiPanel.TabIndex = 1;
            this.mdiPanel.MdiChildActivate += new System.EventHandler(this.mdiPanel_MdiChildActivate);
            // 
            // menuStripMDI
            // 
            this.menuStripMDI.ContextMenuStrip = this.contextMenuStripHd;
            this.menuStripMDI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowsToolStripMenuItem,
            this.controlsDewToolStripMenuItem,
            this.fileMenu,
            this.optionsToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.editToolStripMenuItem,
            this.editToolStripComboBox,
            this.toolStripTextBoxTime,
            this.toolStripTextBoxUST});
            this.menuStripMDI.Location = new System.Drawing.Point(0, 0);
            this.menuStripMDI.MdiWindowListItem = this.windowsToolStripMenuItem;
            this.menuStripMDI.Name = "menuStripMDI";
            this.menuStripMDI.Size = new System.Drawing.Size(1182, 27);
            this.menuStripMDI.TabIndex = 2;
            this.menuStripMDI.Text = "MenuStripMDI";
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cascadeToolStripMenuItem,
            this.collapseAllToolStripMenuItem,
            this.closeAllToolStripMenuItem});
            this.windowsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("windowsToolStripMenuItem.Image")));
            this.windowsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.windowsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Size = new System.Drawing.Size(132, 23);
            this.windowsToolStripMenuItem.Text = "Окна параметров";
            // 
            // cascadeToolStripMenuItem
            // 
            this.cascadeToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.cascadeToolStripMenuItem.Name = "cascadeToolStripMenuItem";
            this.cascadeToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.cascadeToolStripMenuItem.Text = "Каскадом";
            this.cascadeToolStripMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // collapseAllToolStripMenuItem
            // 
            this.collapseAllToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.collapseAllToolStripMenuItem.Text = "Cвернуть все";
            this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.closeAllToolStripMenuItem.Text = "Закрыть все";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.closeAllToolStripMenuItem_Click);
            // 
            // controlsDewToolStripMenuItem
            // 
            this.controlsDewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.analogValuesToolStripMenuItem,
            this.dIToolStripMenuItem,
            this.rLToolStripMenuItem,
            this.vDToolStripMenuItem,
            this.chartToolStripMenuItem,
            this.protectionStateToolStripMenuItem,
            this.dateTimeToolStripMenuItem,
            this.toolStripSeparator2,
            this.logsToolStripMenuItem});
            this.controlsDewToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.controlsDewToolStripMenuItem.Name = "controlsDewToolStripMenuItem";
            this.controlsDewToolStripMenuItem.Size = new System.Drawing.Size(72, 23);
            this.controlsDewToolStripMenuItem.Text = "Контроль";
            // 
            // analogValuesToolStripMenuItem
            // 
            this.analogValuesToolStripMenuItem.Name = "analogValuesToolStripMenuItem";
            this.analogValuesToolStripMenuItem.ShortcutKeyDisplayString = " ";
            this.analogValuesToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.analogValuesToolStripMenuItem.Text = "Телеизмерение";
            this.analogValuesToolStripMenuItem.Click += new System.EventHandler(this.buttonAnalogValues_Click);
            // 
            // dIToolStripMenuItem
            // 
            this.dIToolStripMenuItem.Name = "dIToolStripMenuItem";
            this.dIToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.dIToolStripMenuItem.Text = "Входы DI";
            this.dIToolStripMenuItem.Click += new System.EventHandler(this.buttonDI_Click);
            // 
            // rLToolStripMenuItem
            // 
            this.rLToolStripMenuItem.Name = "rLToolStripMenuItem";
            this.rLToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.rLToolStripMenuItem.Text = "Выходы KL";
            this.rLToolStripMenuItem.Click += new System.EventHandler(this.buttonRL_Click);
            // 
            // vDToolStripMenuItem
            // 
            this.vDToolStripMenuItem.Name = "vDToolStripMenuItem";
            this.vDToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.vDToolStripMenuItem.Text = "Светодиоды VD";
            this.vDToolStripMenuItem.Click += new System.EventHandler(this.buttonDV_Click);
            // 
            // chartToolStripMenuItem
            // 
            this.chartToolStripMenuItem.Name = "chartToolStripMenuItem";
            this.chartToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.chartToolStripMenuItem.Text = "Диаграмма";
            this.chartToolStripMenuItem.Click += new System.EventHandler(this.buttonChart_Click);
            // 
            // protectionStateToolStripMenuItem
            // 
            this.protectionStateToolStripMenuItem.Name = "protectionStateToolStripMenuItem";
            this.protectionStateToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.protectionStateToolStripMenuItem.Text = "Состояние защит";
            this.protectionStateToolStripMenuItem.Click += new System.EventHandler(this.buttonProtectionState_Click);
            // 
            // dateTimeToolStripMenuItem
            // 
            this.dateTimeToolStripMenuItem.Name = "dateTimeToolStripMenuItem";
            this.dateTimeToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.dateTimeToolStripMenuItem.Text = "Дата и время";
            this.dateTimeToolStripMenuItem.Click += new System.EventHandler(this.buttonDateTime_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // logsToolStripMenuItem
            // 
            this.logsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logErrToolStripMenuItem,
            this.logEventsToolStripMenuItem,
            this.oscillogramsToolStripMenuItem});
            this.logsToolStripMenuItem.Name = "logsToolStripMenuItem";
            this.logsToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.logsToolStripMenuItem.Text = "Журналы";
            // 
            // logErrToolStripMenuItem
            // 
            this.logErrToolStripMenuItem.Name = "logErrToolStripMenuItem";
            this.logErrToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.logErrToolStripMenuItem.Text = "Журнал аварий";
            this.logErrToolStripMenuItem.Click += new System.EventHandler(this.buttonLogErr_Click);
            // 
            // logEventsToolStripMenuItem
            // 
            this.logEventsToolStripMenuItem.Name = "logEventsToolStripMenuItem";
            this.logEventsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.logEventsToolStripMenuItem.Text = "Журнал событий";
            this.logEventsToolStripMenuItem.Click += new System.EventHandler(this.buttonLogEvents_Click);
            // 
            // oscillogramsToolStripMenuItem
            // 
            this.oscillogramsToolStripMenuItem.Name = "oscillogramsToolStripMenuItem";
            this.oscillogramsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.oscillogramsToolStripMenuItem.Text = "Осциллограммы";
            this.oscillogramsToolStripMenuItem.Click += new System.EventHandler(this.buttonOscillograms_Click);
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToToolPCStripMenuItem,
            this.saveXMLToToolPCSToolStripMenuItem,
            this.saveDefToToolPCToolStripMenuItem,
            this.toolStripSeparatorFile1,
            this.readToolPCToolStripMenuItem,
            this.readToolPCFromXMLToolStripMenuItem,
            this.readAllDataPCToolStripMenuItem,
            this.saveTelemetryToolStripMenuItem,
            this.toolStripSeparatorFile2,
            this.findRL_DI_VDToolStripMenuItem,
            this.toolStripSeparatorFile3});
            this.fileMenu.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(48, 23);
            this.fileMenu.Text = "Файл";
            this.fileMenu.Visible = false;
            // 
            // saveToToolPCStripMenuItem
            // 
            this.saveToToolPCStripMenuItem.Enabled = false;
            this.saveToToolPCStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.saveToToolPCStripMenuItem.MergeIndex = 0;
            this.saveToToolPCStripMenuItem.Name = "saveToToolPCStripMenuItem";
            this.saveToToolPCStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.saveToToolPCStripMenuItem.Text = "Запись\u00A0уставок\u00A0из\u00A0ПС\u00A0в\u00A0устройство";
            this.saveToToolPCStripMenuItem.Click += new System.EventHandler(this.saveToToolPCStripMenuItem_Click);
            // 
            // saveXMLToToolPCSToolStripMenuItem
            // 
            this.saveXMLToToolPCSToolStripMenuItem.Enabled = false;
            this.saveXMLToToolPCSToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.saveXMLToToolPCSToolStripMenuItem.MergeIndex = 1;
            this.saveXMLToToolPCSToolStripMenuItem.Name = "saveXMLToToolPCSToolStripMenuItem";
            this.saveXMLToToolPCSToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.saveXMLToToolPCSToolStripMenuItem.Text = "Запись в устройство уставок из XML - файла";
            this.saveXMLToToolPCSToolStripMenuItem.Click += new System.EventHandler(this.saveXMLToToolPCSToolStripMenuItem_Click);
            // 
            // saveDefToToolPCToolStripMenuItem
            // 
            this.saveDefToToolPCToolStripMenuItem.Enabled = false;
            this.saveDefToToolPCToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.saveDefToToolPCToolStripMenuItem.MergeIndex = 2;
            this.saveDefToToolPCToolStripMenuItem.Name = "saveDefToToolPCToolStripMenuItem";
            this.saveDefToToolPCToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.saveDefToToolPCToolStripMenuItem.Text = "Запись\u00A0в\u00A0устройство\u00A0заводских\u00A0настроек";
            this.saveDefToToolPCToolStripMenuItem.Click += new System.EventHandler(this.saveDefToToolPCToolStripMenuItem_Click);
            // 
            // toolStripSeparatorFile1
            // 
            this.toolStripSeparatorFile1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripSeparatorFile1.MergeIndex = 3;
            this.toolStripSeparatorFile1.Name = "toolStripSeparatorFile1";
            this.toolStripSeparatorFile1.Size = new System.Drawing.Size(317, 6);
            // 
            // readToolPCToolStripMenuItem
            // 
            this.readToolPCToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.readToolPCToolStripMenuItem.MergeIndex = 4;
            this.readToolPCToolStripMenuItem.Name = "readToolPCToolStripMenuItem";
            this.readToolPCToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.readToolPCToolStripMenuItem.Text = "Чтение\u00A0уставок\u00A0из\u00A0устройства в ПС";
            this.readToolPCToolStripMenuItem.Click += new System.EventHandler(this.readToolPCToolStripMenuItem_Click);
            // 
            // readToolPCFromXMLToolStripMenuItem
            // 
            this.readToolPCFromXMLToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.readToolPCFromXMLToolStripMenuItem.MergeIndex = 5;
            this.readToolPCFromXMLToolStripMenuItem.Name = "readToolPCFromXMLToolStripMenuItem";
            this.readToolPCFromXMLToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.readToolPCFromXMLToolStripMenuItem.Text = "Экспорт уставок из устройства в XML-файл";
            this.readToolPCFromXMLToolStripMenuItem.ToolTipText = "Позволяет сохранить параметры устройства для дальнейшей обработки в сторонних при" +
    "ложениях поддерживающих обработку  XML (Microsoft Excel, Access, …) ";
            this.readToolPCFromXMLToolStripMenuItem.Click += new System.EventHandler(this.readToolPCFromXMLToolStripMenuItem_Click);
            // 
            // readAllDataPCToolStripMenuItem
            // 
            this.readAllDataPCToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.readAllDataPCToolStripMenuItem.MergeIndex = 6;
            this.readAllDataPCToolStripMenuItem.Name = "readAllDataPCToolStripMenuItem";
            this.readAllDataPCToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.readAllDataPCToolStripMenuItem.Text = "Чтение\u00A0всех\u00A0данных\u00A0из\u00A0устройства\u00A0в\u00A0ПС";
            this.readAllDataPCToolStripMenuItem.Click += new System.EventHandler(this.readAllDataPCToolStripMenuItem_Click);
            // 
            // saveTelemetryToolStripMenuItem
            // 
            this.saveTelemetryToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.saveTelemetryToolStripMenuItem.MergeIndex = 7;
            this.saveTelemetryToolStripMenuItem.Name = "saveTelemetryToolStripMenuItem";
            this.saveTelemetryToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.saveTelemetryToolStripMenuItem.Text = "Сохранить данные телеметрии в файл";
            this.saveTelemetryToolStripMenuItem.Click += new System.EventHandler(this.saveTelemetryToolStripMenuItem_Click);
            // 
            // toolStripSeparatorFile2
            // 
            this.toolStripSeparatorFile2.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripSeparatorFile2.MergeIndex = 8;
            this.toolStripSeparatorFile2.Name = "toolStripSeparatorFile2";
            this.toolStripSeparatorFile2.Size = new System.Drawing.Size(317, 6);
            // 
            // findRL_DI_VDToolStripMenuItem
            // 
            this.findRL_DI_VDToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.findRL_DI_VDToolStripMenuItem.MergeIndex = 9;
            this.findRL_DI_VDToolStripMenuItem.Name = "findRL_DI_VDToolStripMenuItem";
            this.findRL_DI_VDToolStripMenuItem.Size = new System.Drawing.Size(320, 22);
            this.findRL_DI_VDToolStripMenuItem.Text = "Найти\u00A0все\u00A0назначения\u00A0KL,\u00A0DI,\u00A0VD";
            this.findRL_DI_VDToolStripMenuItem.Click += new System.EventHandler(this.findRL_DI_VDToolStripMenuItem_Click);
            // 
            // toolStripSeparatorFile3
            // 
            this.toolStripSeparatorFile3.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripSeparatorFile3.MergeIndex = 10;
            this.toolStripSeparatorFile3.Name = "toolStripSeparatorFile3";
            this.toolStripSeparatorFile3.Size = new System.Drawing.Size(317, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.СNFToolStripMenuItem,
            this.uSTToolStripMenuItem,
            this.toolStripSeparatorDevCNF,
            this.interfaceOptionsToolStripMenuItem});
            this.optionsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(79, 23);
            this.optionsToolStripMenuItem.Text = "Настройки";
            this.optionsToolStripMenuItem.Visible = false;
            // 
            // СNFToolStripMenuItem
            // 
            this.СNFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cNFCSTToolStripMenuItem,
            this.toolStripSeparator6,
            this.cNFRKLToolStripMenuItem,
            this.cNFIDIToolStripMenuItem,
            this.cNFOVDToolStripMenuItem,
            this.toolStripSeparator7,
            this.cNFCVVToolStripMenuItem,
            this.cNFOMPToolStripMenuItem,
            this.cNFGUSToolStripMenuItem,
            this.cNFKVTToolStripMenuItem,
            this.cNFOSCToolStripMenuItem,
            this.cNFNCVToolStripMenuItem,
            this.cNFZCNToolStripMenuItem,
            this.cNFBKToolStripMenuItem,
            this.toolStripSeparator1,
            this.lOGFLANToolStripMenuItem});
            this.СNFToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.СNFToolStripMenuItem.MergeIndex = 0;
            this.СNFToolStripMenuItem.Name = "СNFToolStripMenuItem";
            this.СNFToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.СNFToolStripMenuItem.Text = "Конфигурация устройства";
            // 
            // cNFCSTToolStripMenuItem
            // 
            this.cNFCSTToolStripMenuItem.Name = "cNFCSTToolStripMenuItem";
            this.cNFCSTToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFCSTToolStripMenuItem.Text = "Общие";
            this.cNFCSTToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_CST_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(191, 6);
            // 
            // cNFRKLToolStripMenuItem
            // 
            this.cNFRKLToolStripMenuItem.Name = "cNFRKLToolStripMenuItem";
            this.cNFRKLToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFRKLToolStripMenuItem.Text = "Выходы KL";
            this.cNFRKLToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_RKL_Click);
            // 
            // cNFIDIToolStripMenuItem
            // 
            this.cNFIDIToolStripMenuItem.Name = "cNFIDIToolStripMenuItem";
            this.cNFIDIToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFIDIToolStripMenuItem.Text = "Входы DI";
            this.cNFIDIToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_IDI_Click);
            // 
            // cNFOVDToolStripMenuItem
            // 
            this.cNFOVDToolStripMenuItem.Name = "cNFOVDToolStripMenuItem";
            this.cNFOVDToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFOVDToolStripMenuItem.Text = "Светодиоды VD";
            this.cNFOVDToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_OVD_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(191, 6);
            // 
            // cNFCVVToolStripMenuItem
            // 
            this.cNFCVVToolStripMenuItem.Name = "cNFCVVToolStripMenuItem";
            this.cNFCVVToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFCVVToolStripMenuItem.Text = "Управление ВВ";
            this.cNFCVVToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_CVV_Click);
            // 
            // cNFOMPToolStripMenuItem
            // 
            this.cNFOMPToolStripMenuItem.Name = "cNFOMPToolStripMenuItem";
            this.cNFOMPToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFOMPToolStripMenuItem.Text = "ОМП";
            this.cNFOMPToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_OMP_Click);
            // 
            // cNFGUSToolStripMenuItem
            // 
            this.cNFGUSToolStripMenuItem.Name = "cNFGUSToolStripMenuItem";
            this.cNFGUSToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFGUSToolStripMenuItem.Text = "Группа уставок";
            this.cNFGUSToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_GUS_Click);
            // 
            // cNFKVTToolStripMenuItem
            // 
            this.cNFKVTToolStripMenuItem.Name = "cNFKVTToolStripMenuItem";
            this.cNFKVTToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFKVTToolStripMenuItem.Text = "Квитирование";
            this.cNFKVTToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_KVT_Click);
            // 
            // cNFOSCToolStripMenuItem
            // 
            this.cNFOSCToolStripMenuItem.Name = "cNFOSCToolStripMenuItem";
            this.cNFOSCToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFOSCToolStripMenuItem.Text = "Осциллограф";
            this.cNFOSCToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_OSC_Click);
            // 
            // cNFNCVToolStripMenuItem
            // 
            this.cNFNCVToolStripMenuItem.Name = "cNFNCVToolStripMenuItem";
            this.cNFNCVToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFNCVToolStripMenuItem.Text = "НЦЭВО";
            this.cNFNCVToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_NCV_Click);
            // 
            // cNFZCNToolStripMenuItem
            // 
            this.cNFZCNToolStripMenuItem.Name = "cNFZCNToolStripMenuItem";
            this.cNFZCNToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFZCNToolStripMenuItem.Text = "ЗОЦН";
            this.cNFZCNToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_ZCN_Click);
            // 
            // cNFBKToolStripMenuItem
            // 
            this.cNFBKToolStripMenuItem.Name = "cNFBKToolStripMenuItem";
            this.cNFBKToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.cNFBKToolStripMenuItem.Text = "БК";
            this.cNFBKToolStripMenuItem.Click += new System.EventHandler(this.buttonCNF_BK_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(191, 6);
            // 
            // lOGFLANToolStripMenuItem
            // 
            this.lOGFLANToolStripMenuItem.Name = "lOGFLANToolStripMenuItem";
            this.lOGFLANToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.lOGFLANToolStripMenuItem.Text = "Наименования защит";
            this.lOGFLANToolStripMenuItem.Click += new System.EventHandler(this.buttonLOGFL_AN_Click);
            // 
            // uSTToolStripMenuItem
            // 
            this.uSTToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemUST1,
            this.toolStripMenuItemUST2,
            this.toolStripMenuItemUST3,
            this.toolStripMenuItemUST4,
            this.toolStripMenuItemUST5,
            this.toolStripMenuItemUST6});
            this.uSTToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.uSTToolStripMenuItem.MergeIndex = 1;
            this.uSTToolStripMenuItem.Name = "uSTToolStripMenuItem";
            this.uSTToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.uSTToolStripMenuItem.Text = "Уставки";
            // 
            // toolStripMenuItemUST1
            // 
            this.toolStripMenuItemUST1.Name = "toolStripMenuItemUST1";
            this.toolStripMenuItemUST1.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemUST1.Tag = "1";
            this.toolStripMenuItemUST1.Text = "1";
            this.toolStripMenuItemUST1.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripMenuItemUST2
            // 
            this.toolStripMenuItemUST2.Name = "toolStripMenuItemUST2";
            this.toolStripMenuItemUST2.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemUST2.Tag = "2";
            this.toolStripMenuItemUST2.Text = "2";
            this.toolStripMenuItemUST2.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripMenuItemUST3
            // 
            this.toolStripMenuItemUST3.Name = "toolStripMenuItemUST3";
            this.toolStripMenuItemUST3.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemUST3.Tag = "3";
            this.toolStripMenuItemUST3.Text = "3";
            this.toolStripMenuItemUST3.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripMenuItemUST4
            // 
            this.toolStripMenuItemUST4.Name = "toolStripMenuItemUST4";
            this.toolStripMenuItemUST4.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemUST4.Tag = "4";
            this.toolStripMenuItemUST4.Text = "4";
            this.toolStripMenuItemUST4.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripMenuItemUST5
            // 
            this.toolStripMenuItemUST5.Name = "toolStripMenuItemUST5";
            this.toolStripMenuItemUST5.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemUST5.Tag = "5";
            this.toolStripMenuItemUST5.Text = "5";
            this.toolStripMenuItemUST5.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripMenuItemUST6
            // 
            this.toolStripMenuItemUST6.Name = "toolStripMenuItemUST6";
            this.toolStripMenuItemUST6.Size = new System.Drawing.Size(80, 22);
            this.toolStripMenuItemUST6.Tag = "6";
            this.toolStripMenuItemUST6.Text = "6";
            this.toolStripMenuItemUST6.Click += new System.EventHandler(this.buttonUst_Click);
            // 
            // toolStripSeparatorDevCNF
            // 
            this.toolStripSeparatorDevCNF.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripSeparatorDevCNF.MergeIndex = 2;
            this.toolStripSeparatorDevCNF.Name = "toolStripSeparatorDevCNF";
            this.toolStripSeparatorDevCNF.Size = new System.Drawing.Size(216, 6);
            // 
            // interfaceOptionsToolStripMenuItem
            // 
            this.interfaceOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMenuTool2StripMenuItem});
            this.interfaceOptionsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.interfaceOptionsToolStripMenuItem.Name = "interfaceOptionsToolStripMenuItem";
            this.interfaceOptionsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.interfaceOptionsToolStripMenuItem.Text = "Интерфейс";
            this.interfaceOptionsToolStripMenuItem.Visible = false;
            // 
            // toolMenuTool2StripMenuItem
            // 
            this.toolMenuTool2StripMenuItem.Checked = true;
            this.toolMenuTool2StripMenuItem.CheckOnClick = true;
            this.toolMenuTool2StripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolMenuTool2StripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolMenuTool2StripMenuItem.MergeIndex = 0;
            this.toolMenuTool2StripMenuItem.Name = "toolMenuTool2StripMenuItem";
            this.toolMenuTool2StripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.toolMenuTool2StripMenuItem.Text = "Панель быстрого доступа";
            this.toolMenuTool2StripMenuItem.CheckedChanged += new System.EventHandler(this.toolMenuTool2StripMenuItem_CheckedChanged);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("updateToolStripMenuItem.Image")));
            this.updateToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.updateToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(110, 23);
            this.updateToolStripMenuItem.Text = "Обновить всё";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::MONITOR_PRIROVIA_DZ.Properties.Resources.EditInformationInactiveHS;
            this.editToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(118, 23);
            this.editToolStripMenuItem.Text = "Редактироание";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // editToolStripComboBox
            // 
            this.editToolStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editToolStripComboBox.AutoSize = false;
            this.editToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editToolStripComboBox.DropDownWidth = 55;
            this.editToolStripComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editToolStripComboBox.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.editToolStripComboBox.Name = "editToolStripComboBox";
            this.editToolStripComboBox.Size = new System.Drawing.Size(55, 21);
            this.editToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.editToolStripComboBox_SelectedIndexChanged);
            // 
            // toolStripTextBoxTime
            // 
            this.toolStripTextBoxTime.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripTextBoxTime.BackColor = System.Drawing.SystemColors.Info;
            this.toolStripTextBoxTime.ForeColor = System.Drawing.SystemColors.InfoText;
            this.toolStripTextBoxTime.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripTextBoxTime.Name = "toolStripTextBoxTime";
            this.toolStripTextBoxTime.ReadOnly = true;
            this.toolStripTextBoxTime.ShortcutsEnabled = false;
            this.toolStripTextBoxTime.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBoxTime.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolStripTextBoxTime.ToolTipText = "Дата и время устройства";
            this.toolStripTextBoxTime.DoubleClick += new System.EventHandler(this.buttonDateTime_Click);
            // 
            // toolStripTextBoxUST
            // 
            this.toolStripTextBoxUST.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripTextBoxUST.BackColor = System.Drawing.SystemColors.Info;
            this.toolStripTextBoxUST.ForeColor = System.Drawing.SystemColors.InfoText;
            this.toolStripTextBoxUST.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.toolStripTextBoxUST.Name = "toolStripTextBoxUST";
            this.toolStripTextBoxUST.ReadOnly = true;
            this.toolStripTextBoxUST.ShortcutsEnabled = false;
            this.toolStripTextBoxUST.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBoxUST.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolStripTextBoxUST.ToolTipText = "Текущая группа уставок в устройстве";
            this.toolStripTextBoxUST.DoubleClick += new System.EventHandler(this.buttonCNF_GUS_Click);
            // 
            // priroVia_DZ
            // 
            this.priroVia_DZ.BlockAnalogValuesUpdate = true;
            this.priroVia_DZ.Channel = null;
            this.priroVia_DZ.InfoQuery = false;
            this.priroVia_DZ.ResponseTime = 45;
            // 
            // readerRom
            // 
            this.readerRom.Address = ((uint)(0u));
            this.readerRom.Bytes = 0;
            this.readerRom.currentMap = null;
            this.readerRom.Dew = this.priroVia_DZ;
            this.readerRom.page = ((byte)(0));
            this.readerRom.ParentControl = this;
            // 
            // writerRom
            // 
            this.writerRom.currentMap = null;
            this.writerRom.DataArrays = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
            this.writerRom.Dew = this.priroVia_DZ;
            this.writerRom.page = ((byte)(0));
            this.writerRom.ParentControl = this;
            // 
            // read44ArrayDump
            // 
            this.read44ArrayDump.Address = ((uint)(0u));
            this.read44ArrayDump.Bytes = 0;
            this.read44ArrayDump.Dew = this.priroVia_DZ;
            this.read44ArrayDump.page = ((byte)(0));
            this.read44ArrayDump.EndRead += new System.EventHandler(this.read44ArrayDump_EndRead);
            // 
            // ftmDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 734);
            this.Controls.Add(this.mdiPanel);
            this.Controls.Add(this.tabControlToolMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(140, 0);
            this.Name = "ftmDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ftmDevice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ftmDevice_FormClosing);
            this.tabControlToolMenu.ResumeLayout(false);
            this.contextMenuStripHd.ResumeLayout(false);
            this.tabPageTI.ResumeLayout(false);
            this.tabPageTI.PerformLayout();
            this.toolStripTI.ResumeLayout(false);
            this.toolStripTI.PerformLayout();
            this.tabPageCNF.ResumeLayout(false);
            this.tabPageCNF.PerformLayout();
            this.toolStripCNF.ResumeLayout(false);
            this.toolStripCNF.PerformLayout();
            this.tabPageUST.ResumeLayout(false);
            this.tabPageUST.PerformLayout();
            this.toolStripUST.ResumeLayout(false);
            this.toolStripUST.PerformLayout();
            this.tabPageLogs.ResumeLayout(false);
            this.tabPageLogs.PerformLayout();
            this.toolStripLogs.ResumeLayout(false);
            this.toolStripLogs.PerformLayout();
            this.tabPageEngineering.ResumeLayout(false);
            this.tabPageEngineering.PerformLayout();
            this.toolStripEngineering.ResumeLayout(false);
            this.toolStripEngineering.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTelemetry)).EndInit();
            this.mdiPanel.ResumeLayout(false);
            this.mdiPanel.PerformLayout();
            this.menuStripMDI.ResumeLayout(false);
            this.menuStripMDI.PerformLayout();
            this.ResumeLayout(false);

        }

        IContainer components = null;
        /// <summary>
        /// Read from user settings at construction and again in RefreshMode. The value 64 shows the
        /// engineering tab and lets edit mode turn on without a password check.
        /// </summary>
        int mode = new sets.UserAppSetings().Mode;

        /// <summary>
        /// Set by the erase-oscillograms button. Requery retries ErraseOsc on each pass and clears
        /// the flag only when it succeeds.
        /// </summary>
        bool _erraseOsc = false;
        /// <summary>
        /// Set by refreshData. The next Requery pass forces an update and passes fUpdateUst to
        /// children, then clears it.
        /// </summary>
        bool _fUpdateAll = false;
        /// <summary>
        /// Per-pass force flag. When set, every digital-state and analog child counts as needing
        /// data without being asked. It is cleared at the end of each Requery.
        /// </summary>
        bool _fUpdate = false;
        bool isUpdate = false;
        /// <summary>
        /// Whether some open child needs analog or discrete data on this pass. The flags are
        /// collected in the first child loop so that each device read runs at most once per pass.
        /// </summary>
        bool _fA = false;
        bool _fD = false;

            /// <summary>
            /// Progress and state for the 16-page memory dump. It implements IBytesInfo so the
            /// progress form can show bytes done out of Bytes.
            /// </summary>
            private class ReadDump : IBytesInfo
            {
                int _readBytes = 0;
                string _err = "";

                public ReadDump()
                {
                    // 16 pages of 65,536 bytes each gives a total of 1,048,576 bytes.
                    Bytes = 16 * 65536;
                    reset();
                }
               
                public int Bytes { get; private set; }

                /// <summary>
                /// Bytes from finished pages plus progress inside the current one. For example, on
                /// page 3 with 1,000 bytes of it read, this returns 3 × 65,536 + 1,000 = 197,608.
                /// </summary>
                public int ProcessingBytes { get { return _readBytes + currBytes; } }

                public bool Processing { get; set; }
                /// <summary>
                /// Copied from read44ArrayDump.ProcessingBytes by syncReadDump on every pass while
                /// the dump runs.
                /// </summary>
                public int currBytes { get; set; }

                public byte page { get; private set; }

                /// <summary>
                /// Assigning any value, including the empty string in reset, also clears
                /// Processing. A write error therefore stops the dump chain.
                /// </summary>
                public string err
                {
                    get { return _err; }
                    set
                    {
                        _err = value;
                        Processing = false;
                    }
                }

                /// <summary>
                /// Called after each page is written. Below page 15 it moves on and adds a full
                /// page to the finished count. At page 15 it only clears Processing, so no 17th
                /// read is issued.
                /// </summary>
                public void next()
                {
                    if (page >= 15) Processing = false;
                    else
                    {
                        currBytes = 0; 
                        _readBytes +=  65536;
                        page++;
                    }
                }

                /// <summary>
                /// Sets err to empty, which clears Processing through the err setter. currBytes is
                /// left as is until syncReadDump overwrites it.
                /// </summary>
                public void reset()
                {
                    _readBytes = 0;
                    page = 0;
                    err = "";
                    Processing = false;
                }

            }

        ReadDump readDump = new ReadDump();
        /// <summary>
        /// Guards closing and nulling fileDump in closeFileDump.
        /// </summary>
        object keyLockFileDump = new object();

            private class ReadTelemetry : IBytesInfo
            {
                public ReadTelemetry()
                {
                    Processing = false;
                }

                public int Bytes { get { return 255; } }

                public int ProcessingBytes { get { return 0; } }

                public bool Processing { get; set; }

            }

        ReadTelemetry readTelemetry = new ReadTelemetry();
        /// <summary>
        /// Held while syncReadTelemetry refills tblF03H and while saveTelemetry clears the dataset
        /// at the end.
        /// </summary>
        object keyLockTelemetry = new object();


        /// <summary>
        /// Shared with child forms. Its onEdits property drives the write-menu state in
        /// info_PropertyChanged, and its EditModeChange event lets children toggle edit mode.
        /// </summary>
        ParentInfo info = new ParentInfo();
        /// <summary>
        /// Asks Requery to read the device password. editCheck_Changed waits for Requery to clear
        /// this flag before it compares passwords.
        /// </summary>
        bool fQueryPsw = false;

        /// <summary>
        /// Pending erase request that Requery carries out: eraseBytes bytes of eraseByte written at
        /// eraseAddress. An eraseBytes of -1 or lower means nothing is pending. eraseStriog is the
        /// caption shown if the user asks again while a request is pending.
        /// </summary>
        uint eraseAddress = 0;
        int eraseBytes = -1;
        byte eraseByte = 0;
        string eraseStriog = "";

        /// <summary>
        /// True between a child's StartSaveData and SaveData. timerVis skips configuration-change
        /// detection while it is set, so a save does not trigger its own refresh prompt.
        /// </summary>
        bool fStartSaveData = false;

        /// <summary>
        /// Last RunTimeInfo.UstIsUpdate value seen by timerVis. -1 means the next valid sample is
        /// taken as a new baseline without prompting.
        /// </summary>
        int _countUst = -1;
        /// <summary>
        /// Re-entry guard for refreshData. It also keeps timerVis from checking for changes while a
        /// refresh runs.
        /// </summary>
        bool _onRefreshData = true;

        /// <summary>
        /// Set while the auto-refresh question is on screen, so that later ticks do not open a
        /// second copy.
        /// </summary>
        bool fAutuRefreshMsg = false;

        /// <summary>
        /// Takes the device row (address, identity and Offline flag) and the communication channel.
        /// It builds the UI, binds the device and sets up the initial edit-off state.
        /// </summary>
        public ftmDevice(ds.dtDevicesRow row, IO.IChannel channel )
        {

            InitializeComponent();

            info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
            // Lets a child form toggle edit mode through the shared info object, using the same
            // path as the menu item.
            info.EditModeChange += new EventHandler(editToolStripMenuItem_Click);           

            Offline = row.Offline;
            priroVia_DZ.Address = row.Address;
            priroVia_DZ.Channel = channel;

            
            Text = "Адрес: " + priroVia_DZ.Address + ".  Устройство " + row.DEVNAME + " " + row.COD + "  SN " + row.SN.ToString() + "  ПО CPU " + row.VERCPU + "  ПО AI " + row.VERAI + " ПО PW" + row.VERPW;

            _sts = new sets.AppliFormSettings(this, new sets.dataFrmDevice() );
            // If the stored value is false, the CheckedChanged chain runs and hides the tab
            // toolbar immediately.
            toolMenuTool2StripMenuItem.Checked = ((sets.dataFrmDevice)_sts.Data).VisibleTabControlToolMenu;

            // Makes the first Requery pass read device info even if an earlier result exists.
            priroVia_DZ.InfoQuery = true;

            editToolStripComboBox.Items.Add(EDIT_ON);
            editToolStripComboBox.Items.Add(EDIT_OFF);
            // Selecting EDIT_OFF raises SelectedIndexChanged, which runs editCheck_Changed with
            // edit off. That sets info.onEdits to false and keeps the write-to-device items
            // disabled.
            editToolStripComboBox.SelectedIndex = 1;
            // Mono: поле ToolStripTextBox сужается до ширины пустого текста и больше не растёт
            toolStripTextBoxTime.TextBox.MinimumSize = toolStripTextBoxUST.TextBox.MinimumSize = new Size(140, 0);

            string txt;
            Font f;
            Bitmap img;
            Graphics gf;
            Size s;

            // A nonzero Offline value marks a virtual device. It gets an embossed caption drawn as
            // the panel background.
            if (Offline != 0)
            {
                txt = "   Виртуальное устройство  ";
                f = new Font(mdiPanel.Font.FontFamily, 32, FontStyle.Italic);
                // A 1×1 bitmap exists only to obtain a Graphics for measuring the caption in the
                // chosen font.
                img = new Bitmap(1, 1);
                gf = Graphics.FromImage(img);
                s = gf.MeasureString(txt, f).ToSize();

                // Three text heights tall, with the caption drawn in the middle band. The extra
                // pixel in each direction leaves room for the 1-pixel offset copy.
                img = new Bitmap(s.Width + 1, s.Height * 3 + 1);
                gf = Graphics.FromImage(img);
                // A lighter copy one pixel right and down, then a darker copy on top at the base
                // position, produces the raised look.
                gf.DrawString(txt, f, new SolidBrush(ControlPaint.Light(mdiPanel.BackColor, .25f)), 1, s.Height + 1);
                gf.DrawString(txt, f, new SolidBrush(ControlPaint.Dark(mdiPanel.BackColor, .25f)), 0, s.Height);
                gf.Save();
                mdiPanel.BackgroundImage = img;
            }

            RefreshMode();
        }
        
        /// <summary>
        /// Re-reads the user mode, which lets other code apply a changed setting. Mode 64 adds the
        /// engineering tab if it is missing. Any other mode removes it.
        /// </summary>
        internal void RefreshMode()
        {
            mode = new sets.UserAppSetings().Mode;
            if (mode == 64)
            {
                foreach (Control c in tabControlToolMenu.Controls)
                {
                    // The tab is already present, so adding it again is skipped.
                    if (c == tabPageEngineering) return;
                }
                tabControlToolMenu.Controls.Add(tabPageEngineering);
            }
            else
            {
               try
               {
                    tabControlToolMenu.Controls.Remove(tabPageEngineering);
               }
               catch { }
            }
        }

        /// <summary>
        /// One polling pass against the device. The result is true if any child, ROM job, dump or
        /// telemetry read reports progress on this pass, telling the caller that something changed.
        /// </summary>
        public bool Requery()
        {
            bool fUpdateUst = false;
            isUpdate = false;

            // A full refresh forces both the normal update and the setpoint update for this pass
            // only.
            if (_fUpdateAll)
            {
                fUpdateUst = true;
                _fUpdate = true;
            }
            else if (checkBoxAutoUpdate.Checked) 
                _fUpdate = true;
            

            // Device info is re-requested on every pass while InfoQuery is set or the last result
            // was not OK. InfoQuery is cleared only after a successful read.
            if (priroVia_DZ.InfoQuery || priroVia_DZ.Info.Result != Devices.QueryResults.OK)
                if (priroVia_DZ.getINFO().Result == Devices.QueryResults.OK)
                    priroVia_DZ.InfoQuery = false;

            // Carries out a log-erase request by writing eraseBytes copies of eraseByte with F66.
            // Only an OKQuery reply clears the request, so a failed write is retried on the next
            // pass.
            if (eraseBytes > 0)
            { 
                byte[] b = new byte[eraseBytes];
                for (int i = 0; i < eraseBytes; i++) b[i] = eraseByte;
                IO.ModBus_RTU.FunctionResult r = priroVia_DZ.F66(eraseAddress, b);
                if (r != null && r.Result == IO.ModBus_RTU.FunctionResults.OKQuery) eraseBytes = -1;
            }

            // Oscillogram erase is retried on every pass until ErraseOsc reports success.
            if (_erraseOsc && priroVia_DZ.ErraseOsc())
                _erraseOsc = false;

            // Refreshed on every pass. timerVis reads this data for the clock, setpoint group and
            // change counter.
            priroVia_DZ.RunTimeInfo.upbate();

            _fD = false;
            _fA = false;
            // Children can close while they are being enumerated. Any exception ends this loop
            // early without failing the pass.
            try // Если Form закрыли в момент обращения. 
            {

                foreach (Form frm in mdiPanel.MdiChildren)
                {
                    // The else belongs to the inner if: when an update is forced, the child is not
                    // asked; otherwise its own isRequery decides.
                    if (frm is IRequeryDigitalState)
                        if (_fUpdate)
                            _fD = true;
                        else
                            if (((IRequeryDigitalState)frm).isRequery())
                            _fD = true;                

                    if (frm is IRequeryAnalogValues)
                        if (_fUpdate)
                            _fA = true;
                        else
                            if (((IRequeryAnalogValues)frm).isRequery())
                            _fA = true;
                    

                    // These children do their own device exchange each pass. SRAM and AI tests add
                    // to the result through their sync value.
                    if (frm is frmProtectionState)
                        ((frmProtectionState)frm).rq();

                    if (frm is INFO.frmReadBytes)
                        ((INFO.frmReadBytes)frm).sync();

                    if (frm is INFO.Tests.frmSRAM)
                        if (((INFO.Tests.frmSRAM)frm).sync())
                            isUpdate = true;

                    if (frm is INFO.frmAI)
                        if (((INFO.frmAI)frm).sync())
                            isUpdate = true;

                }

            }
            catch { }

            // One analog and one discrete update serve all interested children. Both run before
            // the second loop so IRequeryForm.Requery sees fresh data.
            if (_fA) priroVia_DZ.ComplexValuesUpdate();
            if (_fD) priroVia_DZ.DiscreteSignals.upbate();

            try // Если Form закрыли в момент обращения. 
            {

                // Each requeryable child gets the forced-update flag and, during a full refresh,
                // the setpoint-update flag.
                foreach (Form frm in mdiPanel.MdiChildren)
                {
                    if (frm is IRequeryForm)
                    {
                        if (((IRequeryForm)frm).Requery(_fUpdate,fUpdateUst))
                        {
                            isUpdate = true;
                        }
                    }
                }

            }
            catch { }

            // Drives the asynchronous jobs one step each: ROM reader, ROM writer, memory dump and
            // telemetry read.
            if (readerRom.sync()) isUpdate = true;
            if (writerRom.sync()) isUpdate = true;

            if (syncReadDump()) isUpdate = true;
            if (syncReadTelemetry()) isUpdate = true;

            // Reads the password on every pass until the result is OK, then clears the request so
            // editCheck_Changed can continue.
            if (fQueryPsw)
            {
                priroVia_DZ.psw.upbate();
                if (priroVia_DZ.psw.Result == Devices.QueryResults.OK)
                    fQueryPsw = false;
            }

            // _fUpdateAll is cleared only after the pass that actually carried fUpdateUst to the
            // children.
            if (fUpdateUst)
            {
                _fUpdateAll = false;
                fUpdateUst = false;
            }

            _fUpdate = false;
            return isUpdate;
        }

        #region Обработка кнопок выбора экранов измерения и контроля

        /// <summary>
        /// Same pattern for every view button: if a form of this type is already open, activate it;
        /// otherwise create it as a child of the panel's MDI container and show it. This keeps at
        /// most one window per type.
        /// </summary>
        private void buttonAnalogValues_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(frmAnalogValues));
            if (frmFind == null)
            {
                // The measurement view gets only the device object; it reads its data through the
                // shared device updates.
                new frmAnalogValues(priroVia_DZ) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            }
            else
                MDIControl.Activate(frmFind);
        }

        private void buttonDI_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(frmDIs));
            if (frmFind == null)
                new frmDIs(priroVia_DZ) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            else
                MDIControl.Activate(frmFind);
        }

        private void buttonRL_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(frmRLs));
            if (frmFind == null)
                new frmRLs(priroVia_DZ) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            else
                MDIControl.Activate(frmFind);
        }

        private void buttonDV_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(formDVs));
            if (frmFind == null)
                new formDVs(priroVia_DZ) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            else
                MDIControl.Activate(frmFind);
        }

        private void buttonChart_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(chart.frmChart));
            if (frmFind == null)
                new chart.frmChart(priroVia_DZ) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            else
                MDIControl.Activate(frmFind);
        }

        private void buttonProtectionState_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(frmProtectionState));
            if (frmFind == null)
                new frmProtectionState(priroVia_DZ) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            else
                MDIControl.Activate(frmFind);
        }

        private void buttonDateTime_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(frmDateTime));
            // The date-and-time and oscilloscope windows also receive the shared info object.
            if (frmFind == null)
                new frmDateTime(priroVia_DZ, info) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            else
                MDIControl.Activate(frmFind);
        }

        private void toolStripButtonOscillogrf_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(MONITOR_PRIROVIA_DZ.Logs.frmOscilloscopeStart));
            if (frmFind == null)
                new MONITOR_PRIROVIA_DZ.Logs.frmOscilloscopeStart(priroVia_DZ, info) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            else
                MDIControl.Activate(frmFind);
        }

        #endregion

        /// <summary>
        /// Closes children one at a time. If a child is still undisposed after Close, for example
        /// because it cancelled its own closing, this form's close is cancelled and the remaining
        /// children stay open.
        /// </summary>
        private void ftmDevice_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Form frm in mdiPanel.MdiChildren)
            {
                try
                {
                    frm.Close();
                    if (!frm.IsDisposed)
                    {
                        e.Cancel = true;
                        return;
                    };
                }
                catch { };
            }

            // Stops a running dump so no further page is chained, then releases the dump file.
            if (readDump.Processing)
                readDump.Processing = false;

            closeFileDump();
        }

        private delegate void msgBoxDelegate(string meg);
        /// <summary>
        /// Shows a message box owned by this form. When called from a non-UI thread it re-invokes
        /// itself on the UI thread through Invoke.
        /// </summary>
        private void msgBox(string meg)
        {
            msgBoxDelegate md = new msgBoxDelegate(msgBox);
            if (InvokeRequired)
                this.Invoke(md, new object[] { meg });
            else
            {
                MessageBox.Show(this, meg, Text);
            }
        }



        /// <summary>
        /// Open only while a dump is being written. A non-null value blocks a second dump from
        /// starting.
        /// </summary>
        Stream fileDump = null;
        frmLoadData frmInfoDump = null;
        int du = 0;

        public byte Address
        {
            get { return priroVia_DZ.Address; }
        }

        /// <summary>
        /// Nonzero for a virtual device, as set from the device row in the constructor.
        /// </summary>
        public int Offline
        {
            get { return du; }
            private set { du = value; }
        }

        /// <summary>
        /// Runs when one page read finishes. It appends the page to the file; a write error sets
        /// err, which stops the chain. Otherwise it advances the tracker and, if pages remain,
        /// starts the next page with the same address and length.
        /// </summary>
        private void read44ArrayDump_EndRead(object sender, EventArgs e)
        {
            try
            {
                fileDump.Write(read44ArrayDump.Data, 0, read44ArrayDump.Data.Length);
            }
            catch (Exception ex)
            {
                readDump.err = ex.Message;
                return;
            }

            // After page 15 is written, next clears Processing, so the file ends with 16 page
            // reads.
            readDump.next();

            if (readDump.Processing)
            {
                read44ArrayDump.page = readDump.page;
                read44ArrayDump.onRead();
            }

        }

        /// <summary>
        /// While the dump runs, publishes the current page progress to readDump for the progress
        /// form and lets read44ArrayDump perform its pending step.
        /// </summary>
        bool syncReadDump()
        {
            if (readDump.Processing)
            {

                readDump.currBytes = read44ArrayDump.ProcessingBytes;
                return read44ArrayDump.sync();
            }
            
            return false;
        }

        /// <summary>
        /// Safe to call repeatedly: it does nothing once fileDump is null. Close errors are ignored
        /// so the field is always reset.
        /// </summary>
        void closeFileDump()
        {
            lock (keyLockFileDump)
            {
                if (fileDump != null)
                {
                    try { fileDump.Close(); }
                    catch { };
                    fileDump = null;
                }
            }
        }

        /// <summary>
        /// Dumps all 16 memory pages to a .bin file named from the device serial number and a
        /// timestamp. Reading advances through Requery while the modal progress dialog is shown.
        /// </summary>
        private void readAllDataPCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refuses to start while a dump is running or its file is still open.
            if (readDump.Processing || fileDump != null)
                return;
            
            saveFileDialogDump.FileName = string.Format("{0} SN{1}_{2}", "PRIROVIA-DZ".Trim(), priroVia_DZ.Info.SN, DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"));
            if (saveFileDialogDump.ShowDialog(this) == DialogResult.OK)
            {
                readDump.reset();
                fileDump = saveFileDialogDump.OpenFile();

                frmInfoDump = new frmLoadData(readDump, readAllDataPCToolStripMenuItem.Text, true);

                read44ArrayDump.reset();

                read44ArrayDump.page = 0;
                read44ArrayDump.Address = 0;
                read44ArrayDump.Bytes = 1024 * 64;

                // syncReadDump drives read44ArrayDump only while Processing is true, so the flag
                // is set before the first page is requested.
                readDump.Processing = true;
                read44ArrayDump.onRead();

                // Cancelling while pages remain stops the chain, closes the file and deletes the
                // partial file. A Cancel after completion falls through to the normal report.
                if (frmInfoDump.ShowDialog(this) == DialogResult.Cancel)
                {
                    if (readDump.Processing)
                    {
                        readDump.Processing = false;
                        closeFileDump();
                        if (File.Exists(saveFileDialogDump.FileName))
                        {
                            try { File.Delete(saveFileDialogDump.FileName); } catch { }
                        }
                        return;
                    }
                }

                closeFileDump();
                // An empty err means every page was written. Otherwise the stored error message is
                // shown.
                if (readDump.err == "")
                {
                    if (MessageBox.Show(this, "Данные успешно сохранены.\nОткрыть папку с файлом?", readAllDataPCToolStripMenuItem.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            Process.Start("explorer.exe", "/select, \""+saveFileDialogDump.FileName+"\"");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, readAllDataPCToolStripMenuItem.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                }
                else
                    MessageBox.Show(this, readDump.err, readAllDataPCToolStripMenuItem.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Reads the $UST and $CNF parameter areas from the device into a new table and saves it as
        /// a DiffGram XML .ust file, then offers to show the file in Explorer.
        /// </summary>
        private void readToolPCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog.FileName = string.Format("{0} SN{1} {2} {3}", "PRIROVIA-DZ".Trim(), priroVia_DZ.Info.SN, DateTime.Now.ToString("dd.MM.yyyy HH mm ss"), "Ustavki.ust");
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                dsMemory.tblROMDataTable table = new dsMemory.tblROMDataTable();
                // A false result means the memory map has no $UST or $CNF entries, which is
                // reported as a blocking error.
                if (!readerRom.ReadData(table, "$UST", "$CNF"))
                {
                    MessageBox.Show(this, "В карте памяти отсутствуют параметры $UST... и $CNF... Дальнейшая работа невозможна.", Text);
                    return;
                }

                // An unsuccessful read returns without a message and without writing the file.
                if (!readerRom.IsReadOK) return;

                try
                {
                    table.WriteXml(saveFileDialog.FileName, XmlWriteMode.DiffGram);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, readToolPCToolStripMenuItem.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (MessageBox.Show(this, "Данные успешно сохранены.\nОткрыть папку с файлом?", readToolPCToolStripMenuItem.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        Process.Start("explorer.exe", "/select, \"" + saveFileDialog.FileName + "\"");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, readToolPCToolStripMenuItem.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
        }

        /// <summary>
        /// Opens or activates the export window. The wait cursor covers only the form creation.
        /// </summary>
        private void readToolPCFromXMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            frmExport frmToXML = (frmExport)MDIControl.Find(mdiPanel.MdiChildren, typeof(frmExport));
            if (frmToXML == null)
            {
                frmToXML = new frmExport(priroVia_DZ) { MdiParent=mdiPanel.GetMDIContainer};
                frmToXML.Show();
            }
            else
                MDIControl.Activate(frmToXML);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Performs the pending telemetry request: 77 registers starting at 0xF100 read with F03.
        /// It returns true while the request is still outstanding and false once it is done or none
        /// is pending.
        /// </summary>
        bool syncReadTelemetry()
        {
            if (readTelemetry.Processing)
            { 

                IO.ModBus_RTU.FunctionResult r = priroVia_DZ.F03(0xF100, 77);

                // Processing is checked again because the dialog may have been cancelled during
                // the read. The reply must be exactly 1 + 2 + 77 × 2 + 2 = 159 bytes; any other
                // length leaves the request pending for the next pass.
                if (readTelemetry.Processing && r!= null && r.Result == IO.ModBus_RTU.FunctionResults.OKQuery && r.Data.Length == 1 + 2 + 77 * 2 + 2)
                {
                    lock (keyLockTelemetry)
                    {
                        dsTelemetry.tblF03H.Clear();

                        for (int i = 0; i < 77; i++)
                        {
                            dsTelemetry.tblF03HRow row = (dsTelemetry.tblF03HRow)dsTelemetry.tblF03H.NewRow();
                            // 61696 equals 0xF100, so each row holds its register address. For
                            // example, i = 5 gives address 61701 with bytes Data[13] and Data[14],
                            // since register data starts at offset 3.
                            row.adr = (ushort)(61696 + i);
                            row.data = new byte[] { r.Data[i*2+3], r.Data[i * 2 + 4] };
                            dsTelemetry.tblF03H.Rows.Add(row);
                        }

                        // Marks the rows as unchanged so the DiffGram written later holds them as
                        // plain current rows.
                        dsTelemetry.tblF03H.AcceptChanges();
                    }

                    // Clearing Processing signals success to saveTelemetry and lets the progress
                    // dialog finish.
                    readTelemetry.Processing = false;
                }

                return readTelemetry.Processing;
            }
            
            return false;
        }

        /// <summary>
        /// Saves one telemetry snapshot to a .tlm file. The request is raised here, carried out by
        /// syncReadTelemetry during Requery while the progress dialog is modal, and checked when
        /// the dialog closes.
        /// </summary>
        private void saveTelemetryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (readTelemetry.Processing)
                return;

            saveFileDialogTelemetry.FileName = string.Format("{0} SN{1}_{2}", "PRIROVIA-DZ".Trim(), priroVia_DZ.Info.SN, DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"));
            if (saveFileDialogTelemetry.ShowDialog(this) == DialogResult.OK)
            {
                dsTelemetry.Clear();

                readTelemetry.Processing = true;

                frmLoadData2 frmI = new frmLoadData2(readTelemetry, true, saveFileDialogTelemetry.Title, "");

                frmI.ShowDialog(this);
                frmI.Dispose();

                // Processing still set after the dialog closes means no valid reply arrived. The
                // request is withdrawn and nothing is saved.
                if (readTelemetry.Processing)
                    readTelemetry.Processing = false;
                else
                {

                   Cursor.Current = Cursors.WaitCursor;

                    try
                    {
                        dsTelemetry.WriteXml(saveFileDialogTelemetry.FileName, XmlWriteMode.DiffGram);
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(this, ex.Message, saveFileDialogTelemetry.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        dsTelemetry.Clear();
                        return;
                    }

                    Cursor.Current = Cursors.Default;

                    if (MessageBox.Show(this, "Данные успешно сохранены.\nОткрыть папку с файлом?", saveFileDialogTelemetry.Title, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            Process.Start("explorer.exe", "/select, \"" + saveFileDialogTelemetry.FileName + "\"");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, saveFileDialogTelemetry.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // The dataset is cleared under the telemetry lock in every outcome, so stale rows
                // do not carry into the next save.
                lock (keyLockTelemetry)
                {
                    dsTelemetry.Clear();
                }
            }
            
        }

        

        /// <summary>
        /// Writes factory settings from the default data file to the device after a warning. The
        /// default button is Cancel, so pressing Enter does not overwrite.
        /// </summary>
        private void saveDefToToolPCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Внимание!\nВ результате записи в устройство заводских уставок\nбудут утрачены все ранее внесенные изменения в настройки.",
                     "Запись заводских уставок", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                return;

            dsMemory.tblROMDataTable table = new dsMemory.tblROMDataTable();
            try
            {
                table.ReadXml(AppInf.DefDataPath + "PRIROVIA-DZ.us0");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Ошибка файла данных заводских настроек", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // Every row of the factory table is passed to writerRom. The write itself then
            // advances through Requery.
            writerRom.WriteData(table.Select(), false, true);

        }

        /// <summary>
        /// Loads a .ust table chosen by the user and sends all of its rows to the device. An
        /// unreadable file or an empty table is reported and nothing is written.
        /// </summary>
        private void saveToToolPCStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                dsMemory.tblROMDataTable table = new dsMemory.tblROMDataTable();
                try
                {
                    table.ReadXml(openFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Ошибка файла данных", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                if (table.Rows.Count == 0)
                {
                    MessageBox.Show(this, "Файл: " + openFileDialog.FileName + " не содержит уставок.", "Ошибка файла данных", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    writerRom.WriteData(table.Select(), false, true);


            } 
        }

        /// <summary>
        /// The import window edits device data, so it is subscribed to the save events like the
        /// configuration forms.
        /// </summary>
        private void saveXMLToToolPCSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmImport frmI = (frmImport)MDIControl.Find(mdiPanel.MdiChildren, typeof(frmImport));
            if (frmI == null)
            {

                frmI = new frmImport(priroVia_DZ, dsMemory, info) { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frmI);
                frmI.Show();
            }
            else
                MDIControl.Activate(frmI);
        }

        private void findRL_DI_VDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MONITOR_PRIROVIA_DZ.CNF.frmAnalysis frmA = (MONITOR_PRIROVIA_DZ.CNF.frmAnalysis)MDIControl.Find(mdiPanel.MdiChildren, typeof(MONITOR_PRIROVIA_DZ.CNF.frmAnalysis));
            if (frmA == null)
            {
                
                frmA = new MONITOR_PRIROVIA_DZ.CNF.frmAnalysis(priroVia_DZ, dsMemory, info) { MdiParent = mdiPanel.GetMDIContainer };
                frmA.Show();
            }
            else
                MDIControl.Activate(frmA);
        }

        /// <summary>
        /// Keeps the edit controls visible while edit mode is on, so it can always be switched off.
        /// With edit mode off, they show only when no child is active or the active child
        /// implements IEditData.
        /// </summary>
        private void mdiPanel_MdiChildActivate(object sender, EventArgs e)
        {
            if (editCheck)
            {
                if (!editToolStripComboBox.Visible) editToolStripComboBox.Visible = true;
                if (!editToolStripMenuItem.Visible) editToolStripMenuItem.Visible = true;
            }
            else
            {
                if (mdiPanel.ActiveMdiChild == null ||
               (!mdiPanel.ActiveMdiChild.IsDisposed && mdiPanel.ActiveMdiChild is IEditData))
                {
                    if (!editToolStripComboBox.Visible) editToolStripComboBox.Visible = true;
                    if (!editToolStripMenuItem.Visible) editToolStripMenuItem.Visible = true;
                }
                else
                {
                    if (editToolStripComboBox.Visible) editToolStripComboBox.Visible = false;
                    if (editToolStripMenuItem.Visible) editToolStripMenuItem.Visible = false;
                }
            }

        }

        /// <summary>
        /// Setting a different value changes the combo selection, which raises SelectedIndexChanged
        /// and re-enters editCheck_Changed.
        /// </summary>
        bool editCheck
        {
            get { return (string)editToolStripComboBox.SelectedItem == EDIT_ON; }
            set
            {
                if (editCheck != value)
                    editToolStripComboBox.SelectedItem = value ? EDIT_ON : EDIT_OFF;
            }
        }

        /// <summary>
        /// Turns edit mode on only after the entered password matches the one read from the device;
        /// mode 64 skips the check. Every path ends by copying the final state into info.onEdits,
        /// which enables or disables the write menu items.
        /// </summary>
        private void editCheck_Changed()
        {
            if (mode != 64)
            if (editCheck)
            {
                // Requests the password read before the input dialog opens, so Requery can fetch
                // it while the user types.
                fQueryPsw = true;

                frmPSW frm = new frmPSW(Text);
                frm.ShowDialog(this);

                if (frm.DialogResult == DialogResult.OK)
                {
                    // The loop is skipped if Requery has already cleared the flag. Otherwise each
                    // Retry waits 250 ms and checks again, and Cancel abandons edit mode.
                    while (fQueryPsw)
                    {
                        if (MessageBox.Show(this, "Не получен ответ от устройства.\nДля проверки пароля, повторить запрос к устройству?", Text, MessageBoxButtons.RetryCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Retry)
                            Thread.Sleep(250);
                        else
                        {
                            editCheck = false;
                            fQueryPsw = false;
                            info.onEdits = editCheck;
                            return;
                        }
                    }
                    
                    
                    string inPsw = "~";
                    // The entry is compared as a parsed integer, so "0042" becomes "42".
                    // Non-numeric text keeps "~", which matches only if the device password string
                    // is "~".
                    int i; if (int.TryParse(frm.maskedTextBox.Text, out i)) inPsw = i.ToString();

                    if (priroVia_DZ.psw.item.psw == inPsw)
                    {
                        fQueryPsw = false;
                        info.onEdits = editCheck;

                        return;
                    }

                    MessageBox.Show(this, "Неверно введен пароль устройства.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }

                // Reached on a wrong password or when the dialog was not confirmed. Resetting
                // editCheck re-enters this method with edit off.
                editCheck = false;
                fQueryPsw = false;
            }
            info.onEdits = editCheck;
        }


        /// <summary>
        /// Ties the three write-to-device menu items and the edit icon to info.onEdits. Values are
        /// assigned only when they differ.
        /// </summary>
        private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "onEdits")
            {
                if (saveToToolPCStripMenuItem.Enabled != info.onEdits)
                    saveToToolPCStripMenuItem.Enabled = info.onEdits;
                if (saveXMLToToolPCSToolStripMenuItem.Enabled != info.onEdits)
                    saveXMLToToolPCSToolStripMenuItem.Enabled = info.onEdits;
                if (saveDefToToolPCToolStripMenuItem.Enabled != info.onEdits)
                    saveDefToToolPCToolStripMenuItem.Enabled = info.onEdits;

                editToolStripMenuItem.Image = saveToToolPCStripMenuItem.Enabled ? Properties.Resources.EditInformationHS : Properties.Resources.EditInformationInactiveHS;
            }
        }

        
        /// <summary>
        /// Same find-or-create pattern for every configuration page. New forms get the shared
        /// dataset and info object and are subscribed through onIEditDataEvents, so their saves
        /// take part in refresh coordination.
        /// </summary>
        void buttonCNF_CST_Click(object sender, EventArgs e)
        {
            CNF.frmCST frm = (CNF.frmCST)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmCST));
            if (frm == null)
            {
                frm = new CNF.frmCST(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_RKL_Click(object sender, EventArgs e)
        {
            CNF.frmRKL frm = (CNF.frmRKL)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmRKL));
            if (frm == null)
            {
                frm = new CNF.frmRKL(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_IDI_Click(object sender, EventArgs e)
        {
            CNF.frmIDI frm = (CNF.frmIDI)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmIDI));
            if (frm == null)
            {
                frm = new CNF.frmIDI(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_OVD_Click(object sender, EventArgs e)
        {
            CNF.frmOLD frm = (CNF.frmOLD)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmOLD));
            if (frm == null)
            {
                frm = new CNF.frmOLD(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_NCV_Click(object sender, EventArgs e)
        {
            CNF.frmNCV frm = (CNF.frmNCV)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmNCV));
            if (frm == null)
            {
                frm = new CNF.frmNCV(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_ZCN_Click(object sender, EventArgs e)
        {
            CNF.frmZCN frm = (CNF.frmZCN)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmZCN));
            if (frm == null)
            {
                frm = new CNF.frmZCN(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_BK_Click(object sender, EventArgs e)
        {
            CNF.frmBK frm = (CNF.frmBK)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmBK));
            if (frm == null)
            {
                frm = new CNF.frmBK(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_CVV_Click(object sender, EventArgs e)
        {
            CNF.frmCVV frm = (CNF.frmCVV)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmCVV));
            if (frm == null)
            {
                frm = new CNF.frmCVV(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_OMP_Click(object sender, EventArgs e)
        {
            CNF.frmOMP frm = (CNF.frmOMP)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmOMP));
            if (frm == null)
            {
                frm = new CNF.frmOMP(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_GUS_Click(object sender, EventArgs e)
        {
            CNF.frmGUS frm = (CNF.frmGUS)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmGUS));
            if (frm == null)
            {
                frm = new CNF.frmGUS(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_KVT_Click(object sender, EventArgs e)
        {
            CNF.frmKVT frm = (CNF.frmKVT)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmKVT));
            if (frm == null)
            {
                frm = new CNF.frmKVT(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonCNF_OSC_Click(object sender, EventArgs e)
        {
            CNF.frmOSC frm = (CNF.frmOSC)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmOSC));
            if (frm == null)
            {
                frm = new CNF.frmOSC(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonLOGFL_AN_Click(object sender, EventArgs e)
        {
            CNF.frmLOGFL_AN frm = (CNF.frmLOGFL_AN)MDIControl.Find(mdiPanel.MdiChildren, typeof(CNF.frmLOGFL_AN));
            if (frm == null)
            {
                frm = new CNF.frmLOGFL_AN(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        /// <summary>
        /// Raised by a setpoint window when data is copied to another group. When neither cascade
        /// nor auto-refresh is enabled, only the open window of the target group is refreshed,
        /// since those modes refresh windows on their own.
        /// </summary>
        private void frmUst_CopyData(object sender, UST.frmUst.CopyDataEventArgs e)
        {
            if (!fCascadeRefresh && !fAutuRefresh)
            foreach (Form frm in mdiPanel.MdiChildren)
            {
                if (frm.GetType() == typeof(UST.frmUst))
                {
                    if (((UST.frmUst)frm).nGroup == e.NGroup)
                    {
                        ((UST.frmUst)frm).refreshData();
                        return;
                    }
                }
            }    
        }

        /// <summary>
        /// Reads the group number string from the sender's Tag, from either a toolbar item or a
        /// control. It activates that group's window if one is open, otherwise creates one and
        /// subscribes it to the save and copy events.
        /// </summary>
        void buttonUst_Click(object sender, EventArgs e)
        {
            string nGroup;
            if (sender is ToolStripItem)
                nGroup = (string)((ToolStripItem)sender).Tag;
            else
                nGroup = (string)((Control)sender).Tag;

            foreach (Form frm in mdiPanel.MdiChildren)
            {
                if (frm.GetType() == typeof(UST.frmUst))
                { 
                    if (((UST.frmUst)frm).nGroup == nGroup)
                    {
                        MDIControl.Activate(frm);
                        return;
                    }
                }
            }

            UST.frmUst frmU = new UST.frmUst(priroVia_DZ, info, nGroup) { MdiParent = mdiPanel.GetMDIContainer };
            onIEditDataEvents(frmU);
            frmU.CopyData += new EventHandler<UST.frmUst.CopyDataEventArgs>(frmUst_CopyData);
            frmU.Show();
        }

        /// <summary>
        /// Engineering windows use the same find-or-create pattern. Those that take the dataset and
        /// info object are subscribed to the save events.
        /// </summary>
        private void buttonINFO_Click(object sender, EventArgs e)
        {
            INFO.frmINFO frm = (INFO.frmINFO)MDIControl.Find(mdiPanel.MdiChildren, typeof(INFO.frmINFO));
            if (frm == null)
            {
                frm = new INFO.frmINFO(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonPSV_Click(object sender, EventArgs e)
        {
            INFO.frmPSV frm = (INFO.frmPSV)MDIControl.Find(mdiPanel.MdiChildren, typeof(INFO.frmPSV));
            if (frm == null)
            {
                frm = new INFO.frmPSV(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void buttonLNK_Click(object sender, EventArgs e)
        {
            INFO.frmLNK frm = (INFO.frmLNK)MDIControl.Find(mdiPanel.MdiChildren, typeof(INFO.frmLNK));
            if (frm == null)
            {
                frm = new INFO.frmLNK(priroVia_DZ, dsMemory, info)
                { MdiParent = mdiPanel.GetMDIContainer };
                onIEditDataEvents(frm);
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        /// <summary>
        /// The memory-read, SRAM-test and AI windows are not subscribed to save events. Requery
        /// drives them through their sync methods.
        /// </summary>
        private void toolStripButtonReadRom_Click(object sender, EventArgs e)
        {
            INFO.frmReadBytes frm = (INFO.frmReadBytes)MDIControl.Find(mdiPanel.MdiChildren, typeof(INFO.frmReadBytes));
            if (frm == null)
            {
                frm = new INFO.frmReadBytes(priroVia_DZ)
                { MdiParent = mdiPanel.GetMDIContainer };
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }        

        private void toolStripButtonTestSRAM_Click(object sender, EventArgs e)
        {
            MONITOR_PRIROVIA_DZ.INFO.Tests.frmSRAM frm = (MONITOR_PRIROVIA_DZ.INFO.Tests.frmSRAM)MDIControl.Find(mdiPanel.MdiChildren, typeof(MONITOR_PRIROVIA_DZ.INFO.Tests.frmSRAM));
            if (frm == null)
            {
                frm = new MONITOR_PRIROVIA_DZ.INFO.Tests.frmSRAM(priroVia_DZ)
                { MdiParent = mdiPanel.GetMDIContainer };
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        private void toolStripButtonAI_Click(object sender, EventArgs e)
        {
            MONITOR_PRIROVIA_DZ.INFO.frmAI frm = (MONITOR_PRIROVIA_DZ.INFO.frmAI)MDIControl.Find(mdiPanel.MdiChildren, typeof(MONITOR_PRIROVIA_DZ.INFO.frmAI));
            if (frm == null)
            {
                frm = new MONITOR_PRIROVIA_DZ.INFO.frmAI(priroVia_DZ)
                { MdiParent = mdiPanel.GetMDIContainer };
                frm.Show();
            }
            else
                MDIControl.Activate(frm);
        }

        /// <summary>
        /// Bold text marks edit-on. Afterwards the mode change is applied, and focus moves off the
        /// combo to the panel.
        /// </summary>
        private void editToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((string)editToolStripComboBox.SelectedItem == EDIT_ON && editToolStripComboBox.Font.Style != FontStyle.Bold)
                editToolStripComboBox.Font = new Font(editToolStripComboBox.Font, FontStyle.Bold);
            else if ((string)editToolStripComboBox.SelectedItem != EDIT_ON && editToolStripComboBox.Font.Style != FontStyle.Regular)
                editToolStripComboBox.Font = new Font(editToolStripComboBox.Font, FontStyle.Regular);

            editCheck_Changed();
            mdiPanel.Focus();

            
        }

        /// <summary>
        /// Shared by the menu item and by info.EditModeChange. The toggle goes through editCheck,
        /// so the password check still applies.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editCheck = !editCheck;
        }

        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mdiPanel.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mdiPanel.LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Children with unsaved edits are restored and activated before closing so their own
        /// prompt is visible. The loop stops at the first child that stays open.
        /// </summary>
        private void closeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {

            foreach (Form frm in mdiPanel.MdiChildren)
            {
                try
                {
                    if (frm is IEditData)
                        if (((IEditData)frm).isEdit)
                        {
                            if (frm.WindowState != FormWindowState.Normal)
                                frm.WindowState = FormWindowState.Normal;
                            frm.Activate();
                        }

                    frm.Close();
                    if(! frm.IsDisposed)
                        return;
                }
                catch
                {
                };
            }
        }

        /// <summary>
        /// An already open log window is activated only if it is not the active child already.
        /// </summary>
        private void buttonLogErr_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(Logs.frmLogErr));
            if (frmFind == null)
            {
                new Logs.frmLogErr(priroVia_DZ) { MdiParent = mdiPanel.GetMDIContainer, }.Show();
            }
            else if (mdiPanel.ActiveMdiChild?.GetType() != typeof(Logs.frmLogErr))
                MDIControl.Activate(frmFind);
        }

        private void buttonLogEvents_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(Logs.frmLogEvent));
            if (frmFind == null)
                new Logs.frmLogEvent(priroVia_DZ) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            else
                if (mdiPanel.ActiveMdiChild?.GetType() != typeof(Logs.frmLogEvent))
                    MDIControl.Activate(frmFind);
        }

        private void buttonOscillograms_Click(object sender, EventArgs e)
        {
            Form frmFind = MDIControl.Find(mdiPanel.MdiChildren, typeof(Logs.frmLogOscillograms));
            if (frmFind == null)
                new Logs.frmLogOscillograms(priroVia_DZ) { MdiParent = mdiPanel.GetMDIContainer }.Show();
            else
                if (mdiPanel.ActiveMdiChild?.GetType() != typeof(Logs.frmLogOscillograms))
                    MDIControl.Activate(frmFind);
        }

        /// <summary>
        /// Queues the alarm-log erase as two zero bytes at 65,536 plus the map address of
        /// $LOGFL_RECORDSAMOUNT; for example, a map address of 256 gives 65,792. While a previous
        /// request is pending, it only shows a busy message.
        /// </summary>
        private void buttonEraseLogErr_Click(object sender, EventArgs e)
        {
            if (eraseBytes > 0)
                MessageBox.Show(this, "Выполнение …", eraseStriog);
            else if (MessageBox.Show(this, "Данное действие приведет к потере всей информации об авариях устройства.\nСтереть журнал аварий?",
                    "Стереть журнал аварий", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                eraseStriog = "Стирание журнала аварий …";
                eraseAddress = 65536u + MONITOR_PRIROVIA_DZ.Devices.curConfig.map1.getItem("$LOGFL_RECORDSAMOUNT").Address;
                eraseByte = 0;
                eraseBytes = 2;
            }
        }

        /// <summary>
        /// Same queueing as the alarm log, targeting the event-log record count.
        /// </summary>
        private void buttonEraseLogEvents_Click(object sender, EventArgs e)
        {
            if (eraseBytes > 0)
                MessageBox.Show(this, "Выполнение …", eraseStriog);
            else if (MessageBox.Show(this, "Данное действие приведет к потере всей информации о событиях устройства.\nСтереть журнал событий?",
                     "Стереть журнал событий", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                eraseStriog = "Стирание журнала событий …";
                eraseAddress = 65536u + MONITOR_PRIROVIA_DZ.Devices.curConfig.map1.getItem("$LOGEV_RECORDSAMOUNT").Address;
                eraseByte = 0;
                eraseBytes = 2;
            }
        }

        /// <summary>
        /// Queues the oscillogram erase for Requery, or reports that it is still running.
        /// </summary>
        private void toolStripButtonEraseOscillograms_Click(object sender, EventArgs e)
        {
            if (_erraseOsc)
                MessageBox.Show(this, "Выполнение …", "Стирание сохраненных осциллограмм ...");
            else if (MessageBox.Show(this, "Данное действие приведет к потере всх сохраненных, в устройстве, осциллограмм.\nСтереть осциллограммы?",
                     "Стирание осциллограмм", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                _erraseOsc = true;
        }

        /// <summary>
        /// The context-menu item and the options-menu item mirror each other. Opening the context
        /// menu syncs its check with the real visibility, its change is copied to the options item,
        /// and that item sets the toolbar visibility.
        /// </summary>
        private void contextMenuStripHd_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            toolMenuToolStripMenuItem.Checked = tabControlToolMenu.Visible;
        }

        private void toolMenuToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            toolMenuTool2StripMenuItem.Checked = toolMenuToolStripMenuItem.Checked;
        }

        private void toolMenuTool2StripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            tabControlToolMenu.Visible = toolMenuTool2StripMenuItem.Checked;
        }


        /// <summary>
        /// Saves toolbar visibility into the form settings. The null check covers calls made before
        /// the constructor assigns _sts.
        /// </summary>
        private void tabControlToolMenu_VisibleChanged(object sender, EventArgs e)
        {
            if (_sts != null && ((sets.dataFrmDevice)_sts.Data).VisibleTabControlToolMenu != tabControlToolMenu.Visible)
                ((sets.dataFrmDevice)_sts.Data).VisibleTabControlToolMenu = tabControlToolMenu.Visible;
        }

        /// <summary>
        /// Refreshes every open edit form except the sender. A form with unsaved changes is
        /// activated and asked: Yes saves it and restarts the whole pass with no sender excluded,
        /// No discards by reloading, Cancel stops the pass.
        /// </summary>
        void refreshDataR(object sender)
        {
            foreach (Form frm in mdiPanel.MdiChildren)
            {
                if(frm != null && !frm.IsDisposed)
                    if (frm is IEditData && frm != sender)
                        if (((IEditData)frm).isEdit)
                        {
                           MDIControl.Activate(frm);
                           DialogResult res = MessageBox.Show(this,  "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!\n" +
                                                                "Записать в устройство эти изменения?", frm.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            switch (res)
                            { 
                                case DialogResult.Yes:
                                    ((IEditData)frm).saveData();
                                    refreshDataR(null);
                                    return;
                                case DialogResult.No:
                                    ((IEditData)frm).refreshData();
                                    break;
                                default:
                                    return;
                            }
                        }
                        else
                            ((IEditData)frm).refreshData();
            }
        }



        /// <summary>
        /// Runs one coordinated refresh at a time. It marks a full update for the next Requery,
        /// reloads log windows when all is set, resets the change counter baseline so timerVis does
        /// not prompt for this same change, and ends any pending save state.
        /// </summary>
        void refreshData(object sender, bool all = false)
        {
            if (_onRefreshData)
            {
                _onRefreshData = false;
                refreshDataR(sender);

                _fUpdateAll = true;

                if (all)
                {
                    foreach (Form frm in mdiPanel.MdiChildren)
                    {
                        if (frm is Logs.IReadInfo)
                            ((Logs.IReadInfo)frm).refreshData();
                    }
                }




                _countUst = -1;
                _onRefreshData = true;

                fStartSaveData = false;
            }
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            refreshData(null, true);
        }

        /// <summary>
        /// StartSaveData pauses change detection, and SaveData decides whether other windows get
        /// refreshed.
        /// </summary>
        void onIEditDataEvents(IEditData frm)
        {
            frm.StartSaveData += new EventHandler(subForm_StartSaveData);
            frm.SaveData += new EventHandler(subForm_SaveData);
        }

        void subForm_StartSaveData(object sender, EventArgs e)
        {
            fStartSaveData = true;
        }

        /// <summary>
        /// In cascade mode, one window's save refreshes all the others. Otherwise, with at most one
        /// child open, the counter is re-baselined so the form's own save does not trigger the
        /// auto-refresh question.
        /// </summary>
        void subForm_SaveData(object sender, EventArgs e)
        { 
            if(fCascadeRefresh)
                refreshData(sender, false);
            else
            {
                if (mdiPanel.MdiChildren.Length < 2) 
                    _countUst = -1;

                fStartSaveData = false;
                
            }
            
        }

        /// <summary>
        /// Reads and writes a checkbox on the parent window, so this form must have an MDImein as
        /// its MdiParent.
        /// </summary>
        bool fCascadeRefresh
        {
            get { return ((MDImein)this.MdiParent).cascadeRefresh.Checked; }
            set { ((MDImein)this.MdiParent).cascadeRefresh.Checked = value; }
        }

        bool fAutuRefresh
        {
            get { return ((MDImein)this.MdiParent).autuRefresh.Checked; }
            set { ((MDImein)this.MdiParent).autuRefresh.Checked = value; }
        }

        /// <summary>
        /// Runs every 500 ms. It compares the device change counter with the stored baseline and
        /// shows the clock and setpoint group, or a no-link state.
        /// </summary>
        private void timerVis_Tick(object sender, EventArgs e)
        {
            
            // Change detection runs only when no refresh or save is in progress and runtime info
            // is valid.
            if (_onRefreshData && !fStartSaveData && priroVia_DZ.RunTimeInfo.Result == Devices.QueryResults.OK)
            {
                int UstIsUpdate = priroVia_DZ.RunTimeInfo.UstIsUpdate;
                // The first valid sample after a reset becomes the baseline without a prompt. A
                // later difference stores the new value and may ask once; for example, a stored 7
                // and a reported 8 prompts, then stores 8.
                if (_countUst != UstIsUpdate)
                    if (_countUst < 0)
                        _countUst = UstIsUpdate;
                    else
                    {
                        _countUst = UstIsUpdate;
                        
                        if (fAutuRefresh && !fAutuRefreshMsg && mdiPanel.ActiveMdiChild != null)
                        {
                            fAutuRefreshMsg = true;
                            switch (MessageBox.Show(this, "Изменилась конфигурация устройства, обновить открытые окна?\n\nЧтобы не выводить это сообщение нажмите кнопку «Отмена».", 
                                                        Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information))
                            {
                                case DialogResult.Yes:
                                    refreshData(null);
                                    break;
                                // Cancel turns auto-refresh off; No only dismisses this one
                                // change.
                                case DialogResult.Cancel:
                                    fAutuRefresh = false;
                                    break;
                            }
                            fAutuRefreshMsg = false;
                        }
                    }
            }

            // Text and font are assigned only when they differ. Each field is padded to two
            // digits, so the clock reads like 05.03.21 09:07:04.
            if (priroVia_DZ.RunTimeInfo.Result == Devices.QueryResults.OK)
            {
                string s = priroVia_DZ.RunTimeInfo.CurrentUst.ToString() + "-я гр. уст.";
                if (toolStripTextBoxUST.Text != s)
                    toolStripTextBoxUST.Text = s;
                if (toolStripTextBoxUST.Font.Bold)
                    toolStripTextBoxUST.Font = new Font(toolStripTextBoxUST.Font, FontStyle.Regular);

                s = priroVia_DZ.RunTimeInfo.Day.ToString("00") + "." +
                priroVia_DZ.RunTimeInfo.Month.ToString("00") + "." +
                priroVia_DZ.RunTimeInfo.Year.ToString("00") + " " +
                priroVia_DZ.RunTimeInfo.Hour.ToString("00") + ":" +
                priroVia_DZ.RunTimeInfo.Minute.ToString("00") + ":" +
                priroVia_DZ.RunTimeInfo.Second.ToString("00");

                if (toolStripTextBoxTime.Text != s) toolStripTextBoxTime.Text = s;
                
            }
            else
            {
                // Bold "Нет связи" replaces the setpoint text while runtime info is not OK. The
                // clock keeps its last value.
                if (toolStripTextBoxUST.Text != "Нет связи")
                    toolStripTextBoxUST.Text = "Нет связи";
                if (!toolStripTextBoxUST.Font.Bold)
                    toolStripTextBoxUST.Font = new Font(toolStripTextBoxUST.Font, FontStyle.Bold);
            }

        }
    
        }
}
