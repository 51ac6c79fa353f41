/*
 * A clock window for one device. It shows the device date, time and active setting group read from
 * _dev.RunTimeInfo, and lets the user set the clock on this device or on every device on the port.
 * The 250 ms timer refreshes the labels only after Requery raises _fUpdate. The sync button
 * follows _info.onEdits through PropertyChanged. The IEditData members hold no editable state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.sets;

namespace MONITOR_PRIROVIA_DZ
{
    public partial class frmDateTime : Form, IRequeryDateTime, IRequeryForm, IEditData
    {
        private MONITOR_PRIROVIA_DZ.Devices.PRIROVIA_DZ _dev;
        AppliFormSettings sts;
        private ParentInfo _info;

        public frmDateTime(MONITOR_PRIROVIA_DZ.Devices.PRIROVIA_DZ dev, ParentInfo info)
        {
            InitializeComponent();

            _info = info;
            _info.PropertyChanged +=new PropertyChangedEventHandler(info_PropertyChanged);
            // Unsubscribing on close keeps _info from calling into a closed form. Removal with a
            // new delegate works because delegates with the same target and method compare equal.
            this.FormClosed += delegate { _info.PropertyChanged -= new PropertyChangedEventHandler(info_PropertyChanged); };
            _dev = dev;
            sts = new AppliFormSettings(this, new dataDateTime());

        }

        private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property names are ignored.
            if (e.PropertyName == "onEdits") EditsEnabled();
        }

        private void EditsEnabled()
        {
            // состояние сменить часы
            if (buttonSync.Enabled != _info.onEdits) buttonSync.Enabled = _info.onEdits;
        }

        public bool isRequery()
        {
            return true;
        }

        /// <summary>
        /// Requery only raises the flag; the labels are written at the next timer tick, at most 250
        /// ms later. updateAll is not used here.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            if (update) if (!_fUpdate) _fUpdate = true;
            return true;
        }

        private void checkBoxHend_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle resets the picker to the PC's current time.
            dateTimePicker.Value = DateTime.Now;
            dateTimePicker.Visible = checkBoxHend.Checked;
            if (checkBoxHend.Checked) buttonSync.Text = "Установить";
            else buttonSync.Text = "Синхронизация";
        }

        private void buttonSync_Click(object sender, EventArgs e)
        {
            if (checkBoxAll.Checked)
            {
                if (MessageBox.Show(this, "Подтвердите изменение даты и времени на всех устройствах подключенных к текущему порту", Text, MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            }
            else
            {
                if (MessageBox.Show(this, "Подтвердите изменение даты и времени на устройстве", Text, MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            }
            // When manual entry is checked, the picker value is sent; otherwise the overload
            // without a time is used. Either way checkBoxAll chooses one device or all.
            if (checkBoxHend.Checked) _dev.RunTimeInfo.SyncDateTime(dateTimePicker.Value, checkBoxAll.Checked);
            else _dev.RunTimeInfo.SyncDateTime(checkBoxAll.Checked);
        }

        /// <summary>
        /// The flag starts true so the first tick fills the labels.
        /// </summary>
        private bool _fUpdate = true;

        private void timer_Tick(object sender, EventArgs e)
        {
            if (_fUpdate)
            {
                // Clearing the flag first means each Requery causes exactly one refresh.
                _fUpdate = false;
                string st;

                int year = _dev.RunTimeInfo.Year, month = _dev.RunTimeInfo.Month, day = _dev.RunTimeInfo.Day, hour = _dev.RunTimeInfo.Hour, miniut = _dev.RunTimeInfo.Minute, sec = _dev.RunTimeInfo.Second;
                Byte ust = _dev.RunTimeInfo.CurrentUst;
                // "00" pads to two digits, e.g. 7 shows "07". A value above 99 prints in full,
                // e.g. 124 shows "124".
                st = year.ToString("00");
                // Each label is written only when its text differs.
                if (labelY.Text != st) labelY.Text = st;
                st = month.ToString("00");
                if (labelMonth.Text != st) labelMonth.Text = st;
                st = day.ToString("00");
                if (labelD.Text != st) labelD.Text = st;
                st = hour.ToString("00");
                if (labelH.Text != st) labelH.Text = st;
                st = miniut.ToString("00");
                if (labelMinute.Text != st) labelMinute.Text = st;
                st = sec.ToString("00");
                if (labelS.Text != st) labelS.Text = st;

                bool dateErr = false;
                // The year is two digits. Values outside 0..99 are invalid; the rest are tested as
                // 2000 + year.
                if (year < 00 || year > 99) dateErr = true;
                else
                {
                    try
                    {
                        // The DateTime constructor throws on an impossible date, e.g. month 2, day
                        // 30, or month 0. The object is discarded, since only validity matters.
                        new DateTime(2000 + year, month, day, hour, miniut, sec);
                    }
                    catch
                    {
                        dateErr = true;
                    }
                }
                if (labelDateTimeErr.Visible != dateErr) labelDateTimeErr.Visible = dateErr;
                st = ust.ToString();
                if (labelUst.Text != st) labelUst.Text = st;
            }
        }

        private void frmDateTime_Load(object sender, EventArgs e)
        {
            // PropertyChanged fires only on change, so the initial button state is set here.
            EditsEnabled();
        }

        #region IEditData
        /// <summary>
        /// Always false: nothing on this form is edited through IEditData.
        /// </summary>
        public bool isEdit
        {
            get { return false; }
        }

        public event EventHandler EditData;

        public event EventHandler StartSaveData;
        private void OnStartSaveData()
        {
            if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
        }

        public event EventHandler SaveData;

        public event EventHandler CancelEditData;

        /// <summary>
        /// Refresh and save do nothing, as the form keeps no data of its own to reload or store.
        /// </summary>
        public void refreshData()
        {
        }

        public void saveData()
        {
        }

        protected void OnEditData(EventArgs e)
        {
            if (EditData != null) EditData(this, e);
        }

        protected void OnSaveData(EventArgs e)
        {
            if (SaveData != null) SaveData(this, e);
        }

        protected void OnCancelEditData(EventArgs e)
        {
            if (CancelEditData != null) CancelEditData(this, e);
        }

        #endregion
    }
}
