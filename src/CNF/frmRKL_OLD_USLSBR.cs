/*
 * Edits reset conditions held in the device's ROM map: one byte chosen from a DI list and two
 * bytes whose bits are set by BitChange controls. The constructor fills the DI list and points
 * three binding sources at the tblROM rows whose IDs are the mask plus _SBRDI, _BR0 and _BR1.
 * reLoad fills tblROM through readerRom. Each user change sets its row's onUpdate flag and raises
 * EditData, and saveData passes the flagged rows to writerRom. A failed or broken read sets
 * fClose, and the timer then closes the form once its handle exists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.Properties;

namespace MONITOR_PRIROVIA_DZ.CNF
{
  public partial class frmRKL_OLD_USLSBR : Form, IEditData
  {
    private const string
    NULL_FILTER = "ID = ''";
    protected ParentInfo
    _info;

    protected string
    _mask;

    /// <summary>
    /// Kept false while reLoad sets comboBoxDI from code, so comboBoxDI_SelectedIndexChanged does
    /// not count that as a user edit.
    /// </summary>
    private bool
    fUserEditDI = false;

    /// <summary>
    /// Set when reading fails or is broken off. It lets timer_Tick close the form and makes
    /// FormClosing skip the unsaved-changes prompt.
    /// </summary>
    private bool 
    fClose = false;

    private event
      EventHandler
    _EditData;

    private event
      EventHandler
    _StartSaveData;

    private event
      EventHandler
    _SaveData;

    private const string
    strWasSave
      = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";

    public frmRKL_OLD_USLSBR(IFormComplex parent, PRIROVIA_DZ dev, ParentInfo info, string mask, string caption)
    {
      InitializeComponent();

      label2.Text = caption;
      readerRom.Dew              =
      writerRom.Dew              = dev;

      // On each RequerySF from the parent, this_RequerySF runs Requery and marks the request as
      // requeried when the reader or writer reports a sync.
      parent.RequerySF += new EventHandler<RequerySfEventArgs>(this_RequerySF);

      _info = info;
      _info.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged);
      // Removing a new delegate still detaches the handler, because delegates compare equal by
      // target and method.
      this.FormClosed += delegate { _info.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged); };
      // For a mask of A1 this gives $A1_USLSBR, so the filters below select $A1_USLSBR_SBRDI,
      // $A1_USLSBR_BR0 and $A1_USLSBR_BR1.
      _mask = "$" + mask + "_USLSBR";

      // заполняем список DI
      DataTable
      dt = dsTemp.Tables["tblListByte"];
      
      // Item 0 means the DI reset is off. The loop then adds items 1 to 44 as DI01 to DI44,
      // because the "00" format pads each number to two digits.
      DataRow
      dr = dt.NewRow();

        dr["item"]      =  (byte)0;
        dr["txt"]       =  "Откл";
        dt.Rows.Add(dr);

      for (byte i = 1; i < 45; i++)
      {
        dr = dt.NewRow();
        dr["item"]      =  i;
        dr["txt"]       =  "DI" + i.ToString("00");
        dt.Rows.Add(dr);
      }
      dt.AcceptChanges();

      // EditModeChange enables or disables every control in this array. A BitChange missing from
      // it would stay editable outside edit mode.
      bits = new BitChange[] { bitChange1x1, bitChange1x2, bitChange1x3,
                               bitChange2x1, bitChange2x2, bitChange2x3, bitChange2x4,
                               bitChange2x5, bitChange2x6, bitChange2x7, bitChange2x8};

      tblROMBindingSourceDI.Filter    = filter(_mask + "_SBRDI");
      tblROMBindingSource1.Filter     = filter(_mask + "_BR0");
      tblROMBindingSource2.Filter     = filter(_mask + "_BR1");
    }

    private string filter(string mask)
    {
      return "ID = '" + mask + "'";
    }

    private void frmRKL_OLD_USLSBR_Load(object sender, EventArgs e)
    {
      EditModeChange();
      reLoad();
    }

    private void reLoad()
    {
      fUserEditDI = false;

      dsMemory.Tables["tblROM"].Clear();
      // A form cannot simply close while it is loading, so this branch sets fClose and leaves the
      // close to the timer.
      if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], _mask, -1))
      {
        MessageBox.Show(this, "В карте памяти отсутствуют параметры " + _mask + "... Дальнейшая работа невозможна.", Text);
        fClose = true; timer.Start(); return;
      }


      try
      {
        // The first byte of the _SBRDI row picks the combo item. If the row or its byte is
        // missing, the exception sets 255, which is not among the list's values 0 to 44.
        comboBoxDI.SelectedValue   = ((dsMemory.tblROMRow)((DataRowView)tblROMBindingSourceDI.Current).Row).data[0];
      }
      catch
      {
        comboBoxDI.SelectedValue   = (byte)255;
      }

      fUserEditDI = true;
    }

    public bool
    isEdit
    {
      get;
      private set;
    }

    public event EventHandler
    EditData
    {
      add
      {
        _EditData += value;
      }

      remove
      {
        _EditData -= value;
      }
    }

    public event EventHandler
    StartSaveData
    {
      add
      {
        _StartSaveData += value;
      }

      remove
      {
        _StartSaveData -= value;
      }
    }

    private void OnStartSaveData()
    {
      EventHandler
      eh = _StartSaveData;

      if (eh != null)
        eh(this, System.EventArgs.Empty);
    }

    public event EventHandler
    SaveData
    {
      add
      {
        _SaveData += value;
      }

      remove
      {
        _SaveData -= value;
      }
    }

    private void OnEditData()
    {
      isEdit = true;
      // Clears the edit state only after isEdit has been set and the save item enabled, so
      // handlers see the form as edited.
      saveToolStripMenuItem.Enabled = true;

      EventHandler
      eh = _EditData;

      if (eh != null)
        eh(this, new EventArgs());
    }

    private void OnSaveData()
    {
      isEdit = false;
      saveToolStripMenuItem.Enabled = false;

      EventHandler
      eh = _SaveData;

      if (eh != null)
        eh(this, new EventArgs());
    }

    public event EventHandler
    CancelEditData;

    private void OnCancelEditData()
    {
      isEdit = false;
      saveToolStripMenuItem.Enabled = false;

      EventHandler
      eh = CancelEditData;

      if (eh != null)
        eh(this, new EventArgs());
    }

    protected virtual void EditModeChange()
    {
      // Save is enabled only when the form is in edit mode and holds unsaved edits.
      saveToolStripMenuItem.Enabled     = _info.onEdits && isEdit;
      editToolStripMenuItem.Image       = (_info.onEdits) ? Resources.EditInformationHS : Resources.EditInformationInactiveHS;

      comboBoxDI.Enabled                = _info.onEdits;

      for (int i = 0; i < bits.Length; i++)
      {
        bits[i].Enabled = _info.onEdits;
      }

    }

    void info_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "onEdits")
        EditModeChange();
    }

    /// <summary>
    /// Commits the pending BitChange edit to the current _BR0 row and flags it with onUpdate. After
    /// AcceptChanges, the onUpdate flag alone marks which rows saveData writes.
    /// </summary>
    private void bitChange1x_UserChangedItem(object sender, EventArgs e)
    {
      DataRowView
      drv = (DataRowView)tblROMBindingSource1.Current;

      ((dsMemory.tblROMRow)drv.Row).onUpdate = true;
      drv.EndEdit();
      dsMemory.Tables["tblROM"].AcceptChanges();
      OnEditData();
    }

    private void bitChange2x_UserChangedItem(object sender, EventArgs e)
    {
      DataRowView
      drv = (DataRowView)tblROMBindingSource2.Current;

      ((dsMemory.tblROMRow)drv.Row).onUpdate = true;
      drv.EndEdit();
      dsMemory.Tables["tblROM"].AcceptChanges();
      OnEditData();
    }

    protected BitChange[]
    bits;

    private void comboBoxDI_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (fUserEditDI)
      {
        if (comboBoxDI.SelectedIndex > -1)
        {
          var
          row = (dsMemory.tblROMRow)((DataRowView)tblROMBindingSourceDI.Current).Row;
          row.BeginEdit();
          // The item column holds byte values, so the selected value unboxes directly as a byte.
          row.data[0]     =  (byte)comboBoxDI.SelectedValue;
          row.onUpdate    = true;
          row.EndEdit();

          dsMemory.Tables["tblROM"].AcceptChanges();
          OnEditData();
        }
      }
    }

    /// <summary>
    /// Checks every tblROM row, not only the three bound ones. It returns true, and warns, only
    /// when the first data byte of each row is 0. For example, DI set to Откл and both bit bytes at
    /// 0 block the save. An empty table also counts as all off.
    /// </summary>
    private bool IsOffAll()
    {
      bool
      fIsOffAll = true;

      foreach(var item in dsMemory.Tables["tblROM"].Rows)
      {
        if(((byte[])((DataRow)item)["data"])[0] != 0)
        {
          fIsOffAll = false;
          break;
        }
      }

      if (fIsOffAll)
        MessageBox.Show(this, "Не корректные настройки.\nВсе условия сброса не могут быть отключены.", Text);

      return fIsOffAll;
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
        // Ticks are ignored until the window handle exists, and the timer keeps running until the
        // close can go ahead.
        if (this.IsHandleCreated)
        {
          timer.Stop();
          this.Close();
        }
      }
    }

    void this_RequerySF(object sender, RequerySfEventArgs e)
    {
      if (Requery(e.Info.Update, e.Info.UpdateAll))
        e.Info.IsRequery = true;
    }

    /// <summary>
    /// Both sync calls always run, because each result is checked separately. The method returns
    /// true if either one synced.
    /// </summary>
    public bool Requery(bool update, bool updateAll)
    {
      bool
      fSync = false;

      if (readerRom.sync())
        fSync = true;

      if (writerRom.sync())
        fSync = true;

      return fSync;
    }

    public bool isRequery()
    {
      return true;
    }

    private void writerRom_EndWrite(object sender, EventArgs e)
    {
      dsMemory.Tables["tblROM"].AcceptChanges();
    }

    /// <summary>
    /// StartSaveData is raised before writing. Only rows flagged onUpdate are sent, and OnSaveData
    /// then clears isEdit and disables save.
    /// </summary>
    public void saveData()
    {
      OnStartSaveData();

      dsMemory.Tables["tblROM"].AcceptChanges();
      writerRom.WriteData((dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)"), true, true, true);

      OnSaveData();
    }

    private void buttonSave_Click(object sender, EventArgs e)
    {
      if (!IsOffAll())
        saveData();
    }

    /// <summary>
    /// Yes saves unless every condition is off, in which case the close is cancelled. No drops the
    /// edits, and Cancel keeps the form open.
    /// </summary>
    private void frmRKL_USLSBR_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (!fClose)
        if (isEdit)
        {
          DialogResult
          dr = MessageBox.Show(this, strWasSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

          if (dr == DialogResult.Yes)
            if (IsOffAll())
              e.Cancel = true;
            else
              saveData();
          else
            if (dr == DialogResult.No)
            OnCancelEditData();
          else
            e.Cancel = true;
        }
    }

    public void refreshData()
    {
      // The edit state is cleared before reloading, because reLoad replaces every tblROM row and
      // the pending edits are lost.
      if (isEdit)
        OnCancelEditData();
      reLoad();
    }

    private void buttonRefresh_Click(object sender, EventArgs e)
    {
      // Confirmation is asked for only when there are unsaved edits. Choosing Cancel leaves the
      // data untouched.
      if (isEdit)
        if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, " +
          "эти изменения будут потеряны!", Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
          return;

      refreshData();
    }
    private void editToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The form reacts through info_PropertyChanged when _info reports that onEdits has changed.
      _info.editModeChange(this);
    }
  }
}
