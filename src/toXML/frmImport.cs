/*
 * Opens an XML file of device settings, sorts its rows into accepted and failed ones, and writes
 * the accepted values into the device. buttonOpen_Click reads the file into dsUstToXM and loads it
 * into dsImportXML.tblData. Two binding sources filter that table on resImport: zero goes to the
 * main grid, nonzero to the error panel. saveData reads the ROM through readerRom, applies the
 * imported values to dsMemory, and hands the rows flagged onUpdate to writerRom. isEdit and the
 * edit events track unsaved imports, and buttonSave is enabled only while both isEdit and
 * _info.onEdits hold.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.toXML
{
	public partial class frmImport : Form, IRequeryForm, IEditData
	{
		private readonly String strWasSave =
			"Изменения, внесенные в текущие данные, не записаны в устройство.\n" +
			"Записать в устройство эти изменения?";

		protected PRIROVIA_DZ _dev;

		protected ParentInfo _info;

		private ReaderRom readerRom;		// чтение в объект dsMemory.tblRom
		private WriterRom writerRom;		// запись в устройство

		public frmImport(PRIROVIA_DZ dev, dsMemory ds, ParentInfo info)
		{
			InitializeComponent();
			_dev = dev;
			readerRom.Dew = _dev;
			writerRom.Dew = _dev;
			_info = info;
			_info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
			// Detaches the handler when the form closes, so _info no longer calls into a closed
			// form.
			this.FormClosed += delegate { _info.PropertyChanged -= new PropertyChangedEventHandler(info_PropertyChanged); };
		}

		#region IRequeryForm Members

		/// <summary>
		/// Both sync calls always run, with no short-circuit; the result is true if either of them
		/// returned true.
		/// </summary>
		public bool Requery(bool update, bool updateAll)
		{
			bool enb = false;
			if (readerRom.sync()) enb = true;
			if (writerRom.sync()) enb = true;
			return enb;
		}

		public bool isRequery()
		{
			return readerRom.Processing || writerRom.isWrite;
		}

		#endregion

		#region IEditData Members

		public bool isEdit { get; private set; }

		public event EventHandler EditData;

		public event EventHandler StartSaveData;

		public event EventHandler SaveData;

		private void OnStartSaveData()
		{
			if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
		}

		private void OnEditData()
		{
			isEdit = true;
			// isEdit is now true, so this matches the rule in info_PropertyChanged: the button
			// follows _info.onEdits.
			buttonSave.Enabled = _info.onEdits;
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

		public void refreshData()
		{
		}

		private void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			buttonSave.Enabled = _info.onEdits && isEdit;
		}



		private void buttonOpen_Click(object sender, EventArgs e)
		{
			if (isEdit) // несохраненные данные
			{
				// Yes saves and then goes on to open a new file, No discards the pending import,
				// and Cancel leaves the current data untouched.
				DialogResult dr = MessageBox.Show(this, strWasSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes) saveData();
				else if (dr == DialogResult.No) OnCancelEditData();
				else return;
			}

			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				Cursor.Current = Cursors.WaitCursor;
				dsUstToXM.Clear();
				try
				{
					// чтение xml
					labelFile.Text = openFileDialog.FileName;
					toolTip.SetToolTip(labelFile, labelFile.Text);
					dsUstToXM.ReadXml(openFileDialog.FileName);
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					MessageBox.Show(this, ex.Message, "Ошибка чтения файла", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// A file that parses but has no rows in datas leaves the previous import and grids
				// as they were.
				if (dsUstToXM.datas.Rows.Count > 0)
				{
					dsImportXML.Clear();
					dsImportXML.tblData.Load(dsUstToXM.datas);

					// The error panel opens only if at least one row has a nonzero resImport.
					splitContainer.Panel2Collapsed = tblDataBindingSourceErr.Count <= 0;
					if (tblDataBindingSourceOK.Count > 0)
					{
						// Without errors, editing starts at once. With errors, the checkbox is
						// cleared so that a fresh tick raises CheckedChanged and starts editing.
						if (splitContainer.Panel2Collapsed) OnEditData();
						else if (checkBoxIgnoreErr.Checked) checkBoxIgnoreErr.Checked = false;
						if (!panelErrEnd.Visible) panelErrEnd.Visible = true;
					}
					else
					{
						// With no accepted rows there is nothing to write, so the ignore option is
						// hidden and cleared.
						if (panelErrEnd.Visible) panelErrEnd.Visible = false;
						if (checkBoxIgnoreErr.Checked) checkBoxIgnoreErr.Checked = false;
					}
					Cursor.Current = Cursors.Default;
				}
				else
				{
					Cursor.Current = Cursors.Default;
					MessageBox.Show(this, "Файл: «" + labelFile.Text + "» не содержит доступных для обработки данных", Text);
				}
			}
		}

		public void saveData()
		{
			dsMemory.Clear();
			// A false result means the memory map lacks $UST_ or $CNF_. If the read fails in any
			// other way, IsReadOK is false and isEdit stays set.
			if (!readerRom.ReadData(dsMemory.tblROM, "$UST_", "$CNF_", -1))
			{
				MessageBox.Show(this, "В карте памяти отсутствует параметр $UST_ или $CNF_, дальнейшая работа невозможна.", Text);
				return;
			}
			if (readerRom.IsReadOK)
			{	// после успешного считывания
				OnStartSaveData();
				Cursor.Current = Cursors.WaitCursor;
				dsMemory.tblBitMap.Load(dsMemory.tblROM, 0);  // обновим оперативную таблицу бит
				// Imported values are applied on top of the ROM table just read from the device.
				// Only rows whose onUpdate flag is then set are sent to writerRom.
				dsUstToXM.datas.Update(dsMemory);
				dsImportXML.tblData.UpdateROM(dsMemory);
				dsMemory.Tables["tblROM"].AcceptChanges();

				dsMemory.tblROMRow[] upd = (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)");
				writerRom.WriteData(upd, true, true, true);
				OnSaveData();
			}
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			saveData();
		}

		private void frmImport_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (isEdit) // несохраненные данные
			{
				DialogResult dr = MessageBox.Show(this, strWasSave, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes) saveData();
				else if (dr == DialogResult.No) OnCancelEditData();
				else e.Cancel = true;
			}
		}

		private void checkBoxIgnoreErr_CheckedChanged(object sender, EventArgs e)
		{
			// Only ticking the box starts editing. Unticking it leaves isEdit as it was.
			if (checkBoxIgnoreErr.Checked && tblDataBindingSourceOK.Count > 0) OnEditData();
		}
	}
}
