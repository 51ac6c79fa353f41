/*
 * Lists the start times of the oscillograms stored in the device. When the count has changed or a
 * refresh was asked for, Requery reads the count register and then the three time registers of
 * each oscillogram. It hands the resulting strings to show on the UI thread. _fRefresh also serves
 * as the IReadInfo busy flag, so a progress dialog waits for the next successful Requery.
 */
using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    /// <summary>
    /// Осциллограммы устройства: число - регистр REG_COUNT, время пуска k-й (1..OSC_MAX) - три регистра
    /// с REG_COUNT + 1 + 3·(k - 1) (год·256 + месяц, день·256 + час, минута·256 + секунда, как часы 0xF140)
    /// </summary>
    public partial class frmLogOscillograms : Form, IRequeryForm, IReadInfo
    {
        public const ushort REG_COUNT = 0xF300;
        public const int OSC_MAX = 16;

        private Devices.PRIROVIA_DZ _dev;
        private int _count = -1;
        private volatile bool _fRefresh = true;

        public frmLogOscillograms(Devices.PRIROVIA_DZ dev)
        {
            InitializeComponent();
            _dev = dev;
        }

        #region IRequeryForm Members
        public bool Requery(bool update, bool updateAll)
        {
            // BeginInvoke below needs a window handle.
            if (!IsHandleCreated) return false;
            FunctionResult res = _dev.F03(REG_COUNT, 1, DeviceBase.DEFAULT_RESPONSE_TIME);
            if (res.Result != FunctionResults.OKQuery || res.Data.Length != 7) return false;
            // The count is taken from reply bytes 3 and 4, high byte first, and capped at 16.
            int count = Math.Min(res.Data[3] * 256 + res.Data[4], OSC_MAX);
            if (count == _count && !_fRefresh) return false;

            string[] times = new string[count];
            if (count > 0)
            {
                res = _dev.F03((ushort)(REG_COUNT + 1), (ushort)(count * 3), DeviceBase.DEFAULT_RESPONSE_TIME);
                // A failed read returns without updating _count or _fRefresh, so the next Requery
                // tries again.
                if (res.Result != FunctionResults.OKQuery || res.Data.Length != count * 6 + 5) return true;
                for (int k = 0; k < count; k++)
                {
                    byte[] d = res.Data;
                    // Each oscillogram has 6 bytes starting at byte 3; e.g. k = 2 starts at byte
                    // 15. The bytes are year, month, day, hour, minute and second, shown as
                    // day.month.year.
                    int i = 3 + k * 6;
                    times[k] = d[i + 2].ToString("00") + "." + d[i + 1].ToString("00") + "." + d[i].ToString("00") + " " +
                        d[i + 3].ToString("00") + ":" + d[i + 4].ToString("00") + ":" + d[i + 5].ToString("00");
                }
            }
            _count = count;
            _fRefresh = false;
            // The grid and label are updated on the UI thread through BeginInvoke.
            BeginInvoke(new Action(() => show(times)));
            return true;
        }

        public bool isRequery()
        {
            return true;
        }
        #endregion

        private void show(string[] times)
        {
            dataGridView.Rows.Clear();
            for (int k = 0; k < times.Length; k++)
                dataGridView.Rows.Add(k + 1, times[k]);
            labelCount.Text = "Осциллограмм в устройстве: " + times.Length.ToString();
        }

        #region IReadInfo Members
        [System.ComponentModel.Browsable(false)]
        public bool isRead { get { return _fRefresh; } }

        [System.ComponentModel.Browsable(false)]
        public int allRecords { get { return Math.Max(_count, 0); } }

        [System.ComponentModel.Browsable(false)]
        public int readRecord { get { return _fRefresh ? 0 : allRecords; } }

        public void refreshData()
        {
            // This forces the next Requery to reread even if the count is unchanged, and keeps
            // isRead true until that Requery succeeds.
            _fRefresh = true;
        }
        #endregion

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            refreshData();
        }
    }
}
