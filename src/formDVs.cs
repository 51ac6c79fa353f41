/*
 * Shows the 16 front-panel LEDs by reading a register block with F03 in Requery and taking one
 * 16-bit word from the reply. Requery performs a read only when a caller asks for an update or a
 * previous request is still pending, and isRequery reports that pending state. timer_Tick repaints
 * only after a read has set _fRefresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ
{
    /// <summary>
    /// Состояние светодиодов VD01..VD16 передней панели: биты 0..15 регистра 0xF13D
    /// (блок дискретных сигналов F03 0xF135 ×11)
    /// </summary>
    public partial class formDVs : Form, IRequeryForm
    {
        private const int COUNT = 16;

        private PRIROVIA_DZ _dev;
        private sets.AppliFormSettings _sts;
        /// <summary>
        /// Last good LED word; it is kept after a failed read, but is then hidden by _fValid.
        /// </summary>
        private ushort _leds = 0;
        private bool _fValid = false;   // состояние прочитано
        private bool _fUpdate = true;   // сигнал на опрос
        private bool _fRefresh = true;  // перерисовать состояния

        public formDVs(PRIROVIA_DZ dev)
        {
            InitializeComponent();
            _dev = dev;
            _sts = new sets.AppliFormSettings(this, new sets.dataFrmDVs());
            for (int n = 1; n <= COUNT; n++)
                dataGridView.Rows.Add("VD" + n.ToString("00"), "");
        }

        public bool Requery(bool update, bool updateAll)
        {
            // _fUpdate starts true, so the first Requery reads even with both arguments false.
            if (update || updateAll) _fUpdate = true;
            if (!_fUpdate) return false;
            _fUpdate = false;
            FunctionResult res = _dev.F03(0xF135, 11);
            // A null result, a non-OK result or a reply of any other length marks the states as no
            // link.
            bool valid = res != null && res.Result == FunctionResults.OKQuery && res.Data != null && res.Data.Length == 27;
            // Two reply bytes, high byte first. Data[19]=0x01 and Data[20]=0x02 give 258, so bits
            // 1 and 8 are set and VD02 and VD09 light.
            if (valid) _leds = (ushort)(res.Data[19] * 256 + res.Data[20]);
            _fValid = valid;
            _fRefresh = true;
            return true;
        }

        public bool isRequery()
        {
            return _fUpdate;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (!_fRefresh) return;
            _fRefresh = false;
            for (int i = 0; i < COUNT; i++)
            {
                // Bit i goes to row i, that is VD(i+1).
                bool on = (_leds & (1 << i)) != 0;
                DataGridViewCell cell = dataGridView.Rows[i].Cells[1];
                // An invalid read shows "Нет связи" in every row, whatever _leds holds.
                cell.Value = !_fValid ? "Нет связи" : on ? "Вкл" : "Откл";
                cell.Style.BackColor = _fValid && on ? Color.LightGreen : SystemColors.Window;
                cell.Style.SelectionBackColor = cell.Style.BackColor;
            }
        }

        private void formDVs_Load(object sender, EventArgs e)
        {
            timer.Start();
        }

        private void formDVs_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer.Stop();
        }
    }
}
