/*
 * Shows four digital-input check boxes whose labels carry each input's module version, opens an
 * MDI child window for every checked input, and reloads input settings from the device memory map.
 * A 500 ms timer relabels the boxes from vDIs and runs reLoad whenever _fUpdate is set. Requery,
 * called from outside through IRequeryDigitalState, refills vDIs from the device every eleventh
 * call and sets _fUpdate when a full update is asked for. reLoad reads parameters through
 * readerRom into dsMemory, builds dsReport.tblDI, hands it to each input of the device and asks
 * every open child to requery. Check box states persist between sessions through sets.StateDI.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;
using MONITOR_PRIROVIA_DZ.Analysis;

namespace MONITOR_PRIROVIA_DZ
{
    public class frmDIs : Form, IRequeryDigitalState, IRequeryForm
    {

        protected PRIROVIA_DZ _dev;
        protected sets.AppliFormSettings _sts;
        private formDI frmDI1;
        private formDI frmDI2;
        private formDI frmDI3;
        private formDI frmDI4;

        private Panel panelHed;
        private GroupBox groupBox1;
        private CheckBox checkBoxDI4;
        private CheckBox checkBoxDI3;
        private CheckBox checkBoxDI2;
        private CheckBox checkBoxDI1;
        private Ex.MdiPanel mdiPanelDIs;
        private Devices.dsMemory dsMemory;
        private ReaderRom readerRom;
        private Timer timer;
        private Analysis.dsReport dsReport;

        /// <summary>
        /// One version byte per input, as last read from the device; it stays 0xff until the first
        /// accepted reply, and timer_Tick shows that as " X".
        /// </summary>
        private byte[] vDIs = new byte[]{0xff, 0xff, 0xff, 0xff};
        /// <summary>
        /// Empty until frmDIs_Load fills it; timer_Tick indexes it 0 to 3, so the timer must not
        /// start before that.
        /// </summary>
        private CheckBox[] checkBoxDIs = new CheckBox[0];
        /// <summary>
        /// Starts at MAX_fUpdateV so the very first Requery reads the versions at once instead of
        /// waiting ten calls.
        /// </summary>
        private int fUpdateV = MAX_fUpdateV;
        /// <summary>
        /// True at start so the first timer tick runs reLoad; Requery sets it again when updateAll
        /// is passed.
        /// </summary>
        private bool _fUpdate = true;

        /// <summary>Индикатор <c>reLoad</c> для одной попытки</summary>
        private bool fOnReLoad = false;

        /// <summary>
        /// Guards fOnReLoad so two reLoad calls cannot both pass the check.
        /// </summary>
        private object keyLokc = new object();
        private const string TXT_DI = "DI";
        private const string TXT_DI_ERR = " X";
        private const string TXT_DI_VM = " (v0.0~)";

        private const int MAX_fUpdateV = 10;

        private System.ComponentModel.IContainer components = null;

        #region "Созданные события и методы"

        public frmDIs(PRIROVIA_DZ dev)
        {
            InitializeComponent();
            this._dev = dev;
            this._sts = new sets.AppliFormSettings(this, new sets.dataFrmDIs());
            // InitializeComponent sets readerRom.Dew to null, so the device must be assigned after
            // it.
            this.readerRom.Dew = this._dev;
        }

        /// <summary>
        /// Checking opens one child window for DI1 inside the MDI panel; unchecking closes it and
        /// drops the reference so the next check builds a fresh one. The child's FormClosed
        /// unchecks the box, so closing the child from its own window also runs the else branch.
        /// The handlers for DI2 to DI4 follow the same pattern.
        /// </summary>
        private void checkBoxDI1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxDI1.Checked)
            {
                if (this.frmDI1 == null)
                {
                    this.frmDI1 = new formDI(1, this._dev.DiscreteSignals.DI1, new sets.dataFrmDI1());
                    this.frmDI1.MdiParent = this.mdiPanelDIs.MdiContainer;
                    this.frmDI1.FormClosed += new FormClosedEventHandler(this.frmDI1_FormClosed);
                    this.frmDI1.Show();
                }
            }
            else
            {
                if (this.frmDI1 != null)
                {
                    if (!this.frmDI1.IsDisposed)
                        this.frmDI1.Close();
                    this.frmDI1 = null;
                }
            }
        }

        private void checkBoxDI2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxDI2.Checked)
            {
                if (this.frmDI2 == null)
                {
                    this.frmDI2 = new formDI(2, this._dev.DiscreteSignals.DI2, new sets.dataFrmDI2());
                    this.frmDI2.MdiParent = this.mdiPanelDIs.MdiContainer;
                    this.frmDI2.FormClosed += new FormClosedEventHandler(this.frmDI2_FormClosed);
                    this.frmDI2.Show();
                }
            }
            else
            {
                if (this.frmDI2 != null)
                {
                    if (!this.frmDI2.IsDisposed)
                        this.frmDI2.Close();
                    this.frmDI2 = null;
                }
            }
        }

        private void checkBoxDI3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxDI3.Checked)
            {
                if (this.frmDI3 == null)
                {
                    this.frmDI3 = new formDI(3, this._dev.DiscreteSignals.DI3, new sets.dataFrmDI3());
                    this.frmDI3.MdiParent = this.mdiPanelDIs.MdiContainer;
                    this.frmDI3.FormClosed += new FormClosedEventHandler(this.frmDI3_FormClosed);
                    this.frmDI3.Show();
                }
            }
            else
            {
                if (this.frmDI3 != null)
                {
                    if (!this.frmDI3.IsDisposed)
                        this.frmDI3.Close();
                    this.frmDI3 = null;
                }
            }
        }

        private void checkBoxDI4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxDI4.Checked)
            {
                if (this.frmDI4 == null)
                {
                    this.frmDI4 = new formDI(4, this._dev.DiscreteSignals.DI4, new sets.dataFrmDI4());
                    this.frmDI4.MdiParent = this.mdiPanelDIs.MdiContainer;
                    this.frmDI4.FormClosed += new FormClosedEventHandler(this.frmDI4_FormClosed);
                    this.frmDI4.Show();
                }
            }
            else
            {
                if (this.frmDI4 != null)
                {
                    if (!this.frmDI4.IsDisposed)
                        this.frmDI4.Close();
                    this.frmDI4 = null;
                }
            }
        }

        /// <summary>
        /// Keeps the check box in step with a child closed from its own window; the CheckedChanged
        /// it fires clears frmDI1.
        /// </summary>
        private void frmDI1_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.checkBoxDI1.Checked = false;
        }

        private void frmDI2_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.checkBoxDI2.Checked = false;
        }

        private void frmDI3_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.checkBoxDI3.Checked = false;
        }

        private void frmDI4_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.checkBoxDI4.Checked = false;
        }

        /// <summary>
        /// Setting Checked here fires the CheckedChanged handlers, so inputs saved as shown reopen
        /// their child windows at load.
        /// </summary>
        private void frmDIs_Load(object sender, EventArgs e)
        {
            sets.StateDI di = new sets.StateDI();
            this.checkBoxDI1.Checked = di.DI1;
            this.checkBoxDI2.Checked = di.DI2;
            this.checkBoxDI3.Checked = di.DI3;
            this.checkBoxDI4.Checked = di.DI4;

            this.checkBoxDIs = new CheckBox[]
            {
                checkBoxDI1, checkBoxDI2, checkBoxDI3, checkBoxDI4
            };

            // Started last: its first tick already needs checkBoxDIs filled, and it runs reLoad
            // because _fUpdate starts true.
            this.timer.Start();
        }

        private void frmDIs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopped first so no tick runs reLoad or relabels the boxes once the window is
            // closed.
            this.timer.Stop();
            sets.StateDI di = new sets.StateDI()
            {
                DI1 = this.checkBoxDI1.Checked,
                DI2 = this.checkBoxDI2.Checked,
                DI3 = this.checkBoxDI3.Checked,
                DI4 = this.checkBoxDI4.Checked
            };
            di.Save();
        }

        #endregion

        #region IRequeryDigitalState

        /// <summary>
        /// Returns true while any detail window is shown or readerRom.sync() reports true. fUpdateV
        /// runs 10, 0, 1, … 9, 10, so the version bytes are read on the first call and then on
        /// every eleventh.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool result = false;

            // Only raises the flag; the reload itself runs on the next timer tick, on the UI
            // thread.
            if (updateAll) this._fUpdate = true;

            if (this.checkBoxDI1.Checked || this.checkBoxDI2.Checked || this.checkBoxDI3.Checked
                || this.checkBoxDI4.Checked) result = true;

            if (this.readerRom.sync()) result = true;

            if (this.fUpdateV == MAX_fUpdateV)
            {
                this.fUpdateV = 0;

                FunctionResult fr = this._dev.F03(0xF153, 2, DeviceBase.DEFAULT_RESPONSE_TIME);
                // Only a reply of exactly 9 bytes is accepted; its bytes 3 to 6 become the four
                // version bytes, one per input, otherwise the previous values stay.
                if (fr != null && fr.Result == FunctionResults.OKQuery && fr.Data.Length == 9) Array.Copy(fr.Data, 3, this.vDIs, 0, 4);
            }
            else this.fUpdateV++;

            return result;
        }

        public bool isRequery()
        {
            return this.checkBoxDI1.Checked || this.checkBoxDI2.Checked || this.checkBoxDI3.Checked
                || this.checkBoxDI4.Checked;
        }

        #endregion

        /// <summary>
        /// Rebuilds the input settings from the device memory map and pushes them to the four
        /// inputs and their open windows, one run at a time.
        /// </summary>
        private void reLoad()
        {
            bool allowReLoad = true;
            bool l;

            // есть ли запущенные потоки чтения
            lock (this.keyLokc)
            {
                // A second call while one is running returns at once instead of waiting.
                if (this.fOnReLoad) allowReLoad = false;
                else this.fOnReLoad = true;
            }
            if (!allowReLoad) return;

            // Both tables are emptied first so rows from the previous read don't mix with the new
            // ones.
            this.dsMemory.tblBitMap.Clear();
            this.dsMemory.tblROM.Clear();

            // Only entries with the $UST_ and $CNF_ prefixes are read; without them the message
            // tells the user that work cannot go on.
            if (!this.readerRom.ReadData(this.dsMemory.tblROM, "$UST_", "$CNF_", -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры $UST_*, и $CNF_* ... Дальнейшая работа невозможна.", this.Text);
                lock (this.keyLokc) this.fOnReLoad = false;
                return;
            }
            if (!this.readerRom.IsReadOK) { lock (this.keyLokc) this.fOnReLoad = false; return; }

            // Order matters from here: tblBitMap is built from tblROM, tblDI from the whole
            // dsMemory, and each input takes its settings from tblDI.
            Cursor.Current = Cursors.WaitCursor;

            // загрузка карты
            this.dsMemory.tblBitMap.Load(this.dsMemory.tblROM, 0);
            // загрузка данных в отчёт
            this.dsReport.tblDI.Load(this.dsMemory);
            // обновление параметров ДИ
            this._dev.DiscreteSignals.DI1.UpdateSets(this.dsReport.tblDI);
            this._dev.DiscreteSignals.DI2.UpdateSets(this.dsReport.tblDI);
            this._dev.DiscreteSignals.DI3.UpdateSets(this.dsReport.tblDI);
            this._dev.DiscreteSignals.DI4.UpdateSets(this.dsReport.tblDI);

            // обновление дочерних форм
            Form[] chs = this.mdiPanelDIs.MdiChildren;
            // A child that throws is skipped so the remaining children still refresh.
            foreach (Form ch in chs)
                try
                {
                    if (ch is IRequeryForm) ((IRequeryForm) ch).Requery(true, true);
                }
                catch 
                { }
            Cursor.Current = Cursors.Default;

            this._fUpdate = false;

            l = false;
            try
            {
                // The ref-flag form of Monitor.Enter lets the finally block release the lock only
                // when it was really taken.
                System.Threading.Monitor.Enter(this.keyLokc, ref l);
                this.fOnReLoad = false;
            }
            finally
            {
                if (l) System.Threading.Monitor.Exit(this.keyLokc);
            }
        }

        /// <summary>
        /// Relabels each box from vDIs: for the third box a byte of 2 gives "DI3 (v0.3)" in normal
        /// colour, while 7 or more, including the initial 0xff, gives "DI3 X" greyed. Text and
        /// colour are set only when the text changes, which avoids needless repaints.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            string nText;
            Color nColor;

            for (int i = 0; i < 4; i++)
            {
                nText = TXT_DI + (i + 1).ToString();
                if (this.vDIs[i] < 7)
                {
                    nText += TXT_DI_VM.Replace("~", (this.vDIs[i] + 1).ToString());
                    nColor = SystemColors.ControlText;
                }
                else
                {
                    nText += TXT_DI_ERR;
                    nColor = SystemColors.ControlDark;
                }
                if (this.checkBoxDIs[i].Text != nText)
                {
                    this.checkBoxDIs[i].Text = nText;
                    this.checkBoxDIs[i].ForeColor = nColor;
                }
            }

            // Cleared before the call so one request leads to exactly one reload.
            if (this._fUpdate)
            {
                this._fUpdate = false;
                this.reLoad();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDIs));
            this.panelHed = new Panel();
            this.groupBox1 = new GroupBox();
            this.checkBoxDI4 = new CheckBox();
            this.checkBoxDI3 = new CheckBox();
            this.checkBoxDI2 = new CheckBox();
            this.checkBoxDI1 = new CheckBox();
            this.dsMemory = new Devices.dsMemory();
            this.timer = new Timer(this.components);
            this.dsReport = new Analysis.dsReport();
            this.mdiPanelDIs = new Ex.MdiPanel();
            this.readerRom = new ReaderRom();
            this.panelHed.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHed
            // 
            this.panelHed.Controls.Add(this.groupBox1);
            this.panelHed.Dock = DockStyle.Top;
            this.panelHed.Location = new Point(0, 0);
            this.panelHed.Name = "panelHed";
            this.panelHed.Size = new Size(486, 61);
            this.panelHed.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxDI4);
            this.groupBox1.Controls.Add(this.checkBoxDI3);
            this.groupBox1.Controls.Add(this.checkBoxDI2);
            this.groupBox1.Controls.Add(this.checkBoxDI1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(350, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Отображение";
            // 
            // checkBoxDI4
            // 
            this.checkBoxDI4.AutoSize = true;
            this.checkBoxDI4.Location = new Point(261, 19);
            this.checkBoxDI4.Name = "checkBoxDI4";
            this.checkBoxDI4.RightToLeft = RightToLeft.Yes;
            this.checkBoxDI4.Size = new Size(79, 17);
            this.checkBoxDI4.TabIndex = 0;
            this.checkBoxDI4.Text = "DI4 (v0.00)";
            this.checkBoxDI4.UseVisualStyleBackColor = true;
            this.checkBoxDI4.CheckedChanged += new EventHandler(this.checkBoxDI4_CheckedChanged);
            // 
            // checkBoxDI3
            // 
            this.checkBoxDI3.AutoSize = true;
            this.checkBoxDI3.Location = new Point(176, 20);
            this.checkBoxDI3.Name = "checkBoxDI3";
            this.checkBoxDI3.RightToLeft = RightToLeft.Yes;
            this.checkBoxDI3.Size = new Size(79, 17);
            this.checkBoxDI3.TabIndex = 0;
            this.checkBoxDI3.Text = "DI3 (v0.00)";
            this.checkBoxDI3.UseVisualStyleBackColor = true;
            this.checkBoxDI3.CheckedChanged += new EventHandler(this.checkBoxDI3_CheckedChanged);
            // 
            // checkBoxDI2
            // 
            this.checkBoxDI2.AutoSize = true;
            this.checkBoxDI2.Location = new Point(91, 19);
            this.checkBoxDI2.Name = "checkBoxDI2";
            this.checkBoxDI2.RightToLeft = RightToLeft.Yes;
            this.checkBoxDI2.Size = new Size(79, 17);
            this.checkBoxDI2.TabIndex = 0;
            this.checkBoxDI2.Text = "DI2 (v0.00)";
            this.checkBoxDI2.UseVisualStyleBackColor = true;
            this.checkBoxDI2.CheckedChanged += new EventHandler(this.checkBoxDI2_CheckedChanged);
            // 
            // checkBoxDI1
            // 
            this.checkBoxDI1.AutoSize = true;
            this.checkBoxDI1.Location = new Point(6, 19);
            this.checkBoxDI1.Name = "checkBoxDI1";
            this.checkBoxDI1.RightToLeft = RightToLeft.Yes;
            this.checkBoxDI1.Size = new Size(79, 17);
            this.checkBoxDI1.TabIndex = 0;
            this.checkBoxDI1.Text = "DI1 (v0.00)";
            this.checkBoxDI1.UseVisualStyleBackColor = true;
            this.checkBoxDI1.CheckedChanged += new EventHandler(this.checkBoxDI1_CheckedChanged);
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // dsReport
            // 
            this.dsReport.DataSetName = "dsReport";
            this.dsReport.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // mdiPanelDIs
            // 
            this.mdiPanelDIs.BackColor = SystemColors.AppWorkspace;
            this.mdiPanelDIs.Dock = DockStyle.Fill;
            this.mdiPanelDIs.Location = new Point(0, 61);
            this.mdiPanelDIs.MainMenuStrip = null;
            this.mdiPanelDIs.Name = "mdiPanelDIs";
            this.mdiPanelDIs.ParentForm = null;
            this.mdiPanelDIs.Size = new Size(486, 352);
            this.mdiPanelDIs.TabIndex = 1;
            // 
            // readerRom
            // 
            this.readerRom.Address = 0u;
            this.readerRom.Bytes = 0;
            this.readerRom.currentMap = null;
            this.readerRom.Dew = null;
            this.readerRom.page = 0;
            this.readerRom.ParentControl = this;
            // 
            // frmDIs
            // 
            this.ClientSize = new Size(486, 413);
            this.Controls.Add(this.mdiPanelDIs);
            this.Controls.Add(this.panelHed);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(330, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(230, 220);
            this.Name = "frmDIs";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Входы DI";
            this.FormClosed += new FormClosedEventHandler(this.frmDIs_FormClosed);
            this.Load += new EventHandler(this.frmDIs_Load);
            this.panelHed.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
