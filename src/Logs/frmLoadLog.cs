/*
 * Shows the progress of a log read: a 250 ms timer polls the IReadInfo and closes the form with OK
 * once reading stops.
 */
using System;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    /// <summary>
    /// Ход чтения журнала из устройства: прочитано записей из всех
    /// </summary>
    internal partial class frmLoadLog : Form
    {
        private IReadInfo _reader;

        public frmLoadLog(IReadInfo reader, string caption)
        {
            InitializeComponent();
            _reader = reader;
            if (caption != "") this.Text = caption;
        }

        private void frmLoadLog_Load(object sender, EventArgs e)
        {
            // One tick runs at once to fill the label before the first interval, and a read that
            // is already over closes the form right away.
            timer_Tick(sender, e);
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            int all = _reader.allRecords;
            int done = _reader.readRecord;
            // The percentage is skipped while the total is zero to avoid dividing by zero; e.g. 3
            // of 8 records gives 37 %.
            if (all > 0) progressBar.Value = Math.Min(100, Math.Max(0, done * 100 / all));
            labelCount.Text = "Прочитано записей: " + done.ToString() + " из " + all.ToString();
            if (!_reader.isRead)
            {
                timer.Stop();
                DialogResult = DialogResult.OK;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // This only stops polling and returns Cancel; the form does not tell the reader to
            // stop.
            if (MessageBox.Show(this, "Прервать чтение журнала из устройства?", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                timer.Stop();
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
