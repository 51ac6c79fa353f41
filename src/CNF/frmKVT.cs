/*
 * Shows and edits the device configuration rows whose IDs begin with "$CNF_KVT_", here the DI used
 * for acknowledgement. reLoad asks readerRom to fill the tblROM table of dsMemory, then copies
 * each row into the Prm controls on the form. Control change handlers write back into the rows,
 * flag them onUpdate and raise EditData. saveData hands the flagged rows to writerRom, and closing
 * with pending edits asks whether to save. fUserEdit gates every write so that filling controls
 * during a load is not taken as a user edit; fClose and the timer defer closing the form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.Ex.match;
using System.ComponentModel;

namespace MONITOR_PRIROVIA_DZ.CNF
{
  public partial class frmKVT : Form, IRequeryForm, IEditData
  {
    #region строковые константы
    private const string strErr = "ERR";
    private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";
    #endregion

    #region переменные
    protected PRIROVIA_DZ _dev;
    protected ParentInfo _info;
    /// <summary>
    /// Set when the form must close without the unsaved-changes prompt; the timer performs the
    /// close.
    /// </summary>
    private bool fClose = false;
    /// <summary>
    /// False while reLoad fills controls, so their change events do not mark rows as edited; true
    /// only after a successful load.
    /// </summary>
    private bool fUserEdit = false;    
    #endregion

    #region конструктор класса
    public frmKVT(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
    {
      InitializeComponent();

      // Must follow InitializeComponent because it fills the designer-created combo box; the
      // selection events this raises are ignored since fUserEdit is still false.
      initComponents();

      readerRom.Dew = dev;
      writerRom.Dew = dev;
      _dev = dev;
      _info = info;
      _info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
      // Unsubscribes on close so the shared ParentInfo stops calling into this form; delegate
      // equality lets a new delegate instance remove the one added above.
      this.FormClosed += delegate { _info.PropertyChanged -= new PropertyChangedEventHandler(info_PropertyChanged); };
    }
    #endregion
    
    #region св-ва класса
    /// <summary>
    /// Prefix of every tblROM row ID this form reads and writes, so GetRowData("SELDI") looks up
    /// "$CNF_KVT_SELDI".
    /// </summary>
    private string MASK_DATA { get { return "$CNF_KVT_"; } }
    #endregion

    #region методы и события IEditData

    private bool _isEdit;
    public bool isEdit { get { return _isEdit; } private set { _isEdit = value; } }

    public event EventHandler EditData;
    public event EventHandler StartSaveData;
    private void OnStartSaveData()
    {
      if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
    }
    public event EventHandler SaveData;
    /// <summary>
    /// Raised after every accepted control change, so subscribers may get EditData many times in
    /// one edit session.
    /// </summary>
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

    public event EventHandler CancelEditData;
    private void OnCancelEditData()
    {
      isEdit = false;
      buttonSave.Enabled = false;
      if (CancelEditData != null) CancelEditData(this, new EventArgs());
    }
    #endregion

    #region методы IRequeryForm
    /// <summary>
    /// Both sync calls always run, since the first result does not short-circuit the second; the
    /// result is true when either reports true. The arguments are not used.
    /// </summary>
    public bool Requery(bool update, bool updateAll)
    {
      bool success = false;
      if (readerRom.sync()) success = true;
      if (writerRom.sync()) success = true;
      return success;
    }
    public bool isRequery() { return true; }
    #endregion

    #region вспомогательные методы
    private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "onEdits")
      {
        EditsEnabled();
      }

      // Saving needs both permission from the parent and unsaved edits, so revoking onEdits
      // disables the button without dropping the edit state.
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
        // Closes only once the window handle exists; until then the timer keeps ticking and
        // retries.
        if (this.IsHandleCreated)
        {
          timer.Stop();
          Close();
        }
      }
    }

    #endregion    

    #region обработчики событий формы

    private void writerRom_EndWrite(object sender, EventArgs e)
    {
      dsMemory.Tables["tblROM"].AcceptChanges();
    }

    public void saveData()
    {
      OnStartSaveData();
      // Commits pending row edits before the rows with onUpdate = True are selected and handed to
      // writerRom.
      dsMemory.Tables["tblROM"].AcceptChanges();
      dsMemory.tblROMRow[] rows = (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)");
      writerRom.WriteData(rows, true, true, true);
      // Clears the edit state as soon as WriteData returns, whatever that call reported.
      OnSaveData();
    }

    private void buttonSave_Click(object sender, EventArgs e)
    {
      saveData();
    }

    private void frmKVT_FormClosing(object sender, FormClosingEventArgs e)
    {
      // A forced close (fClose) skips the prompt. Yes saves and closes, No drops the edit state
      // and closes, Cancel keeps the form open.
      if (!fClose)
        if (isEdit)
        {
          DialogResult dr = MessageBox.Show(this, strWasSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
          if (dr == DialogResult.Yes) saveData();
          else if (dr == DialogResult.No) OnCancelEditData();
          else e.Cancel = true;
        }
    }

    #endregion

    #region обработчики событий панели инструментов

    private void frm_Load(object sender, EventArgs e)
    {
      EditsEnabled();
      reLoad();
    }
    
    public void refreshData()
    {
      // Pending edits are dropped without a prompt here; buttonRefresh_Click asks first.
      if (isEdit) OnCancelEditData();
      reLoad();
    }

    private void buttonRefresh_Click(object sender, EventArgs e)
    {
      if (isEdit)
      {        
        if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
      }
      refreshData();
    }
    #endregion

    #region вспомогательные методы чтения-записи конфигурации

    #region получение данных из dsMemory
    private dsMemory.tblROMRow GetRowData(string prm)
    {
      // Looks up by primary key, so the ID MASK_DATA + prm must name an existing row.
      return (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
    }

    private dsMemory.tblROMRow[] GetRowsData(string prm)
    {
      // Returns every row whose ID starts with MASK_DATA + prm, e.g. prm "NAME" matches
      // "$CNF_KVT_NAME1", "$CNF_KVT_NAME2" and so on.
      return (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("ID LIKE '" + MASK_DATA + prm + "*'");
    }

    /// <summary>
    /// Strings are stored one character per row with 1-based suffixes: for prm "NAME" and length 3,
    /// rows NAME1, NAME2 and NAME3 are decoded with the default code page, joined and trimmed.
    /// </summary>
    private string GetStrData(string prm, int length)
    {
      string result = "";
      for (int i = 0; i < length; i++)
      {
        result += System.Text.Encoding.Default.GetString(GetRowData(prm + (i + 1).ToString()).data);
      }
      return result.Trim();
    }
    #endregion

    #region запись данных

    /// <summary>
    /// Replaces a row's whole value; the new bytes must match the row's existing length, otherwise
    /// NotImplementedException is thrown.
    /// </summary>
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

    /// <summary>
    /// Sets or clears one bit of a single-byte row through dec2bin.setBit; a row of any other size
    /// throws NotImplementedException.
    /// </summary>
    private void UpdateDataRow(string prm, int bitNumber, bool value)
    {
      if (fUserEdit)
      {
        dsMemory.tblROMRow row = GetRowData(prm);
        if (row.data.Length != 1) throw new NotImplementedException();
        row.BeginEdit();
        dec2bin.setBit(value, row.data, bitNumber, 0);
        row.onUpdate = true;
        row.EndEdit();

        OnEditData();
      }
    }

    /// <summary>
    /// Writes str one character per row and fills positions past its end with a space byte, so "AB"
    /// with length 4 stores 'A', 'B', ' ', ' '. Each row must be one byte long.
    /// </summary>
    private void UpdateDataRow(string prm, int length, string str)
    {
      if (fUserEdit)
      {
        dsMemory.tblROMRow row;
        for (int i = 0; i < length; i++)
        {
          row = GetRowData(prm + (i + 1).ToString());
          if (row.data.Length == 1)
          {
            row.BeginEdit();
            if (str.Length > i) row.data = Encoding.Default.GetBytes(str.Substring(i, 1)); else row.data = (new byte[] { 0x20 });
            row.onUpdate = true;
            row.EndEdit();
          }
          else throw new NotImplementedException();
        }

        OnEditData();
      }
    }
    #endregion
    #endregion

    #region общие для блоков параметров методы считывания-записи параметров

    /// <summary>
    /// Only direct children of the form are visited and exact types are compared, so controls
    /// inside containers or subclasses of these types are not toggled.
    /// </summary>
    private void EditsEnabled()
    {
      foreach (Control item in this.Controls)
      {
        if (item.GetType() == typeof(ValueUpDown) ||
            item.GetType() == typeof(PrmComboBox) ||
            item.GetType() == typeof(PrmTextBox) ||
            item.GetType() == typeof(PrmCheckBox))
            if (item.Enabled != _info.onEdits) item.Enabled = _info.onEdits;
      }
    }

    #endregion

    #region блоки параметров
    private void initComponents()
    {
      // Index 0 is "Откл" with value 0; indices 1 to 44 show DI plus a two-digit number with the
      // same value, e.g. 7 appears as DI07.
      listItem[] items0_180 = new listItem[45];
      items0_180[0] = new listItem(0, "Откл");
      for (byte i = 1; i < items0_180.Length; i++)
      {
        items0_180[i] = new listItem(i, "DI" + i.ToString("00"));        
      }
      prmComboBoxDIs.DataSource = items0_180;
    }

    private void reLoad()
    {
      // Cleared first so the control updates below do not write back into the rows.
      fUserEdit = false;

      dsMemory.Tables["tblROM"].Clear();
      dsMemory.Tables["tblROM"].AcceptChanges();
      if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], MASK_DATA, -1))
      {
        MessageBox.Show(this, "В карте памяти отсутствуют параметры " + MASK_DATA + "... Дальнейшая работа невозможна.", Text);
        fClose = true; timer.Start(); return;
      }

      // On a failed read the method returns with fUserEdit still false, so user changes are
      // ignored until a later successful reload.
      if (!readerRom.IsReadOK) return;

      foreach (Control item in this.Controls)
      {
        if (item.GetType() == typeof(ValueUpDown))
        {
          ValueUpDown valueUpDown = (ValueUpDown)item;
          // A ValueUpDown with neither an integer nor a fractional part configured is left
          // unloaded.
          if (valueUpDown.IntPart > 0 || valueUpDown.Fraction > 0)
            if (valueUpDown.PrmName != "")
              valueUpDown.setValue(GetRowData(valueUpDown.PrmName).data, 0);
        }
        else if (item.GetType() == typeof(PrmComboBox))
        {
          PrmComboBox prmComboBox = (PrmComboBox)item;
          if (prmComboBox.PrmName != "")
          {
            prmComboBox.SelectedValue = GetRowData(prmComboBox.PrmName).data[0];
            // When the stored byte matches no item the index stays -1, and the box shows ERR
            // instead of a value.
            if (prmComboBox.SelectedIndex == -1) prmComboBox.Text = strErr;
          }
        }
        else if (item.GetType() == typeof(PrmTextBox))
        {
          PrmTextBox prmTextBox = (PrmTextBox)item;
          if (prmTextBox.PrmName != "")
            prmTextBox.Text = GetStrData(prmTextBox.PrmName, prmTextBox.PrmLength);
        }
        else if (item.GetType() == typeof(PrmCheckBox))
        {
          PrmCheckBox prmCheckBox = (PrmCheckBox)item;
          if (prmCheckBox.PrmName != "")
          {
            prmCheckBox.Checked = dec2bin.bit(GetRowData(prmCheckBox.PrmName).data, prmCheckBox.BitNumber, 0);            
          }
        }
      }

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
      // Skips index -1, which occurs when ERR is shown or the selection is cleared, so nothing is
      // written for it.
      if (prmComboBox.SelectedIndex > -1)
        UpdateDataRow(prmComboBox.PrmName, new byte[] { (byte)prmComboBox.SelectedValue });
    }

    private void prmTextBox_TextChanged(object sender, EventArgs e)
    {
      PrmTextBox prmTextBox = (PrmTextBox)sender;
      UpdateDataRow(prmTextBox.PrmName, prmTextBox.PrmLength, prmTextBox.Text);
    }
        
    private void prmCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      PrmCheckBox prmCheckBox = (PrmCheckBox)sender;
      UpdateDataRow(prmCheckBox.PrmName, prmCheckBox.BitNumber, prmCheckBox.Checked);
    }    
    #endregion
  }
}
