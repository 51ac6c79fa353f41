/*
 * Shows one grid row per discrete signal from NumberSignalFirst to NumberSignalLast, with an
 * on/off state column and a column of set texts. The change event and Requery only raise the two
 * dirty flags, and timer_Tick does all grid writes. The timer starts on Load and stops on close,
 * where the event handler is also removed. Derived forms reuse the same rows through the protected
 * constructor and _signals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ
{
    /// <summary>
    /// Состояние входов одного модуля DI
    /// </summary>
    public partial class formDI : Form, IRequeryForm
    {
        /// <summary>
        /// Protected so that formRL can call UpdateSets on the same signal source.
        /// </summary>
        protected IDiscreteSignals _signals;
        private sets.AppliFormSettings _sts;
        /// <summary>
        /// Both flags start true, so the first tick fills the states and the labels.
        /// </summary>
        private bool _fRefresh = true;  // перерисовать состояния
        private bool _fSets = true;     // перерисовать подписи

        public formDI(int number, IDiscreteSignals signals, sets.IFormSettingsData settings)
            : this(number, signals, settings, "Входы DI", "Вход", "DI")
        {
        }

        /// <summary>
        /// title - заголовок окна без номера модуля, column - заголовок столбца номеров, prefix - имя сигнала без номера
        /// </summary>
        protected formDI(int number, IDiscreteSignals signals, sets.IFormSettingsData settings, string title, string column, string prefix)
        {
            InitializeComponent();
            ColumnNumber.HeaderText = column;
            _signals = signals;
            _sts = new sets.AppliFormSettings(this, settings);
            Text = title + number.ToString();
            // Row index i stands for signal NumberSignalFirst + i, and timer_Tick depends on this.
            // For example, signals 1..16 give rows DI01..DI16 at indices 0..15.
            for (int n = _signals.NumberSignalFirst; n <= _signals.NumberSignalLast; n++)
                dataGridView.Rows.Add(prefix + n.ToString("00"), "", "");
            // Subscribed for the form's lifetime and removed again in formDI_FormClosed.
            _signals.DiscreteSignalsChanges += new DiscreteSignalsChangesDelegate(signals_DiscreteSignalsChanges);
        }

        /// <summary>
        /// Only marks the states as stale; the next timer tick redraws them.
        /// </summary>
        private void signals_DiscreteSignalsChanges(object sender, DiscreteSignalsChangesEventArgs e)
        {
            _fRefresh = true;
        }

        /// <summary>
        /// Only sets flags and returns false; formRL returns true after it re-reads labels.
        /// </summary>
        public virtual bool Requery(bool update, bool updateAll)
        {
            if (updateAll) _fSets = true;
            if (update) _fRefresh = true;
            return false;
        }

        public bool isRequery()
        {
            return true;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (_fSets)
            {
                _fSets = false;
                // Joins the text of every set of a signal with "; ". Sets "A" and "B" give "A; B",
                // and no sets give an empty cell.
                for (int i = 0; i < _signals.Count; i++)
                {
                    string txt = "";
                    foreach (ISignalSet set in _signals[_signals.NumberSignalFirst + i].sets)
                        txt += (txt == "" ? "" : "; ") + set.text;
                    dataGridView.Rows[i].Cells[2].Value = txt;
                }
            }
            if (_fRefresh)
            {
                _fRefresh = false;
                for (int i = 0; i < _signals.Count; i++)
                {
                    bool on = _signals[_signals.NumberSignalFirst + i].value;
                    DataGridViewCell cell = dataGridView.Rows[i].Cells[1];
                    cell.Value = on ? "Вкл" : "Откл";
                    cell.Style.BackColor = on ? Color.LightGreen : SystemColors.Window;
                    // Selection colour copies the state colour, so a selected row still shows
                    // on/off.
                    cell.Style.SelectionBackColor = cell.Style.BackColor;
                }
            }
        }

        private void formDI_Load(object sender, EventArgs e)
        {
            // Draws once right away, so the grid is filled before the first timer interval.
            timer_Tick(sender, e);
            timer.Start();
        }

        private void formDI_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer.Stop();
            // A new delegate to the same method and instance compares equal, so this removes the
            // handler added in the constructor.
            _signals.DiscreteSignalsChanges -= new DiscreteSignalsChangesDelegate(signals_DiscreteSignalsChanges);
        }
    }
}
