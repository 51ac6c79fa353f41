/*
 * Lets the user view and edit the ZCN parameter group stored in a device's ROM, through rows of
 * the tblROM table whose IDs are "$CNF_ZCN_" plus a parameter name. reLoad empties the table, has
 * readerRom fill it, then copies each row into the control whose PrmName matches; fUserEdit stays
 * false meanwhile, so the change handlers fired by those assignments do not mark rows as edited.
 * Afterwards each control change rewrites its row's bytes, sets onUpdate and raises EditData, and
 * saveData hands every flagged row to writerRom. Controls are enabled only while the shared
 * ParentInfo reports onEdits, and a failed or interrupted read closes the form through the timer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.CNF
{
	public partial class frmZCN : Form, IRequeryForm, IEditData
	{
		/// <summary>
		/// Text shown in a combo box when the stored byte matches none of its list values.
		/// </summary>
		const string	strErr = "ERR";
		const string	strWasSave="Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";

		protected PRIROVIA_DZ	_dev;
		protected ParentInfo _info;
		/// <summary>
		/// When true, the form closes without asking whether to save unsaved edits.
		/// </summary>
		private bool	fClose=false;
		/// <summary>
		/// False while reLoad fills the controls, so UpdateDataRow ignores changes that the code
		/// itself makes.
		/// </summary>
		private bool	fUserEdit=false;

		private bool _isEdit;
		public bool isEdit{
			get	{return _isEdit;}
			private set {_isEdit=value;}
		}

		/// <summary>
		/// The handler is removed on FormClosed so the shared ParentInfo stops calling into a
		/// closed form.
		/// </summary>
		public frmZCN(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
		{
			InitializeComponent();

			#region init components
			initComponents();
			#endregion 

			readerRom.Dew = dev;
			writerRom.Dew = dev;
			_dev = dev;
			_info = info;
			_info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
			this.FormClosed += delegate { _info.PropertyChanged -= new PropertyChangedEventHandler(info_PropertyChanged); };
		}

		private string MASK_DATA
		{ get { return "$CNF_ZCN_"; } }

		#region IEditData Members
		public event EventHandler EditData;
		private void OnEditData()
		{
			isEdit = true;
			buttonSave.Enabled = true;
			if (EditData != null)
				EditData(this, new EventArgs());
		}

		public event EventHandler StartSaveData;
		private void OnStartSaveData()
		{
			if (StartSaveData != null)
				StartSaveData(this, EventArgs.Empty);
		}

		public event System.EventHandler SaveData;
		private void OnSaveData()
		{
			isEdit = false;
			buttonSave.Enabled = false;
			if (SaveData != null)
				SaveData(this, new EventArgs());
		}

		public event EventHandler CancelEditData;
		private void OnCancelEditData()
		{
			isEdit = false;
			buttonSave.Enabled = false;
			if (CancelEditData != null)
				CancelEditData(this, new EventArgs());
		}
		#endregion

		#region IRequeryForm Members
		/// <summary>
		/// Both sync calls run on every requery; the result is true if either the reader or the
		/// writer reports true.
		/// </summary>
		public bool Requery(bool update, bool updateAll)
		{
			bool fr = false;

			if (readerRom.sync()) fr = true;
			if (writerRom.sync()) fr = true;

			return fr;
		}


		public bool isRequery()
		{
			return true;
		}
		#endregion

		private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "onEdits")
			{
				EditsEnabled();
			}
			// Save is possible only when editing is allowed and there are unsaved edits.
			buttonSave.Enabled = _info.onEdits && isEdit;
		}

		private void readerRom_BreakReadData(object sender, EventArgs e)
		{
			fClose=true;
			timer.Start();
		}
		/// <summary>
		/// Close is put off until the window handle exists, and the timer keeps ticking until then.
		/// </summary>
		private void timer_Tick(object sender, EventArgs e)
		{
			if (fClose)
			if (this.IsHandleCreated)
			{
				timer.Stop();
				Close();
			}
		}

		#region writerROM
		private void writerRom_EndWrite(object sender, EventArgs e)
		{
			dsMemory.Tables["tblROM"].AcceptChanges();
		}
		#endregion

		/// <summary>
		/// The selected rows are those whose onUpdate flag was set by UpdateDataRow; OnSaveData
		/// clears the edit state once WriteData returns.
		/// </summary>
		public void saveData()
		{
			OnStartSaveData();
			dsMemory.Tables["tblROM"].AcceptChanges();
			dsMemory.tblROMRow[] rows;

			rows = (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)");

			writerRom.WriteData(rows, true, true, true);

			OnSaveData();
		}
		private void buttonSave_Click(object sender, EventArgs e)
		{
			saveData();
		}

		/// <summary>
		/// Yes saves then closes, No drops the edit state then closes, and any other answer cancels
		/// the close.
		/// </summary>
		private void frmZCN_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!fClose)
				if (isEdit)
				{
					DialogResult dResult = MessageBox.Show(this, strWasSave, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dResult == DialogResult.Yes)
					{saveData(); return;}

					if (dResult == DialogResult.No)
					{OnCancelEditData(); return;}
					e.Cancel = true;
				}
		}

		private void frm_Load(object sender, EventArgs e)
		{
			EditsEnabled();
			reLoad();
		}

		public void refreshData()
		{
			if (isEdit)
				OnCancelEditData();
			reLoad();
		}
		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			if (isEdit)
				if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
					return;
			refreshData();
		}

		/// <summary>
		/// Looks the row up by primary key, so "UNB" finds the row "$CNF_ZCN_UNB".
		/// </summary>
		private dsMemory.tblROMRow GetRowData(string prm)
		{
			return (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
		}
		private dsMemory.tblROMRow[] GetRowsData(string prm)
		{
			return (dsMemory.tblROMRow[])
				dsMemory.Tables["tblROM"].Select("ID LIKE '" + MASK_DATA + prm + "*'");
		}
		/// <summary>
		/// A string parameter is kept one character per row named prm1..prmN; with length 3 the
		/// rows prm1, prm2 and prm3 are joined and trimmed.
		/// </summary>
		private string GetStrData(string prm, int length)
		{
			string fs = "";
			for (int i = 0; i < length; i++)
			{
				fs += Encoding.Default.GetString(GetRowData(prm + (i + 1).ToString()).data);
			}
			return fs.Trim();
		}
		/// <summary>
		/// The new bytes must be as long as the stored value, so a control can never change a
		/// parameter's size.
		/// </summary>
		private void UpdateDataRow(string prm, byte[] bytes)
		{
			if (fUserEdit)
			{
				dsMemory.tblROMRow row = GetRowData(prm);
				if (row.data.Length != bytes.Length)
					throw new NotImplementedException();
				row.BeginEdit();
				row.data = bytes;
				row.onUpdate = true;
				row.EndEdit();
				OnEditData();
			}
		}
		/// <summary>
		/// Changes one bit of a one-byte row; for example the U2 check box sets bit 2 of BR,
		/// leaving its other bits as read.
		/// </summary>
		private void UpdateDataRow(string prm, int bitNumber, bool value)
		{
			if (fUserEdit)
			{
				dsMemory.tblROMRow row = GetRowData(prm);
				if (row.data.Length != 1) //Data Length
					throw new NotImplementedException();
				row.BeginEdit();
				Ex.match.dec2bin.setBit(value, row.data, bitNumber, 0);
				row.onUpdate = true;
				row.EndEdit();
				OnEditData();
			}
		}
		/// <summary>
		/// Positions past the end of str are filled with the space byte 32; with length 4 and "AB"
		/// the rows get 'A', 'B', ' ', ' '.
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
						if (str.Length > i)
							row.data = Encoding.Default.GetBytes(str.Substring(i, 1));
						else
							row.data = new byte[] { 32 };
						row.onUpdate = true;
						row.EndEdit();
					}
					else
						throw new NotImplementedException();
				}
				OnEditData();
			}
		}

		private void EditsEnabled()
		{
			// The type test is exact, so controls of derived types are never enabled or disabled
			// here.
			foreach(Control ctrl in Controls)
				if (ctrl.GetType() == typeof(Ex.ValueUpDown) ||
					ctrl.GetType() == typeof(Ex.PrmComboBox) ||
					ctrl.GetType() == typeof(Ex.PrmTextBox) ||
					ctrl.GetType() == typeof(Ex.PrmCheckBox))
					if (ctrl.Enabled != _info.onEdits)
						ctrl.Enabled = _info.onEdits;
		}

		private void initComponents()
		{
			// prmComboBoxZCN_SELDI
			Ex.listItem[] items = new Ex.listItem[45];
			// Value 0 means off; values 1 to 44 map to the entries "DI 01" to "DI 44".
			items[0] = new Ex.listItem((byte)0, " Откл");
			for (byte i=1;i<items.Length; i++)
				items[i] = new Ex.listItem(i, "DI "+i.ToString("00"));
			prmComboBoxZCN_SELDI.DataSource = items;
		}

		private void reLoad()
		{
			fUserEdit = false;
			dsMemory.Tables["tblROM"].Clear();
			dsMemory.Tables["tblROM"].AcceptChanges();

			// False means the memory map has no parameters under this prefix, and the form then
			// closes without the save prompt.
			if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], MASK_DATA, -1))
			{
				MessageBox.Show(this, "В карте памяти отсутствуют параметры "+MASK_DATA+"... Дальнейшая работа невозможна.", this.Text);
				fClose = true; timer.Start(); return;
			}
			if (!readerRom.IsReadOK) return;

			// заполение для primary controls
			foreach (Control ctrl in Controls)
			{
				if (ctrl.GetType() == typeof(Ex.ValueUpDown))
				{
					Ex.ValueUpDown ctrlEx = (Ex.ValueUpDown)ctrl;
					if (ctrlEx.IntPart > 0 || ctrlEx.Fraction > 0)
						if (ctrlEx.PrmName !="")
						ctrlEx.setValue(GetRowData(ctrlEx.PrmName).data, 0);
						continue;
				}
				else if (ctrl.GetType() == typeof(Ex.PrmComboBox))
				{
					Ex.PrmComboBox ctrlEx = (Ex.PrmComboBox)ctrl;
					if (ctrlEx.PrmName != "")
					{
						// The combo is matched on the first stored byte; if no item has that
						// value, SelectedIndex is -1 and the box shows ERR.
						ctrlEx.SelectedValue = GetRowData(ctrlEx.PrmName).data[0];
						if (ctrlEx.SelectedIndex == -1)
							ctrlEx.Text = strErr;
					}
				}
				else if (ctrl.GetType() == typeof(Ex.PrmTextBox))
				{
					Ex.PrmTextBox ctrlEx = (Ex.PrmTextBox)ctrl;
					if (ctrlEx.PrmName != "")
							ctrlEx.Text = GetStrData(ctrlEx.PrmName, ctrlEx.PrmLength);
				}
				else if (ctrl.GetType() == typeof(Ex.PrmCheckBox))
				{
					Ex.PrmCheckBox ctrlEx = (Ex.PrmCheckBox)ctrl;
					if (ctrlEx.PrmName != "")
					{
						// Each check box shows one bit of its row, chosen by its BitNumber.
						ctrlEx.Checked = Ex.match.dec2bin.bit(GetRowData(ctrlEx.PrmName).data, ctrlEx.BitNumber, 0);
					}
				}
			}
			fUserEdit = true;
		}
		
		#region ctrl event

		private void valueUpDown_ValueChanged(object sender, EventArgs e)
		{
			Ex.ValueUpDown updown = (Ex.ValueUpDown)sender;
			UpdateDataRow(updown.PrmName, updown.getBin());
		}

		private void prmComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Ex.PrmComboBox combo = (Ex.PrmComboBox)sender;
			// Index -1 is the ERR state, which has no value to write back.
			if (combo.SelectedIndex > -1)
				UpdateDataRow(combo.PrmName, new byte[1] { (byte)combo.SelectedValue });
		}

		private void prmTextBox_TextChanged(object sender, EventArgs e)
		{
			Ex.PrmTextBox textBox = (Ex.PrmTextBox)sender;
			UpdateDataRow(textBox.PrmName, textBox.PrmLength, textBox.Text);
		}

		private void prmCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Ex.PrmCheckBox checkBox = (Ex.PrmCheckBox)sender;
			UpdateDataRow(checkBox.PrmName, checkBox.BitNumber, checkBox.Checked);
		}
		#endregion

		private delegate void voidDelegate();
	}
}
