using System;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;

namespace MONITOR_PRIROVIA_DZ.CNF
{
    /// <summary>
    /// Управление ВВ: разрешения, DI положения ВВ, длительности импульсов включения и отключения (блок $CNF_CVV_)
    /// </summary>
    public partial class frmCVV : Form, IRequeryForm, IEditData
    {
        private const string strErr = "ERR";
        private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\n" +
                                          "Записать в устройство эти изменения?";

        protected PRIROVIA_DZ _dev;
        protected ParentInfo _info;

        private bool fClose = false;
        private bool fUserEdit = false;

        public frmCVV(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
        {
            InitializeComponent();
            initComponents();
            readerRom.Dew = dev;
            writerRom.Dew = dev;
            _dev = dev;
            _info = info;
            _info.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged);
        }

        private string MASK_DATA { get { return "$CNF_CVV_"; } }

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

        private void info_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "onEdits") EditsEnabled();
            buttonSave.Enabled = _info.onEdits && isEdit;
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
            OnStartSaveData();
            dsMemory.Tables["tblROM"].AcceptChanges();
            writerRom.WriteData((dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)"), true, true, true);
            OnSaveData();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }

        private void frmBlank_FormClosing(object sender, FormClosingEventArgs e)
        {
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

        #region Get, UpDate

        private dsMemory.tblROMRow GetRowData(string prm)
        {
            return (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
        }

        private void UpdateDataRow(string prm, byte[] bytes)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData(prm);
                if (row.data.Length != bytes.Length) throw new NotImplementedException();
                row.BeginEdit();
                row.data = bytes;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        private void UpdateDataRow(string prm, int bitNumber, bool value)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData(prm);
                if (row.data.Length != 1) throw new NotImplementedException();
                row.BeginEdit();
                Ex.match.dec2bin.setBit(value, row.data, bitNumber, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        private void EditsEnabled(Control.ControlCollection controls)
        {
            foreach (Control ctrl in controls)
            {
                if (ctrl.GetType() == typeof(ValueUpDown) ||
                    ctrl.GetType() == typeof(PrmComboBox) ||
                    ctrl.GetType() == typeof(PrmCheckBox))
                {
                    if (ctrl.Enabled != _info.onEdits) ctrl.Enabled = _info.onEdits;
                }
                else if (ctrl.Controls.Count > 0) EditsEnabled(ctrl.Controls);
            }
        }
        private void EditsEnabled()
        {
            EditsEnabled(Controls);
        }

        #endregion

        private void initComponents()
        {
            listItem[] itemsDIRPV = new listItem[45];
            listItem[] itemsDIRPO = new listItem[45];
            itemsDIRPV[0] = itemsDIRPO[0] = new listItem(0, "Откл");
            for (byte i = 1; i < itemsDIRPV.Length; i++)
            {
                itemsDIRPV[i] = itemsDIRPO[i] = new listItem(i, "DI" + i.ToString("00"));
            }
            prmComboBoxDIRPV.DataSource = itemsDIRPV;
            prmComboBoxDIRPO.DataSource = itemsDIRPO;
        }

        private void setData(Control.ControlCollection controls)
        {
            foreach (Control ctrl in controls)
            {
                if (ctrl.GetType() == typeof(ValueUpDown))
                {
                    ValueUpDown mBox = (ValueUpDown)ctrl;
                    if (mBox.IntPart > 0 || mBox.Fraction > 0) if (mBox.PrmName != "") mBox.setValue(GetRowData(mBox.PrmName).data, 0);
                }
                else if (ctrl.GetType() == typeof(PrmComboBox))
                {
                    PrmComboBox mCBox = (PrmComboBox)ctrl;
                    if (mCBox.PrmName != "")
                    {
                        mCBox.SelectedValue = GetRowData(mCBox.PrmName).data[0];
                        if (mCBox.SelectedIndex == -1) mCBox.Text = strErr;
                    }
                }
                else if (ctrl.GetType() == typeof(PrmCheckBox))
                {
                    PrmCheckBox mCB = (PrmCheckBox)ctrl;
                    if (mCB.PrmName != "") mCB.Checked = Ex.match.dec2bin.bit(GetRowData(mCB.PrmName).data, mCB.BitNumber, 0);
                }
                else if (ctrl.Controls.Count > 0) setData(ctrl.Controls);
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
            setData(Controls);
            fUserEdit = true;
        }

        private void valueUpDown_ValueChanged(object sender, EventArgs e)
        {
            ValueUpDown valueUpDown = (ValueUpDown)sender;
            UpdateDataRow(valueUpDown.PrmName, valueUpDown.getBin());
        }
        private void prmComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrmComboBox prmComboBox = (PrmComboBox)sender;
            if (prmComboBox.SelectedIndex > -1) UpdateDataRow(prmComboBox.PrmName, new byte[] { (byte)prmComboBox.SelectedValue });
        }
        private void prmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PrmCheckBox prmCheckBox = (PrmCheckBox)sender;
            UpdateDataRow(prmCheckBox.PrmName, prmCheckBox.BitNumber, prmCheckBox.Checked);
        }
    }
}
