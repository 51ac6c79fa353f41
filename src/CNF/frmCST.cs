/*
 * Edits device configuration parameters held in the "tblROM" table of dsMemory: reLoad clears the
 * table, then readerRom reads the $CNF_CST_, $INFO_ and $MSN_BASIS groups into it. Each control is
 * filled from the row keyed by "$" plus its PrmName. User changes write bytes back into those rows
 * and set onUpdate. saveData hands the marked rows to writerRom. fUserEdit keeps programmatic
 * filling from counting as edits, and fClose with the timer defers closing and skips the
 * unsaved-changes prompt.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

using MONITOR_PRIROVIA_DZ;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;

#endregion

namespace MONITOR_PRIROVIA_DZ.CNF
{
	public class frmCST : System.Windows.Forms.Form, IRequeryForm, IEditData
	{
		/// <summary>
		/// Shown in a combo box when the stored byte matches none of its list items.
		/// </summary>
		private const string strErr = "ERR";
		private const string strWasSave = "Изменения, внесенные в текущие данные, не записаны в устройство.\nЗаписать в устройство эти изменения?";
		/// <summary>
		/// Prefix that turns a PrmName into a tblROM key, e.g. "CNF_CST_KTT" becomes
		/// "$CNF_CST_KTT", matching the "$CNF_CST_" group that reLoad reads.
		/// </summary>
		private string MASK_DATA
		{
			get { return "$"; }
		}
		/// <summary>
		/// Set when the form must close; timer_Tick acts on it, and FormClosing then skips the save
		/// prompt.
		/// </summary>
		private bool fClose = false;
		/// <summary>
		/// False while reLoad fills the controls, so the change events those assignments fire do
		/// not mark rows or raise EditData; it stays false if reLoad returns early, which leaves
		/// later edits ignored.
		/// </summary>
		private bool fUserEdit = false;

		// объект доступа к устройству
		protected Devices.PRIROVIA_DZ _dev;
		// общая информция
		protected ParentInfo _info;

		private System.ComponentModel.IContainer components = null;

		private MONITOR_PRIROVIA_DZ.Devices.dsMemory dsMemory;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.ImageList imageList;
		private MONITOR_PRIROVIA_DZ.Devices.WriterRom writerRom;
		private MONITOR_PRIROVIA_DZ.Devices.ReaderRom readerRom;
		private System.Windows.Forms.Button buttonSave;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownCST_KTT;
		private System.Windows.Forms.Label labelOZ_ISRB;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownKTT0;
		private System.Windows.Forms.Label label1;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownKTN0;
		private System.Windows.Forms.Label label3;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownKTN;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownGYST;
		private System.Windows.Forms.Label label4;
		private MONITOR_PRIROVIA_DZ.Ex.ValueUpDown valueUpDownK;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button buttonRefresh;
		private MONITOR_PRIROVIA_DZ.Ex.PrmComboBox prmComboBoxBRDISP;
		private System.Windows.Forms.BindingSource listItemBindingSource;
		private MONITOR_PRIROVIA_DZ.Ex.PrmComboBox prmComboBoxMSN_BASIS;
		private System.Windows.Forms.Label label7;
		private MONITOR_PRIROVIA_DZ.Ex.PrmTextBox prmTextBoxINFO_LINK;
		private MONITOR_PRIROVIA_DZ.Ex.PrmTextBox prmTextBoxINFO_STATION_S;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;

		private delegate void voidDelegate();

		public frmCST(Devices.PRIROVIA_DZ dev, Devices.dsMemory ds, ParentInfo info)
		{
			// InitializeComponent must run first, because it creates the combo boxes that
			// initComponents binds and the readerRom and writerRom that receive the device next.
			InitializeComponent();
			initComponents();
			readerRom.Dew = dev; writerRom.Dew = dev; _dev = dev; _info = info;
			// Removed again in Dispose.
			_info.PropertyChanged += new PropertyChangedEventHandler(info_PropertyChanged);
		}
		
		//событие EditData - запуск операции
		//---------------------------------------------------------
		private bool _isEdit;
		public bool isEdit
		{
			get { return _isEdit; }
			private set { _isEdit = value; }
		}
		
		public event EventHandler EditData;
		
		public event EventHandler StartSaveData;
		private void OnStartSaveData()
		{
			if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raised after every accepted change, not only the first, so EditData subscribers see each
		/// edit.
		/// </summary>
		private void OnEditData()
		{
			isEdit = true;
			buttonSave.Enabled = true;
			if (EditData != null) EditData(this, new EventArgs());
		}

		//событие SaveData - конец операции
		//---------------------------------------------------------
		public event EventHandler SaveData;
		private void OnSaveData()
		{
			isEdit = false;
			buttonSave.Enabled = false;
			if (SaveData != null) SaveData(this, new EventArgs());
		}

		//событие CancelEditData - отмена операции редактирования
		//---------------------------------------------------------
		public event EventHandler CancelEditData;
		private void OnCancelEditData()
		{
			isEdit = false;
			buttonSave.Enabled = false;
			if (CancelEditData != null) CancelEditData(this, new EventArgs());
		}

		// запрос на обновление запрашиваемых данных
		public bool Requery(bool update, bool updateAll)
		{
			bool ret = false;
			// прочитать данные из устройства
			if (readerRom.sync()) ret = true;
			// Separate statements, so writerRom.sync runs even when readerRom.sync already
			// returned true; either one returning true makes the result true.
			if (writerRom.sync()) ret = true;

			return ret;
		}

		public bool isRequery()
		{
			return true;
		}

		private void info_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "onEdits")
			{ // переключения формы в режим редактирования данных
				EditsEnabled();
			}
			// Save is enabled only while global edit mode is on and this form holds unsaved
			// changes.
			buttonSave.Enabled = _info.onEdits && isEdit;
		}

		/// <summary>
		/// Closing goes through the timer instead of calling Close directly here.
		/// </summary>
		private void readerRom_BreakReadData(object sender, EventArgs e)
		{
			fClose = true;
			timer.Start();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			if (fClose)
			{
				// Until the window handle exists the timer keeps ticking and retries on its next
				// tick.
				if (this.IsHandleCreated)
				{
					timer.Stop();
					Close();
				}
			}
		}

		private void writerRom_EndWrite(object sender, EventArgs e)
		{
			// установить флаг всеx данных, что записаны
			dsMemory.Tables["tblROM"].AcceptChanges();
		}

		/// <summary>
		/// Rows are chosen by their onUpdate column, not by RowState, so the AcceptChanges call
		/// before Select does not lose the marks. OnSaveData clears isEdit right after WriteData
		/// returns.
		/// </summary>
		public void saveData()
		{
			OnStartSaveData();

			dsMemory.Tables["tblROM"].AcceptChanges();
			dsMemory.tblROMRow[] dr = (dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("(onUpdate = True)");
			writerRom.WriteData(dr, true, true, true);

			OnSaveData();
		}

		private void frmCST_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Yes saves, No discards and raises CancelEditData, and Cancel keeps the form open; no
			// prompt appears when fClose is set or nothing was edited.
			if (!fClose)
				if (isEdit)
				{
					DialogResult dr = MessageBox.Show(this, strWasSave, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dr == DialogResult.Yes)
						saveData();
					else if (dr == DialogResult.No)
						OnCancelEditData();
					else
						e.Cancel = true;
				}
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			saveData();
		}

		private void frm_Load(object sender, System.EventArgs e)
		{
			EditsEnabled();
			reLoad();
		}

		/// <summary>
		/// Drops pending edits without asking; buttonRefresh_Click asks first.
		/// </summary>
		public void refreshData()
		{
			if (isEdit) OnCancelEditData();
			reLoad();
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			if (isEdit)
				if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
			refreshData();
		}
		
		/// <summary>
		/// Looks up the row by primary key; Rows.Find gives null when no row has that key.
		/// </summary>
		private dsMemory.tblROMRow GetRowData(string prm)
		{
			return (dsMemory.tblROMRow)dsMemory.Tables["tblROM"].Rows.Find(MASK_DATA + prm);
		}

		/// <summary>
		/// The new bytes must match the stored length exactly, e.g. a combo box writes one byte, so
		/// its row must hold one byte.
		/// </summary>
		private void UpdateDataRow(string prm, byte[] bytes)
		{
			if (fUserEdit)
			{
				dsMemory.tblROMRow dr = GetRowData(prm);
				if (dr.data.Length != bytes.Length) throw new NotImplementedException();
				dr.BeginEdit();
				dr.data = bytes;
				dr.onUpdate = true;
				dr.EndEdit();
				OnEditData();
			}
		}

		/// <summary>
		/// A text parameter is stored as one single-byte row per character, named prm1 to prmN. For
		/// "INFO_STATION_S" with a PrmLength of 16, the text "AB" writes 'A' and 'B' into rows 1
		/// and 2 and a space (0x20) into rows 3 to 16.
		/// </summary>
		private void UpdateDataRow(string prm, int length, string str)
		{
			if (fUserEdit)
			{
				dsMemory.tblROMRow dr;
				for (int i = 0; i < length; i++)
				{
					dr = GetRowData(prm + (i + 1).ToString());

					if (dr.data.Length == 1)
					{
						dr.BeginEdit();
						if (str.Length > i)
							dr.data = Encoding.Default.GetBytes(str.Substring(i, 1));
						else
							dr.data = new byte[] { 0x20 };
						dr.onUpdate = true;
						dr.EndEdit();
					}
					else throw new NotImplementedException();
				}
				// Raised once for the whole string, after all rows are written.
				OnEditData();
			}
		}

		/// <summary>
		/// Only direct children of the form are checked, and types are compared exactly, so
		/// subclasses of these controls are not toggled.
		/// </summary>
		private void EditsEnabled()
		{
			foreach (Control cntr in Controls)
			{
				if (cntr.GetType() == typeof(ValueUpDown) || 
					cntr.GetType() == typeof(PrmComboBox) || 
					cntr.GetType() == typeof(PrmTextBox))
					if (cntr.Enabled != _info.onEdits) cntr.Enabled = _info.onEdits;
			}
		}

		/// <summary>
		/// Each item's first argument is the byte value stored in the row, matched through
		/// ValueMember "data". This replaces the designer's binding-source DataSource on
		/// prmComboBoxBRDISP.
		/// </summary>
		private void initComponents()
		{
			prmComboBoxBRDISP.DataSource = new listItem[] {
				new listItem(0, "  25%"),
				new listItem(1, "  50%"),
				new listItem(2, "  75%"),
				new listItem(3, " 100%")
			};
			prmComboBoxMSN_BASIS.DataSource = new listItem[] {
				new listItem(0, "    Ua"),
				new listItem(1, "    Ub"),
				new listItem(2, "    Uc"),
				new listItem(3, "    Uab"),
				new listItem(4, "    Ubc"),
				new listItem(5, "    Uca"),
				new listItem(6, "   3Uo_и"),
				new listItem(7, "    Ia"),
				new listItem(8, "    Ib"),
				new listItem(9, "    Ic"),
				new listItem(10, "  3Io_р")
			};
		}

		/// <summary>
		/// Reverses the per-character layout: the rows' bytes are decoded and joined, then Trim
		/// strips the space padding, so 'A','B' plus 14 spaces gives "AB".
		/// </summary>
		private string GetStrData(string prm, int length)
		{
			string str = "";
			for (int i = 0; i < length; i++)
			{
				str += Encoding.Default.GetString(GetRowData(prm + (i + 1).ToString()).data);
			}
			return str.Trim();
		}

		/// <summary>
		/// The table is cleared and accepted so it starts empty and unchanged. Each ReadData
		/// returning false means the memory map lacks that group, so the form shows a message and
		/// schedules its close. IsReadOK being false returns silently.
		/// </summary>
		private void reLoad()
		{
			fUserEdit = false;
			// обработать данные
			dsMemory.Tables["tblROM"].Clear();
			dsMemory.Tables["tblROM"].AcceptChanges();
			if (!readerRom.ReadData((MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], "$CNF_CST_", -1))
			{
				MessageBox.Show(this, "В карте памяти отсутствуют параметры $CNF_CST_... Дальнейшая работа невозможна.", this.Text);
				fClose = true; timer.Start(); return;
			}
			if (!readerRom.IsReadOK) return;

			if (!readerRom.ReadData((MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], "$INFO_", -1))
			{
				MessageBox.Show(this, "В карте памяти отсутствуют параметры $INFO_... Дальнейшая работа невозможна.", this.Text);
				fClose = true; timer.Start(); return;
			}
			if (!readerRom.IsReadOK) return;

			if (!readerRom.ReadData((MONITOR_PRIROVIA_DZ.Devices.dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], "$MSN_BASIS", -1))
			{
				MessageBox.Show(this, "В карте памяти отсутствуют параметры $MSN_BASIS... Дальнейшая работа невозможна.", this.Text);
				fClose = true; timer.Start(); return;
			}
			if (!readerRom.IsReadOK) return;

			foreach (Control cntr in Controls)
			{
				if (cntr.GetType() == typeof(ValueUpDown))
				{
					ValueUpDown valueUpDown = (ValueUpDown)cntr;
					// Only controls with a numeric layout (IntPart or Fraction above zero) and a
					// parameter name are filled.
					if (valueUpDown.IntPart > 0 || valueUpDown.Fraction > 0)
						if (valueUpDown.PrmName != "")
							valueUpDown.setValue(GetRowData(valueUpDown.PrmName).data, 0);
				}
				if (cntr.GetType() == typeof(PrmComboBox))
				{
					PrmComboBox pcb = (PrmComboBox)cntr;
					if (pcb.PrmName != "")
					{
						// The row's first byte selects the item; with no match SelectedIndex stays
						// -1 and the text shows ERR.
						pcb.SelectedValue = GetRowData(pcb.PrmName).data[0];
						if (pcb.SelectedIndex == -1) pcb.Text = strErr;
					}
				}
				if (cntr.GetType() == typeof(PrmTextBox))
				{
					PrmTextBox pnb = (PrmTextBox)cntr;
					if (pnb.PrmName != "")
						pnb.Text = GetStrData(pnb.PrmName, pnb.PrmLength);
				}
			}
			// Only now do control changes start writing to rows.
			fUserEdit = true;
		}

		private void valueUpDown_ValueChanged(object sender, EventArgs e)
		{
			ValueUpDown valueUpDown = (ValueUpDown)sender;
			UpdateDataRow(valueUpDown.PrmName, valueUpDown.getBin());
		}

		private void prmComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// сработает только, если индекс определн!!!
			PrmComboBox pcb = (PrmComboBox)sender;
			// Index -1 (no matching item, ERR shown) writes nothing.
			if (pcb.SelectedIndex > -1)
				UpdateDataRow(pcb.PrmName, new byte[] { (byte)pcb.SelectedValue });
		}

		private void prmTextBox_TextChanged(object sender, EventArgs e)
		{
			PrmTextBox pnb = (PrmTextBox)sender;
			UpdateDataRow(pnb.PrmName, pnb.PrmLength, pnb.Text);
		}

		/// <summary>
		/// Unsubscribing stops the shared ParentInfo from calling into a disposed form; a new
		/// delegate for the same method and target removes the earlier one.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing && (_info != null))
			{
				_info.PropertyChanged -= new PropertyChangedEventHandler(info_PropertyChanged);
			}
			base.Dispose(disposing);
		}

#region Windows Form Designer generated code
	/// <summary>
	/// In the decimal constructors, the last array element carries the scale: 131072 is 2 shifted
	/// left by 16, so valueUpDownK steps by 0.01. The combo box with PrmName "MSN_BASIS" resolves
	/// to the "$MSN_BASIS" row from the third read.
	/// </summary>
	private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCST));
			this.dsMemory = new MONITOR_PRIROVIA_DZ.Devices.dsMemory();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.writerRom = new MONITOR_PRIROVIA_DZ.Devices.WriterRom();
			this.readerRom = new MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
			this.buttonSave = new System.Windows.Forms.Button();
			this.valueUpDownCST_KTT = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_ISRB = new System.Windows.Forms.Label();
			this.valueUpDownKTT0 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.valueUpDownKTN = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.valueUpDownKTN0 = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.valueUpDownGYST = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.valueUpDownK = new MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.prmComboBoxBRDISP = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.listItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.label7 = new System.Windows.Forms.Label();
			this.prmComboBoxMSN_BASIS = new MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmTextBoxINFO_LINK = new MONITOR_PRIROVIA_DZ.Ex.PrmTextBox();
			this.prmTextBoxINFO_STATION_S = new MONITOR_PRIROVIA_DZ.Ex.PrmTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownCST_KTT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownKTT0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownKTN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownKTN0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownGYST)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listItemBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// dsMemory
			// 
			this.dsMemory.DataSetName = "dsMemory";
			this.dsMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "DocToDev.ico");
			this.imageList.Images.SetKeyName(1, "Copy.ico");
			this.imageList.Images.SetKeyName(2, "Refresh.ico");
			// 
			// writerRom
			// 
			this.writerRom.currentMap = null;
			this.writerRom.DataArrays = new MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
			this.writerRom.Dew = null;
			this.writerRom.page = ((byte)(0));
			this.writerRom.ParentControl = this;
			this.writerRom.EndWrite += new System.EventHandler(this.writerRom_EndWrite);
			// 
			// readerRom
			// 
			this.readerRom.Address = ((uint)(0u));
			this.readerRom.Bytes = 0;
			this.readerRom.currentMap = null;
			this.readerRom.Dew = null;
			this.readerRom.page = ((byte)(0));
			this.readerRom.ParentControl = this;
			this.readerRom.BreakReadData += new System.EventHandler(this.readerRom_BreakReadData);
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
			this.buttonSave.Enabled = false;
			this.buttonSave.ImageKey = "DocToDev.ico";
			this.buttonSave.ImageList = this.imageList;
			this.buttonSave.Location = new System.Drawing.Point(340, 12);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(83, 25);
			this.buttonSave.TabIndex = 10;
			this.buttonSave.Text = "Запись";
			this.buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText; 
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// valueUpDownCST_KTT
			// 
			this.valueUpDownCST_KTT.IntPart = 2;
			this.valueUpDownCST_KTT.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownCST_KTT.Location = new System.Drawing.Point(249, 16);
			this.valueUpDownCST_KTT.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
			this.valueUpDownCST_KTT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownCST_KTT.Name = "valueUpDownCST_KTT";
			this.valueUpDownCST_KTT.PrmName = "CNF_CST_KTT";
			this.valueUpDownCST_KTT.Size = new System.Drawing.Size(73, 20);
			this.valueUpDownCST_KTT.TabIndex = 23;
			this.valueUpDownCST_KTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownCST_KTT.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownCST_KTT.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// labelOZ_ISRB
			// 
			this.labelOZ_ISRB.AutoSize = true;
			this.labelOZ_ISRB.Location = new System.Drawing.Point(12, 18);
			this.labelOZ_ISRB.Name = "labelOZ_ISRB";
			this.labelOZ_ISRB.Size = new System.Drawing.Size(222, 13);
			this.labelOZ_ISRB.TabIndex = 22;
			this.labelOZ_ISRB.Text = "Коэф.трансф. Kтт от 1 до 4000 , с шагом 1";
			// 
			// valueUpDownKTT0
			// 
			this.valueUpDownKTT0.IntPart = 2;
			this.valueUpDownKTT0.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownKTT0.Location = new System.Drawing.Point(249, 42);
			this.valueUpDownKTT0.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
			this.valueUpDownKTT0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownKTT0.Name = "valueUpDownKTT0";
			this.valueUpDownKTT0.PrmName = "CNF_CST_KTT0";
			this.valueUpDownKTT0.Size = new System.Drawing.Size(73, 20);
			this.valueUpDownKTT0.TabIndex = 25;
			this.valueUpDownKTT0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownKTT0.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownKTT0.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 44);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(228, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "Коэф.трансф. Kтт0 от 1 до 4000 , с шагом 1";
			// 
			// valueUpDownKTN
			// 
			this.valueUpDownKTN.IntPart = 2;
			this.valueUpDownKTN.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownKTN.Location = new System.Drawing.Point(249, 68);
			this.valueUpDownKTN.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
			this.valueUpDownKTN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownKTN.Name = "valueUpDownKTN";
			this.valueUpDownKTN.PrmName = "CNF_CST_KTN";
			this.valueUpDownKTN.Size = new System.Drawing.Size(73, 20);
			this.valueUpDownKTN.TabIndex = 27;
			this.valueUpDownKTN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownKTN.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownKTN.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 70);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(223, 13);
			this.label2.TabIndex = 26;
			this.label2.Text = "Коэф.трансф. Kтн от 1 до 4000 , с шагом 1";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 96);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(229, 13);
			this.label3.TabIndex = 26;
			this.label3.Text = "Коэф.трансф. Kтн0 от 1 до 4000 , с шагом 1";
			// 
			// valueUpDownKTN0
			// 
			this.valueUpDownKTN0.IntPart = 2;
			this.valueUpDownKTN0.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownKTN0.Location = new System.Drawing.Point(249, 94);
			this.valueUpDownKTN0.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
			this.valueUpDownKTN0.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownKTN0.Name = "valueUpDownKTN0";
			this.valueUpDownKTN0.PrmName = "CNF_CST_KTN0";
			this.valueUpDownKTN0.Size = new System.Drawing.Size(73, 20);
			this.valueUpDownKTN0.TabIndex = 27;
			this.valueUpDownKTN0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownKTN0.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownKTN0.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(15, 120);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(308, 5);
			this.groupBox1.TabIndex = 28;
			this.groupBox1.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 133);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(231, 13);
			this.label4.TabIndex = 26;
			this.label4.Text = "Гистерезис от 0° дo 10°, с шагом 1° (градус)";
			// 
			// valueUpDownGYST
			// 
			this.valueUpDownGYST.IntPart = 1;
			this.valueUpDownGYST.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownGYST.Location = new System.Drawing.Point(249, 131);
			this.valueUpDownGYST.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownGYST.Name = "valueUpDownGYST";
			this.valueUpDownGYST.PrmName = "CNF_CST_GYST";
			this.valueUpDownGYST.Size = new System.Drawing.Size(73, 20);
			this.valueUpDownGYST.TabIndex = 27;
			this.valueUpDownGYST.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownGYST.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownGYST.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 159);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(206, 13);
			this.label5.TabIndex = 26;
			this.label5.Text = "Коэф.компенс. от 0 до 3 , с шагом 0,01";
			// 
			// valueUpDownK
			// 
			this.valueUpDownK.DecimalPlaces = 2;
			this.valueUpDownK.Fraction = 1;
			this.valueUpDownK.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.valueUpDownK.IntPart = 1;
			this.valueUpDownK.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownK.Location = new System.Drawing.Point(249, 157);
			this.valueUpDownK.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.valueUpDownK.Name = "valueUpDownK";
			this.valueUpDownK.PrmName = "CNF_CST_K";
			this.valueUpDownK.Size = new System.Drawing.Size(73, 20);
			this.valueUpDownK.TabIndex = 27;
			this.valueUpDownK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownK.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.valueUpDownK.ValueChanged += new System.EventHandler(this.valueUpDown_ValueChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(15, 210);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(308, 5);
			this.groupBox2.TabIndex = 28;
			this.groupBox2.TabStop = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(337, 88);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(112, 13);
			this.label6.TabIndex = 26;
			this.label6.Text = "Яркость дисплея (%)";
			this.label6.Visible = false;
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
			this.buttonRefresh.ImageKey = "Refresh.ico";
			this.buttonRefresh.ImageList = this.imageList;
			this.buttonRefresh.Location = new System.Drawing.Point(340, 43);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(83, 25);
			this.buttonRefresh.TabIndex = 10;
			this.buttonRefresh.Text = "Обновить";
			this.buttonRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText; 
			this.buttonRefresh.UseVisualStyleBackColor = true;
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// prmComboBoxBRDISP
			// 
			this.prmComboBoxBRDISP.DataSource = this.listItemBindingSource;
			this.prmComboBoxBRDISP.DisplayMember = "txt";
			this.prmComboBoxBRDISP.FormattingEnabled = true;
			this.prmComboBoxBRDISP.Location = new System.Drawing.Point(340, 104);
			this.prmComboBoxBRDISP.Name = "prmComboBoxBRDISP";
			this.prmComboBoxBRDISP.PrmName = "CNF_CST_BRDISP";
			this.prmComboBoxBRDISP.Size = new System.Drawing.Size(74, 21);
			this.prmComboBoxBRDISP.TabIndex = 29;
			this.prmComboBoxBRDISP.ValueMember = "data";
			this.prmComboBoxBRDISP.Visible = false;
			this.prmComboBoxBRDISP.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
			// 
			// listItemBindingSource
			// 
			this.listItemBindingSource.DataSource = typeof(MONITOR_PRIROVIA_DZ.Ex.listItem);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(11, 186);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 13);
			this.label7.TabIndex = 26;
			this.label7.Text = "Базисный вектор";
			// 
			// prmComboBoxMSN_BASIS
			// 
			this.prmComboBoxMSN_BASIS.DisplayMember = "txt";
			this.prmComboBoxMSN_BASIS.FormattingEnabled = true;
			this.prmComboBoxMSN_BASIS.Location = new System.Drawing.Point(248, 183);
			this.prmComboBoxMSN_BASIS.Name = "prmComboBoxMSN_BASIS";
			this.prmComboBoxMSN_BASIS.PrmName = "MSN_BASIS";
			this.prmComboBoxMSN_BASIS.Size = new System.Drawing.Size(74, 21);
			this.prmComboBoxMSN_BASIS.TabIndex = 29;
			this.prmComboBoxMSN_BASIS.ValueMember = "data";
			this.prmComboBoxMSN_BASIS.SelectedIndexChanged += new System.EventHandler(this.prmComboBox_SelectedIndexChanged);
			// 
			// prmTextBoxINFO_LINK
			// 
			this.prmTextBoxINFO_LINK.Location = new System.Drawing.Point(218, 252);
			this.prmTextBoxINFO_LINK.Name = "prmTextBoxINFO_LINK";
			this.prmTextBoxINFO_LINK.PrmName = "INFO_LINK_S";
			this.prmTextBoxINFO_LINK.Size = new System.Drawing.Size(104, 20);
			this.prmTextBoxINFO_LINK.TabIndex = 31;
			this.prmTextBoxINFO_LINK.TextChanged += new System.EventHandler(this.prmTextBox_TextChanged);
			// 
			// prmTextBoxINFO_STATION_S
			// 
			this.prmTextBoxINFO_STATION_S.Location = new System.Drawing.Point(218, 226);
			this.prmTextBoxINFO_STATION_S.Name = "prmTextBoxINFO_STATION_S";
			this.prmTextBoxINFO_STATION_S.PrmName = "INFO_STATION_S";
			this.prmTextBoxINFO_STATION_S.Size = new System.Drawing.Size(104, 20);
			this.prmTextBoxINFO_STATION_S.TabIndex = 30;
			this.prmTextBoxINFO_STATION_S.Text = "1234567890123456";
			this.prmTextBoxINFO_STATION_S.TextChanged += new System.EventHandler(this.prmTextBox_TextChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(12, 255);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(141, 13);
			this.label13.TabIndex = 33;
			this.label13.Text = "Название присоединения ";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 229);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(178, 13);
			this.label12.TabIndex = 32;
			this.label12.Text = "Название станции  (16 символов)";
			// 
			// frmCST
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
			this.ClientSize = new System.Drawing.Size(435, 285);
			this.Controls.Add(this.prmTextBoxINFO_LINK);
			this.Controls.Add(this.prmTextBoxINFO_STATION_S);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.prmComboBoxMSN_BASIS);
			this.Controls.Add(this.prmComboBoxBRDISP);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.valueUpDownK);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.valueUpDownGYST);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.valueUpDownKTN0);
			this.Controls.Add(this.label3); 
			this.Controls.Add(this.buttonRefresh);
			this.Controls.Add(this.buttonSave); 
			this.Controls.Add(this.valueUpDownKTN);
			this.Controls.Add(this.labelOZ_ISRB);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.valueUpDownCST_KTT); 
			this.Controls.Add(this.valueUpDownKTT0);
			this.Controls.Add(this.label1); 
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog; 
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCST";
			this.Text = "Общие настройки";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCST_FormClosing);
			this.Load += new System.EventHandler(this.frm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dsMemory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownCST_KTT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownKTT0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownKTN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownKTN0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownGYST)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valueUpDownK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listItemBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

#endregion

	}

}
