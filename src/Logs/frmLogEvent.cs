/*
 * Shows the device event log from memory page 1. While no read is running, Requery reads the
 * record count into records and advances readerRom through sync. The 500 ms timer reloads the grid
 * when the count first arrives or changes. reLoad reads count records named $LOGEV_ZAPnnn and
 * lists them, and IReadInfo reports that read's progress.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    /// <summary>
    /// Журнал событий (страница 1): число записей $LOGEV_RECORDSAMOUNT, записи $LOGEV_ZAPnnn по 16 байт:
    /// 0..5 год (00..99), месяц, день, час, минута, секунда; 6..7 миллисекунды; 8..9 код события; 10..15 резерв
    /// </summary>
    public partial class frmLogEvent : Form, IRequeryForm, IReadInfo
    {
        public const int RECORD_LENGTH = 16;

        private PRIROVIA_DZ _dev;
        /// <summary>
        /// Количество записей в журнале
        /// </summary>
        private volatile int records = -1;
        /// <summary>
        /// Holds the count the grid was last loaded for. Starting both this and records at -1 makes
        /// the first valid count trigger a load, even a count of 0.
        /// </summary>
        private int recordsOld = -1;
        private int _allRecords = 0;

        public frmLogEvent(PRIROVIA_DZ dev)
        {
            InitializeComponent();
            _dev = dev;
            readerRom.Dew = dev;
        }

        #region IRequeryForm Members
        public bool Requery(bool update, bool updateAll)
        {
            bool result = false;
            if (!readerRom.Processing)
            {
                FunctionResult res = _dev.F44(1, (ushort)curConfig.map1.getItem("$LOGEV_RECORDSAMOUNT").Address, 2, DeviceBase.DEFAULT_RESPONSE_TIME);
                // The count comes from reply bytes 6 and 7, high byte first, and only from a reply
                // of exactly 10 bytes; any other reply leaves records unchanged.
                if (res.Result == FunctionResults.OKQuery && res.Data.Length == 10)
                    records = res.Data[6] * 256 + res.Data[7];
            }
            if (readerRom.sync()) result = true;
            return result;
        }

        public bool isRequery()
        {
            return true;
        }
        #endregion

        #region IReadInfo Members
        [System.ComponentModel.Browsable(false)]
        public bool isRead { get { return readerRom.Processing; } }

        [System.ComponentModel.Browsable(false)]
        public int allRecords { get { return _allRecords; } }

        [System.ComponentModel.Browsable(false)]
        public int readRecord { get { return readerRom.ProcessingBytes / RECORD_LENGTH; } }

        public void refreshData()
        {
            reLoad();
        }
        #endregion

        private void reLoad()
        {
            if (readerRom.Processing) return;

            // One snapshot of records is taken, so a later change made by Requery differs from
            // recordsOld and is picked up on the next tick.
            int count = records;
            recordsOld = count;
            dataGridView.Rows.Clear();
            dsMemory.tblROM.Clear();
            labelCount.Text = "Записей в журнале: " + Math.Max(count, 0).ToString();
            if (count < 1) return;

            _allRecords = count;
            if (!readerRom.ReadData(dsMemory.tblROM, "$LOGEV_ZAP", count))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры «$LOGEV_ZAP» ... Дальнейшая работа невозможна.", Text);
                return;
            }
            // If the read has not completed successfully, the grid is left empty.
            if (!readerRom.IsReadOK) return;

            for (int n = 1; n <= count; n++)
            {
                // Names use three digits, e.g. n = 7 looks up $LOGEV_ZAP007. The first missing
                // record ends the list.
                dsMemory.tblROMRow row = dsMemory.tblROM.Find("$LOGEV_ZAP" + n.ToString("000"));
                if (row == null) break;
                byte[] r = row.data;
                int code = r[8] * 256 + r[9];
                // A code of 0xFFFF and a time whose year byte is above 99 both become null, which
                // the grid shows as ----.
                dataGridView.Rows.Add(n, dsLogs.recordTime(r, 0), code == 0xFFFF ? null : code.ToString());
            }
        }

        /// <summary>
        /// Первое чтение журнала и перечитывание при изменении числа записей
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (!readerRom.Processing && records >= 0 && records != recordsOld) reLoad();
        }

        private void frmLogEvent_Load(object sender, EventArgs e)
        {
            timer.Start();
        }

        private void frmLogEvent_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            reLoad();
        }
    }
}
