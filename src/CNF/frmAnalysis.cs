/*
 * Shows a report of KL, DI and VD assignments built from a device's memory map. On load, and
 * whenever the viewer asks for a refresh, reLoad clears the memory tables and has ReaderRom read
 * the parameters for the "$" mask. It then derives a bit map from the ROM table and fills the
 * three report tables that are bound to the viewer through binding sources. Requery, reached
 * through IRequeryForm, syncs the reader and can raise a flag that the form's timer later picks up
 * to rebuild the report on the UI thread. A flag guarded by a lock makes a reload that overlaps a
 * running one return at once.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Drawing;


using MONITOR_PRIROVIA_DZ.Analysis;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    public class frmAnalysis : Form, IRequeryForm
    {
        private delegate void voidDelegate();

        private const string strErr = "ERR";

        private dsMemory dsMemory;
        private ReaderRom readerRom;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer;
        private BindingSource tblDIBindingSource;
        private dsReport dsReport;
        private BindingSource tblKLBindingSource;
        private BindingSource tblVDBindingSource;
        private System.Windows.Forms.Timer timer;

        protected PRIROVIA_DZ _dev;
        protected ParentInfo _info;

        /// <summary>
        /// Set by Requery when updateAll is true and consumed by timer_Tick, which clears it and
        /// rebuilds the report.
        /// </summary>
        private bool _UpdateAll = false;

        /// <summary>
        /// True while reLoad runs; it is read and set only under keyLokc, so a second call arriving
        /// meanwhile returns instead of clearing tables that are still being filled.
        /// </summary>
        private bool fOnReLoad = false;
        private Object keyLokc = new Object();

        public frmAnalysis(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
        {
            InitializeComponent();

            initComponents();

            readerRom.Dew = dev;
            
            _dev = dev;
            _info = info;
            _info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
            // Detaches the handler when the form closes, so _info stops calling into a closed
            // form.
            this.FormClosed += delegate { _info.PropertyChanged -= new PropertyChangedEventHandler(info_PropertyChanged); };
        }

        /// <summary>
        /// Prefix of the ROM row IDs: GetRowData prepends it, GetRowsData puts it in a LIKE
        /// pattern, and reLoad passes it to ReadData.
        /// </summary>
        private string MASK_DATA
        {
            get { return "$"; }
        }

        #region IRequeryForm

        /// <summary>
        /// Returns true only when readerRom.sync() does, and the update argument is not read. The
        /// report is not rebuilt here; with updateAll the rebuild is left to the next timer tick.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            if (updateAll) _UpdateAll = true;

            bool re = false;

            if (readerRom.sync()) re = true;

            return re;
        }

        public bool isRequery()
        {
            return true;
        }

        #endregion

        private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void frm_Load(object sender, EventArgs e)
        {
            refreshData();
            timer.Start();
        }

        public void refreshData()
        {
            reLoad();

            reportViewer.RefreshReport();
        }

        #region Get просмотр памяти

        private dsMemory.tblROMRow GetRowData(string prm)
        {
            // Rows.Find looks up by primary key, so the full ID with the "$" prefix is needed; it
            // returns null when no row matches.
            return (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
        }
        private dsMemory.tblROMRow[] GetRowsData(string prm)
        {
            // For example, prm "KL" gives the filter ID LIKE '$KL*', which matches $KL1, $KL12 and
            // so on.
            return (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("ID LIKE '" + MASK_DATA + prm + "*'");
        }

        /// <summary>
        /// Joins the numbered parts prm1..prmN, each decoded with the system default code page, and
        /// then trims the result; for example, prm "NAME" with length 2 reads rows $NAME1 and
        /// $NAME2. If a part is missing, GetRowData returns null and reading .data throws.
        /// </summary>
        private string GetStrData(string prm, int length)
        {
            String re = "";
            for (int i = 0; i < length; i++)
            {
                re += System.Text.Encoding.Default.GetString(GetRowData(prm + (i + 1).ToString()).data);
            }
            return re.Trim();
        }

        private void initComponents()
        {
            reportViewer.Messages = ReportViewerMessages.GetLocal();
        }
        #endregion

        private void reLoad()
        {
            bool re = true;

            // The test and the set happen inside one lock, so two callers can't both see false and
            // both proceed.
            lock (keyLokc)
            {
                if (fOnReLoad) re = false;
                else fOnReLoad = true;
            }

            if (!re) return;
            
            // The bit map is cleared along with tblROM because it is derived from that table.
            dsMemory.Tables["tblBitMap"].Clear();
            dsMemory.Tables["tblROM"].Clear();

            if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], MASK_DATA, -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры " + MASK_DATA + "... Дальнейшая работа невозможна.", Text);
                // The flag is reset before each early return so that later reloads can still run.
                lock (keyLokc) fOnReLoad = false;
                return;
            }

            // If the reader reports the read as not OK, the tables stay empty and no message is
            // shown.
            if (!readerRom.IsReadOK)
            {
                lock (keyLokc) fOnReLoad = false;
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            ((dsMemory.tblBitMapDataTable)dsMemory.Tables["tblBitMap"]).Load(dsMemory.Tables["tblROM"], 0x00);

            // Each report table is filled from the whole dsMemory set, which by now includes the
            // freshly loaded tblBitMap.
            dsReport.tblDI.Load(dsMemory);
            dsReport.tblKL.Load(dsMemory);
            dsReport.tblVD.Load(dsMemory);

            string DevName; 
            string SerialNumber;

            // The fallback name and serial are used when the info query did not return OK or when
            // reading DEVNAME or SN throws.
            if (_dev.Info.Result == QueryResults.OK)
            {
                try
                {
                    DevName = _dev.Info.DEVNAME.Trim();
                    SerialNumber = _dev.Info.SN.ToString();
                }
                catch   // если что случилось, нефиг падать херней, лимб же
                {
                    DevName = "PRIROVIA-DZ    ";
                    SerialNumber = "н.о.";
                }
            }
            else
            {
                DevName = "PRIROVIA-DZ    ";
                SerialNumber = "н.о.";
            }

            reportViewer.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ReportParameter_DevName", DevName + " серийный № " + SerialNumber));
            // The time uses spaces instead of colons, which keeps colons out of the display name
            // that the viewer offers when exporting.
            reportViewer.LocalReport.DisplayName = this.Text + " " + DevName + ", SN" + SerialNumber + ", " + DateTime.Now.ToString("dd.MM.yyyy HH mm ss");

            Cursor.Current = Cursors.Default;
            
            lock (keyLokc) fOnReLoad = false;
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAnalysis));
            this.tblDIBindingSource = new BindingSource(this.components);
            this.dsReport = new dsReport();
            this.tblKLBindingSource = new BindingSource(this.components);
            this.tblVDBindingSource = new BindingSource(this.components);
            this.dsMemory = new dsMemory();
            this.reportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.readerRom = new ReaderRom();
            ((ISupportInitialize)(this.tblDIBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dsReport)).BeginInit();
            ((ISupportInitialize)(this.tblKLBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tblVDBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dsMemory)).BeginInit();
            this.SuspendLayout();
            // 
            // tblDIBindingSource
            // 
            this.tblDIBindingSource.DataMember = "tblDI";
            this.tblDIBindingSource.DataSource = this.dsReport;
            // 
            // dsReport
            // 
            this.dsReport.DataSetName = "dsReport";
            this.dsReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblKLBindingSource
            // 
            this.tblKLBindingSource.DataMember = "tblKL";
            this.tblKLBindingSource.DataSource = this.dsReport;
            // 
            // tblVDBindingSource
            // 
            this.tblVDBindingSource.DataMember = "tblVD";
            this.tblVDBindingSource.DataSource = this.dsReport;
            // 
            // dsMemory
            // 
            this.dsMemory.DataSetName = "dsMemory";
            this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = DockStyle.Fill;
            reportDataSource1.Name = "DS_Report_tblDI";
            reportDataSource1.Value = this.tblDIBindingSource;
            reportDataSource2.Name = "DS_Report_tblKL";
            reportDataSource2.Value = this.tblKLBindingSource;
            reportDataSource3.Name = "DS_Report_tblVD";
            reportDataSource3.Value = this.tblVDBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "MONITOR_PRIROVIA_DZ.CNF.rptAnalysis.rdlc";
            this.reportViewer.Location = new Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.ShowBackButton = false;
            this.reportViewer.ShowStopButton = false;
            this.reportViewer.Size = new Size(632, 446);
            this.reportViewer.TabIndex = 0;
            this.reportViewer.ReportRefresh += new CancelEventHandler(this.reportViewer_ReportRefresh);
            // 
            // timer
            // 
            this.timer.Tick += new EventHandler(this.timer_Tick);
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
            // frmAnalysis
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(632, 446);
            this.Controls.Add(this.reportViewer);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAnalysis";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Назначения\u00A0KL,\u00A0DI,\u00A0VD";
            this.FormClosing += new FormClosingEventHandler(this.frmAnalysis_FormClosing);
            this.Load += new EventHandler(this.frm_Load);
            ((ISupportInitialize)(this.tblDIBindingSource)).EndInit();
            ((ISupportInitialize)(this.dsReport)).EndInit();
            ((ISupportInitialize)(this.tblKLBindingSource)).EndInit();
            ((ISupportInitialize)(this.tblVDBindingSource)).EndInit();
            ((ISupportInitialize)(this.dsMemory)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void reportViewer_ReportRefresh(object sender, CancelEventArgs e)
        {
            reLoad();
        }

        /// <summary>
        /// A Forms timer ticks on the UI thread, so the refresh that Requery deferred runs here,
        /// where touching the viewer is allowed.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (_UpdateAll)
            {
                _UpdateAll = false;

                refreshData();
                _UpdateAll = false;
            }
        }

        private void frmAnalysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the ticks so that no deferred refresh starts while the form is closing.
            timer.Stop();
        }
    }
}
