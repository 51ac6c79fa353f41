using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    /// <summary>
    /// Наименования защит для журнала аварий (страница 1, блок $LOGFL_AN_): по 16 символов на защиту
    /// ($LOGFL_AN_&lt;защита&gt;_S1..S16, по байту на символ); при записи наименований признак
    /// $LOGFL_AN_ACK_NAMECORRECT = 0x81 (наименования заданы)
    /// </summary>
    public partial class frmLOGFL_AN : Form, IRequeryForm, IEditData
    {
        private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\n" +
                                          "Записать в устройство эти изменения?";
        private const int NAME_LENGTH = 16;
        private const byte NAME_CORRECT = 0x81;

        protected PRIROVIA_DZ _dev;
        protected ParentInfo _info;

        private bool fClose = false;
        private bool fUserEdit = false;

        public frmLOGFL_AN(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
        {
            InitializeComponent();
            readerRom.Dew = dev;
            writerRom.Dew = dev;
            _dev = dev;
            _info = info;
            _info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
            // защиты: строки «#LOGFL_AN_<защита>» карты страницы 1, Name - наименование по умолчанию
            foreach (map.ItemMap item in curConfig.map1.getItems(new string[] { "#" + MASK_DATA.Substring(1) }))
            {
                int i = dataGridView.Rows.Add(item.Text, "");
                dataGridView.Rows[i].Tag = item.ID.Substring(MASK_DATA.Length) + "_S";
            }
        }

        private string MASK_DATA { get { return "$LOGFL_AN_"; } }

        #region IEditData

        private bool _isEdit;
        public bool isEdit
        {
            get { return _isEdit; }
            private set { _isEdit = value; }
        }

        public event EventHandler EditData;
        public event EventHandler StartSaveData;
        public event EventHandler SaveData;
        public event EventHandler CancelEditData;

        private void OnStartSaveData()
        {
            if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
        }
        private void OnEditData()
        {
            isEdit = true;
            buttonSave.Enabled = true;
            if (EditData != null) EditData(this, new EventArgs());
        }
        private void OnSaveData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (SaveData != null) SaveData(this, new EventArgs());
        }
        private void OnCancelEditData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (CancelEditData != null) CancelEditData(this, new EventArgs());
        }

        #endregion

        #region IRequeryForm

        public bool Requery(bool update, bool updateAll)
        {
            bool fOK = false;
            if (readerRom.sync()) fOK = true;
            if (writerRom.sync()) fOK = true;
            return fOK;
        }
        public bool isRequery()
        {
            return true;
        }

        #endregion

        private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "onEdits") EditsEnabled();
            buttonSave.Enabled = _info.onEdits && isEdit;
        }

        private void EditsEnabled()
        {
            columnUserName.ReadOnly = !_info.onEdits;
        }

        private void readerRom_BreakReadData(object sender, EventArgs e)
        {
            fClose = true;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (fClose)
            {
                if (IsHandleCreated)
                {
                    timer.Stop();
                    Close();
                }
            }
        }

        private void writerRom_EndWrite(object sender, EventArgs e)
        {
            dsMemory.Tables["tblROM"].AcceptChanges();
        }

        public void saveData()
        {
            if (dataGridView.IsCurrentCellDirty) dataGridView.EndEdit();
            OnStartSaveData();
            dsMemory.Tables["tblROM"].AcceptChanges();
            writerRom.WriteData((dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)"), true, true, true);
            OnSaveData();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }

        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataGridView.IsCurrentCellDirty) dataGridView.EndEdit();
            if (!fClose) if (isEdit)
            {
                DialogResult DR = MessageBox.Show(this, strWasSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (DR == DialogResult.Yes) saveData();
                else if (DR == DialogResult.No) OnCancelEditData();
                else e.Cancel = true;
            }
        }

        private void frm_Load(object sender, EventArgs e)
        {
            EditsEnabled();
            reLoad();
        }

        public void refreshData()
        {
            if (isEdit) OnCancelEditData();
            reLoad();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (isEdit)
            {
                if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!",
                                         Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            }
            refreshData();
        }

        private dsMemory.tblROMRow GetRowData(string prm)
        {
            return (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
        }

        private string GetStrData(string prm, int length)
        {
            string sdata = "";
            for (int i = 0; i < length; i++)
            {
                sdata += Encoding.Default.GetString(GetRowData(prm + (i + 1).ToString()).data);
            }
            return sdata.Trim();
        }

        /// <summary>
        /// Строка по символу в записи prm1 … prm&lt;length&gt;, недостающие символы - пробелы
        /// </summary>
        private void UpdateDataRow(string prm, int length, string str)
        {
            dsMemory.tblROMRow row;
            for (int i = 0; i < length; i++)
            {
                row = GetRowData(prm + (i + 1).ToString());
                if (row.data.Length == 1)
                {
                    row.BeginEdit();
                    if (str.Length > i) row.data = Encoding.Default.GetBytes(str.Substring(i, 1));
                    else row.data = new byte[] { 32 };
                    row.onUpdate = true;
                    row.EndEdit();
                }
                else throw new NotImplementedException();
            }
        }

        private void reLoad()
        {
            fUserEdit = false;
            dsMemory.Tables["tblROM"].Clear();
            dsMemory.Tables["tblROM"].AcceptChanges();
            if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], MASK_DATA, -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры " + MASK_DATA + "... Дальнейшая работа невозможна.", Text);
                throw new NotImplementedException();
            }
            if (!readerRom.IsReadOK) return;
            // наименования не заданы - пустые
            bool fNames = GetRowData("ACK_NAMECORRECT").data[0] == NAME_CORRECT;
            foreach (DataGridViewRow row in dataGridView.Rows)
                row.Cells[columnUserName.Index].Value = fNames ? GetStrData((string)row.Tag, NAME_LENGTH) : "";
            fUserEdit = true;
        }

        private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!fUserEdit || e.RowIndex < 0 || e.ColumnIndex != columnUserName.Index) return;
            dsMemory.tblROMRow ack = GetRowData("ACK_NAMECORRECT");
            // первое задание наименований: записываются все, признак - наименования заданы
            foreach (DataGridViewRow row in dataGridView.Rows)
                if (row.Index == e.RowIndex || ack.data[0] != NAME_CORRECT)
                    UpdateDataRow((string)row.Tag, NAME_LENGTH, (string)row.Cells[columnUserName.Index].Value ?? "");
            if (ack.data[0] != NAME_CORRECT)
            {
                ack.data = new byte[] { NAME_CORRECT };
                ack.onUpdate = true;
            }
            OnEditData();
        }
    }
}
