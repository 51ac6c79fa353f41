using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;


namespace MONITOR_PRIROVIA_DZ.INFO
{
    public partial class frmLNK : Form, IRequeryForm, IEditData
    {
        #region Declarations
        private const string strErr = "ERR";
        private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";
        
        protected PRIROVIA_DZ _dev;
        protected ParentInfo _info;

        private delegate void voidDelegate();
        #endregion
        #region Constructor
        public frmLNK(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
        {
            InitializeComponent();
            initComponents();
            readerRom.Dew = dev ;
            writerRom.Dew = dev ;
            _dev = dev;
            _info = info;
            _info.PropertyChanged += new PropertyChangedEventHandler( info_PropertyChanged );
            this.FormClosed += delegate { _info.PropertyChanged -= new PropertyChangedEventHandler( info_PropertyChanged ); };
        }
        #endregion

        #region Data
        /// <summary>
        /// маска параметров для этого окна
        /// </summary>
        private string MASK_DATA
        {
            get
            {
                return "$LNK_";
            }
        }
        /// <summary>
        /// Признак - окно нужно закрыть после прерывания чтения
        /// </summary>
        private bool fClose = false;
        /// <summary>
        /// Свойство - пользователь произвел изменения данных ?
        /// </summary>
        public bool isEdit { get; private set; }
        /// <summary>
        /// Признак - изменения контролов вносит пользователь
        /// </summary>
        private bool fUserEdit = false;
        #endregion
        #region IEditDatae
        /// <summary>
        /// Событие - данные изменены пользователем !
        /// </summary>
        public event EventHandler EditData;
        /// <summary>
        /// Событие - происходит начало записи данных в устройство
        /// Перед этим осуществляется синхронизация данных с таблицами Memory !
        /// </summary>
        public event EventHandler StartSaveData;
        private void OnStartSaveData()
        {
            if (StartSaveData != null) StartSaveData( this, EventArgs.Empty);
        }
        /// <summary>
        /// Событие - пользователь сохранил данные
        /// </summary>
        public event EventHandler SaveData;
        /// <summary>
        /// Пользователь изменил данные, вызывает обработчика :
        /// 1. оповещение основного окна ( EditData )
        /// </summary>
        private void OnEditData()
        {
            isEdit = true;
            buttonSave.Enabled = true;
            if (EditData != null) EditData(this, new EventArgs());
        }
        /// <summary>
        /// Пользователь сохранил данные, вызывает обработчика :
        /// 1. оповещение основного окна ( SaveData )
        /// </summary>
        private void OnSaveData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (SaveData != null) SaveData(this, new EventArgs());
        }
        /// <summary>
        /// Событие - пользователь отказался от сохранения данных
        /// </summary>
        public event EventHandler CancelEditData;
        /// <summary>
        /// Пользователь отказался от сохранения данных, вызывает обработчика :
        /// 1. оповещение основного окна ( CancelEditData )
        /// </summary>
        private void OnCancelEditData()
        {
            isEdit = false;
            buttonSave.Enabled = false;
            if (CancelEditData != null) CancelEditData(this, new EventArgs());
        }

        #endregion

        #region Requery
        /// <summary>
        /// Синхронизация операций чтения и записи данных устройства.
        /// </summary>
        public Boolean Requery(Boolean update, Boolean updateAll)
        {
            Boolean result = false;
            if (readerRom.sync())
                result = true;
            if (writerRom.sync())
                result = true;
            return result;
        }
        /// <summary>
        /// Можно ли выполнять Requery для этого окна ?
        /// </summary>
        public bool isRequery() { return true; }
        #endregion

        #region Info processing
        /// <summary>
        /// обработка состояния доступа к изменению значения
        /// </summary>
        private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "onEdits")
            {
                EditsEnabled();
            }

            buttonSave.Enabled = _info.onEdits && isEdit;
        }
        #endregion
        #region Обработчики событий
        /// <summary>
        /// прерывание чтения данных из устройства
        /// нужно закрыть окно
        /// </summary>
        private void readerRom_BreakReadData(object sender, EventArgs e)
        {
            fClose = true;
            timer.Start();
        }
        /// <summary>
        /// закрытие окна после прерывания чтения, как только создан его дескриптор
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (fClose)
            {
                if (this.IsHandleCreated)
                {
                    timer.Stop();
                    Close();
                }
            }
        }
        /// <summary>
        /// завершение записи данных в устройство
        /// </summary>
        private void writerRom_EndWrite(object sender, EventArgs e)
        {
            dsMemory.Tables["tblROM"].AcceptChanges();
        }
        /// <summary>
        /// Сохранение данных в устройстве
        /// </summary>
        public void saveData()
        {
            OnStartSaveData();  // перед сохранением синхронизируем данные с Memory.tblROM !
            dsMemory.Tables["tblROM"].AcceptChanges();
            dsMemory.tblROMRow[] array;
            array = (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)");
            writerRom.WriteData(array, true, true, true);
            OnSaveData();
        }
        /// <summary>
        /// Сохранение данных в устройстве
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }
        /// <summary>
        /// перед закрытием окна предложить записать несохраненные изменения
        /// </summary>
        private void frmLNK_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!fClose)
            if (isEdit)
            {
                DialogResult res = MessageBox.Show(this, strWasSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res == DialogResult.Yes) 
                    saveData();
                else
                    if (res == DialogResult.No) 
                        OnCancelEditData();
                    else 
                        e.Cancel = true;
            }
        }
        private void frm_Load(object sender, EventArgs e)
        {
            EditsEnabled();
            reLoad();
        }
        /// <summary>
        /// Обновить данные, несохраненные изменения отменяются.
        /// </summary>
        public void refreshData()
        {
            if (isEdit) OnCancelEditData();
            reLoad();
        }
        /// <summary>
        /// Обновление данных
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (isEdit)
            if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) 
                return;
            refreshData();
        }
        #endregion
        #region Other functions
        /// <summary>
        /// Найти данные prm в текущем наборе локальной памяти устройства
        /// </summary>
        /// <param name="prm">Имя параметра</param>
        private dsMemory.tblROMRow GetRowData(string prm)
        {
            return (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
        }
        /// <summary>
        /// Найти данные prm в текущем наборе локальной памяти устройства
        /// </summary>
        /// <param name="prm">Имя параметра</param>
        private dsMemory.tblROMRow[] GetRowsData(string prm)
        {
            return (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("ID LIKE '" + (MASK_DATA + prm).Replace("'", "''") + "*'");
        }
        /// <summary>
        /// Получить строку из таблицы данных
        /// </summary>
        /// <param name="prm">Имя параметра</param>
        /// <param name="length">Количество байт параметра</param>
        private string GetStrData(string prm, int length)
        {
            String txt = "";
            for (int i = 0; i < length; i++)
            {
                txt += Encoding.Default.GetString(GetRowData(prm + (i + 1).ToString()).data);
            }
            return txt.Trim();
        }
        /// <summary>
        /// Записать новое значение параметра в локальную память устройства
        /// </summary>
        /// <param name="prm">Имя параметра</param>
        /// <param name="bytes">Новое значение параметра</param>
        private void UpdateDataRow(string prm, Byte[] bytes)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow dataRow = GetRowData(prm);
                if (dataRow.data.Length != bytes.Length) throw new InvalidOperationException("Размер данных параметра " + prm + " не совпадает с картой памяти.");
                dataRow.BeginEdit();
                dataRow.data = bytes;
                dataRow.onUpdate = true;
                dataRow.EndEdit();
                OnEditData();
            }
        }
        /// <summary>
        /// Записать новое строковое значение параметра в локальную память устройства
        /// </summary>
        /// <param name="prm">Имя параметра</param>
        /// <param name="length">Количество байт параметра</param>
        /// <param name="str">Новое значение параметра</param>
        private void UpdateDataRow(string prm, int length, string str)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow dataRow;
                for (int i = 0; i < length; i++)
                {
                    dataRow = GetRowData(prm + (i + 1).ToString());
                    if (dataRow.data.Length == 1)
                    {
                        dataRow.BeginEdit();
                        if (str.Length > i)
                            dataRow.data = Encoding.Default.GetBytes(str.Substring(i, 1));
                        else
                            dataRow.data = new Byte[] { 32 };
                        dataRow.onUpdate = true;
                        dataRow.EndEdit();
                    }
                    else
                        throw new InvalidOperationException("Размер данных параметра " + prm + " не совпадает с картой памяти.");
                }
                OnEditData();
            }
        }
        /// <summary>
        /// Управление доступом к изменению свойств контролов
        /// </summary>
        private void EditsEnabled()
        {
            foreach (Control c in Controls)
            {
                if (c.GetType( ) == typeof( ValueUpDown ) ||
                    c.GetType( ) == typeof( PrmComboBox ) ||
                    c.GetType( ) == typeof( PrmTextBox ))
                    if (c.Enabled != _info.onEdits)
                        c.Enabled = _info.onEdits;
            }
        }
        /// <summary>
        /// Инициализация составных контролов
        /// </summary>
        private void initComponents()
        {
            //RATE 
            prmComboBoxRATE.DataSource = new listItem[10]
            {
                new listItem(0,"  2400"), 
                new listItem(1,"  4800"), 
                new listItem(2,"  9600"), 
                new listItem(3," 14400"), 
                new listItem(4," 19200"), 
                new listItem(5," 28800"), 
                new listItem(6," 38400"), 
                new listItem(7," 57600"), 
                new listItem(8," 76800"), 
                new listItem(9,"115200")
            };
            //STOPBIT
            prmComboBoxSTOPBIT.DataSource = new listItem[2]
            {
                new listItem(0," 1 бит"), 
                new listItem(1," 2 бита")
            };
        }
        /// <summary>
        /// Перезагрузить данные
        /// </summary>
        private void reLoad()
        {
            fUserEdit = false;
            dsMemory.Tables["tblROM"].Clear();
            dsMemory.Tables["tblROM"].AcceptChanges();
            if (!readerRom.ReadData((dsMemory.tblROMDataTable)(dsMemory.Tables["tblROM"]), MASK_DATA, -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры " + MASK_DATA + "... Дальнейшая работа невозможна.", Text);
                throw new InvalidOperationException("В карте памяти отсутствуют параметры " + MASK_DATA);
            }
            if (!readerRom.IsReadOK) return;
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(ValueUpDown))
                {
                    ValueUpDown ctr = (ValueUpDown)c;
                    if ((ctr.IntPart > 0) || (ctr.Fraction > 0))
                        if (ctr.PrmName != "")
                            ctr.setValue(GetRowData(ctr.PrmName).data, 0);
                }
                else
                if (c.GetType() == typeof(PrmComboBox))
                {
                    PrmComboBox ctr = (PrmComboBox)c;
                    if (ctr.PrmName != "")
                    {
                        ctr.SelectedValue = GetRowData(ctr.PrmName).data[0];
                        if (ctr.SelectedIndex == -1)
                            ctr.Text = strErr;
                    }
                }
                else
                if (c.GetType() == typeof(PrmTextBox))
                {
                    PrmTextBox ctr = (PrmTextBox)c;
                    if (ctr.PrmName != "")
                        ctr.Text = GetStrData(ctr.PrmName, ctr.PrmLength);
                }
            }            
            fUserEdit = true;
        }
        #endregion
        #region Обработчики событий на изменение свойств контролов
        /// <summary>
        /// событие - изменение значения ValueUpDown
        /// </summary>
        private void valueUpDown_ValueChanged(object sender, EventArgs e)
        {
            ValueUpDown ctr = (ValueUpDown)sender;
            UpdateDataRow(ctr.PrmName, ctr.getBin());
        }
        /// <summary>
        /// событие - изменение значения PrmComboBox
        /// </summary>
        private void prmComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrmComboBox ctr = (PrmComboBox)sender;
            if (ctr.SelectedIndex > -1)
                UpdateDataRow(ctr.PrmName, new Byte[1] { (Byte)ctr.SelectedValue });
        }
        /// <summary>
        /// событие - измененние значения PrmTextBox (длина значения PrmLength)
        /// </summary>
        private void prmTextBox_TextChanged(object sender, EventArgs e)
        {
            PrmTextBox ctr = (PrmTextBox)sender;
            UpdateDataRow(ctr.PrmName, ctr.PrmLength, ctr.Text);
        }
        #endregion
    }
}
