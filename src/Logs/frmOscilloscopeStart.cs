/*
 * Lets the user start the oscilloscope while editing is on. The button only sets a pending flag,
 * and the F78 CMD_START command goes out only when Requery runs. Requery clears the flag on an OK
 * reply or a Modbus error and posts the result text to the UI with BeginInvoke. Any other outcome
 * leaves the flag set, so the next Requery tries again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;

namespace MONITOR_PRIROVIA_DZ.Logs
{
    /// <summary>
    /// Ручной пуск осциллографа (в режиме редактирования): команда F78 CMD_START
    /// </summary>
    public partial class frmOscilloscopeStart : Form, IRequeryForm, IEditData
    {
        /// <summary>
        /// Код команды F78 "пуск осциллографа"
        /// </summary>
        public const ushort CMD_START = 0x03FC;

        private Devices.PRIROVIA_DZ _dev;
        private ParentInfo _info;
        /// <summary>
        /// Set by the button and cleared by Requery on a definite reply; volatile because Requery
        /// and isRequery read it apart from the UI handlers.
        /// </summary>
        private volatile bool _fStart = false;

        public frmOscilloscopeStart(Devices.PRIROVIA_DZ dev, ParentInfo info)
        {
            InitializeComponent();
            _dev = dev;
            _info = info;
            _info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
            EditsEnabled();
        }

        private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "onEdits") EditsEnabled();
        }

        private void EditsEnabled()
        {
            // Example: with onEdits true and nothing pending the button is enabled; a click sets
            // _fStart and disables it until Requery gets a reply.
            buttonStart.Enabled = _info.onEdits && !_fStart;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            labelState.Text = "Пуск осциллографа …";
            _fStart = true;
            EditsEnabled();
        }

        private void frmOscilloscopeStart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribes so the shared ParentInfo stops calling into this closed form.
            _info.PropertyChanged -= info_PropertyChanged;
        }

        private void showResult(string text)
        {
            // BeginInvoke throws without a window handle, so a result for an unshown or disposed
            // form is dropped.
            if (!IsHandleCreated || IsDisposed) return;
            BeginInvoke(new Action(() =>
            {
                labelState.Text = text;
                EditsEnabled();
            }));
        }

        #region IRequeryForm Members
        public bool Requery(bool update, bool updateAll)
        {
            // Returns false only when nothing is pending. Once a start has been requested it
            // returns true, even when the reply was null or another result and the flag stays set.
            if (!_fStart) return false;

            FunctionResult res = _dev.F78(CMD_START);
            if (res != null && res.Result == FunctionResults.OKQuery)
            {
                _fStart = false;
                showResult("Осциллограф запущен " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
            }
            else if (res != null && res.Result == FunctionResults.ErrModbys)
            {
                _fStart = false;
                showResult("Устройство не выполнило пуск осциллографа");
            }
            return true;
        }

        public bool isRequery()
        {
            return _fStart;
        }
        #endregion

        #region IEditData: окно ничего не редактирует, но с ним включается режим редактирования для пуска
        /// <summary>
        /// Always reports no unsaved edits; none of these events is raised here, and refreshData
        /// and saveData do nothing.
        /// </summary>
        public bool isEdit
        {
            get { return false; }
        }

        public event EventHandler EditData;

        public event EventHandler StartSaveData;

        public event EventHandler SaveData;

        public event EventHandler CancelEditData;

        public void refreshData()
        {
        }

        public void saveData()
        {
        }
        #endregion
    }
}
