/*
 * Builds the stage-settings form for one group. The constructor connects the shared device to the
 * ROM readers and writers, fills the zone list and every fixed option list, and subscribes to the
 * edit-permission object. On load, frm_Load binds the stage list of the current zone and then
 * calls reLoadAll. reLoadAll reads $INFO_COD_A to pick value ranges and reads the
 * $CNF_RKL_/$CNF_IDI_ assignment rows into dsMemoryDIRL. Only after that does it set fInitOK and
 * call reLoad to fill the visible zone panel. The IEditData part keeps isEdit and the Save button
 * in step and raises the matching events for the host.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MONITOR_PRIROVIA_DZ.UST
{
	using Ex;
	using Devices;

	public partial class frmUst : Form, IRequeryForm, IEditData
	{
		/// <summary>
		/// Группа ступеней
		/// </summary>
		public string nGroup { get; protected set; }

		#region Поля

		System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Device code taken from the first byte of the $INFO_COD_A row. reLoadAll accepts only 1
		/// and 5, so the starting value 255 reaches its default branch if that row is never found.
		/// </summary>
		int COD_A = 255;
		/// <summary>
		/// Cleared while reLoad fills the controls and set true only at the end of reLoad, after a
		/// known zone has been shown.
		/// </summary>
		bool fUserEdit = false;
		/// <summary>
		/// First byte of the $CNF_CST_GYST row, read again on every reLoad.
		/// </summary>
		float dGyst = 0;
		/// <summary>
		/// Set when the form must close without the unsaved-changes prompt; timer_Tick then
		/// performs the Close.
		/// </summary>
		bool fClose = false;
		/// <summary>
		/// Gate for the zone and stage selection handlers. It stays false until reLoadAll has read
		/// all configuration, and it is cleared around programmatic index changes so those changes
		/// do not start a reload.
		/// </summary>
		bool fInitOK = false;

		/// <summary>
		/// Last accepted zone and stage indices, put back when the user cancels a switch while
		/// changes are unsaved.
		/// </summary>
		int _zIndex = -1;
		int _stIndex = -1;

		bool fSetCopyTo = true;

		#endregion
		
		Color gridColor = Color.DimGray;
		float gridSolid = 1f;
		float gridN = 6f;

		Color onColor = Color.Red;
		Color offColor = Color.Green;
		Color fmchColor = Color.Blue;

		Font txtFont = new Font("Tahoma", 8f, FontStyle.Regular);

		/// <summary>
		/// nGroup both titles the form and builds _mask. info supplies the onEdits flag, which
		/// setEnabled reads again on every property change.
		/// </summary>
		public frmUst(PRIROVIA_DZ dev, ParentInfo info, string nGroup)
		{
			InitializeComponent();

			// Parallel arrays that KLInf indexes 0 to 2, with one group box and one label per
			// assignment slot.
			groupBoxKLInfs = new GroupBox[] { groupBoxKLInf1, groupBoxKLInf2, groupBoxKLInf3 };
			labelKLInfs = new Label[] { labelKLInf1, labelKLInf2, labelKLInf3 };
			initPoligons();

			this.nGroup = nGroup;
			this.Text += " " + nGroup;
			groupBoxCopyTo.Text = "Копировать настройки группы " + nGroup;

			// All four readers and writers share the one device, and Requery syncs each of them.
			readerRom.Dew = dev;
			writerRom.Dew = dev;

			readerRomCopy.Dew = dev;
			writerRomCopy.Dew = dev;

			_info = info;
			_info.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged);
			// Removing a new delegate for the same method and target detaches the earlier one,
			// because delegate equality compares both. Without this the info object would keep
			// calling into the closed form.
			this.FormClosed += delegate { _info.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(info_PropertyChanged); };

			// For example, nGroup "1" gives "UST_GRP1_". setDataSourceSt prefixes it with "#", and
			// reLoad and GetRowData prefix it with "$".
			_mask = "UST_GRP" + nGroup + "_";

			// таблица списка ступеней
			DataTable stList = dsTemp.Tables["tblList"];
			// The first column is the zone code that reLoad branches on and that setDataSourceSt
			// inserts into the stage key. The label starts with a space, which reLoad removes with
			// Trim when it builds panel titles.
			stList.Rows.Add("OZ", " ОЗ");
			stList.Rows.Add("ZNZ", " ЗНЗ");
			stList.Rows.Add("OBR", " ОБР");
			stList.Rows.Add("ZN", " ЗН");
			stList.Rows.Add("DF", " Д.ф.");
			stList.Rows.Add("APV", " АПВ");
			stList.Rows.Add("ACHR", " АЧР/ЧАПВ");
			stList.Rows.Add("UROV", " УРОВ");
			// Accepting leaves these fixed rows Unchanged, so the list adds no pending changes to
			// the dataset.
			stList.AcceptChanges();

			// панели данных
			dataPanels = new Control[] { groupBoxOZ, groupBoxZNZ, groupBoxOBR, groupBoxZN, groupBoxDF, groupBoxAPV, groupBoxACHR, groupBoxUROV };
			// параметры-положения уставок и комбоБоксов в панели ОЗ
			pnOz = new prmLocation(
				new Panel[] {
					pnOZ_ISRB, pnOZ_BREG_NAPR, pnOZ_FMCH, pnOZ_FSHZ,
					pnOZ_TSRB, pnOZ_BREG_AUSK, pnOZ_TAVT, pnOZ_TOPR,
					pnOZ_VMB, pnOZ_UVMB, pnOZ_CHDZ, pnOZ_ZSRB, pnOZ_BREG_BLNAGR,
					pnOZ_OZ_ZN, pnOZ_OZ_FN, pnOZ_BLKACH, pnOZ_K,
					pnOZ_XYVP, pnOZ_RPR, pnOZ_FPR, pnOZ_BREG_BL2GARM
				});
			#region List по ступеням

			// параметры-комбоБоксы в панели ОЗ
			this.comboBoxOZ_TDEF.DataSource = new listItemByte[] {
				new listItemByte(0,"Откл"),
				new listItemByte(1,"МТЗ"),
				new listItemByte(2,"ДЗ фаза-N"),
				new listItemByte(3,"ДЗ фаза-фаза"),
				new listItemByte(4,"ДЗ фаза-фаза-N")
			};
			// Values here start at 0 ("Откл"), unlike CHDZ below.
			this.comboBoxOZ_VMB.DataSource = new listItemByte[] {
				new listItemByte(0,"Откл"),
				new listItemByte(1,"Вкл ЗМН"),
				new listItemByte(2,"Вкл ОБР")
			};
			// Values start at 1, so a stored 0 matches no item. reLoad then sees SelectedIndex -1
			// and shows strErr instead.
			this.comboBoxOZ_CHDZ.DataSource = new listItemByte[] {
				new listItemByte(1,"1 - круговая"),
				new listItemByte(2,"2 - эллиптическая"),
				new listItemByte(3,"3 - полигональная")
			};
			this.comboBoxOZ_BLKACH.DataSource = new listItemByte[] {
				new listItemByte(0,"Откл"),
				new listItemByte(1,"Вкл БКБ"),
				new listItemByte(2,"Вкл БКM")
			};

			// список входных сигналов ОЗ-ЗНЗ
			listItem[] lstPrmVS1 = new listItem[45];
			// Index 0 is the "off" entry with value 0, and each later index equals its value.
			lstPrmVS1[0] = new listItem(0, "Откл");
			// Values 1 to 44 get the labels DI01 to DI44, because ToString("00") pads single
			// digits.
			for (byte i = 1; i < lstPrmVS1.Length; i++) lstPrmVS1[i] = new listItem(i, "DI" + i.ToString("00"));

			// назначение входных сигналов ОЗ
			prmComboBoxVS1.DataSource = lstPrmVS1.Clone();
			// Each combo gets its own Clone of the array, a shallow copy that shares the listItem
			// objects. Because every combo then has a separate data source object, WinForms does
			// not give them one shared currency manager, which would make their selections move
			// together.
			prmComboBoxVS2.DataSource = lstPrmVS1.Clone();
			prmComboBoxVS3.DataSource = lstPrmVS1.Clone();
			prmComboBoxVS4.DataSource = lstPrmVS1.Clone();
			// назначение входных сигналов ЗНЗ
			listItem[] lstPrmVS_ZNZ = new listItem[]{
					// нулевое значение
					new listItem(0,"Откл")
					
					// сигналы из ОЗ
					,new listItem(1,"ОЗ 1")
					,new listItem(2,"ОЗ 2")
					,new listItem(3,"ОЗ 3")
					,new listItem(4,"ОЗ 4")
					,new listItem(5,"ОЗ 5")
					,new listItem(6,"ОЗ 6")
					,new listItem(7,"ОЗ 7")
					,new listItem(8,"ОЗ 8")

					// сигналы из ЗНЗ
					,new listItem(9,"ЗНЗ 1")
					,new listItem(10,"ЗНЗ 2")
					,new listItem(11,"ЗНЗ 3")
					,new listItem(12,"ЗНЗ 4")
					,new listItem(13,"ЗНЗ 5")
					,new listItem(14,"ЗНЗ 6")
					,new listItem(15,"ЗНЗ 7")
					,new listItem(16,"ЗНЗ 8")

					// сигналы из ОБР
					,new listItem(17,"ОБР 1")
					,new listItem(18,"ОБР 2")
				
					// сигналы из ЗН
					,new listItem(19,"ЗН 1")
					,new listItem(20,"ЗН 2")
				};
			// The ZNZ inputs use the fixed 21-entry list (values 0 to 20) instead of the DI list,
			// again cloned once per combo.
			prmComboBoxVS5.DataSource = lstPrmVS_ZNZ.Clone();
			prmComboBoxVS6.DataSource = lstPrmVS_ZNZ.Clone();
			prmComboBoxVS7.DataSource = lstPrmVS_ZNZ.Clone();
			prmComboBoxVS8.DataSource = lstPrmVS_ZNZ.Clone();

			// список входных сигналов работы КЛ
			listItem[] lstPrmVS2 = new listItem[41];
			lstPrmVS2[0] = new listItem(0, "Откл");
			// Values 1 to 40 are labelled KL01 to KL40, with 0 as the off entry.
			for (byte i = 1; i < lstPrmVS2.Length; i++) lstPrmVS2[i] = new listItem(i, "KL" + i.ToString("00"));

			// назначение входных сигналов работы КЛ ОБР/ЗН
			prmComboBoxVS9.DataSource = lstPrmVS2.Clone();
			prmComboBoxVS10.DataSource = lstPrmVS2.Clone();
			prmComboBoxVS11.DataSource = lstPrmVS2.Clone();
			prmComboBoxVS12.DataSource = lstPrmVS2.Clone();
			prmComboBoxVS13.DataSource = lstPrmVS2.Clone();
			prmComboBoxVS14.DataSource = lstPrmVS2.Clone();
			prmComboBoxVS15.DataSource = lstPrmVS2.Clone();
			prmComboBoxVS16.DataSource = lstPrmVS2.Clone();

			// визуальные характеристики ступени ДФ и ввода режима работы КЛ
			// метки для комбоБоксов
			labelDF_DIs.ForeColor = WindowsVisualStyle.GroupBoxTextColor;
			// These plain labels take the group-box text colour so they match the captions around
			// them.
			labelDF_Z.ForeColor = WindowsVisualStyle.GroupBoxTextColor;
			labelDF_KL.ForeColor = WindowsVisualStyle.GroupBoxTextColor;

			// список вариантов ВКЛ/ОТКЛ
			prmComboBoxVKLOTKL.DataSource = new listItem[] {
					new listItem(0, "Откл")
					,new listItem(1, " I2")
					,new listItem(2, "I2/I1")
				};

			// список режимов ЗН
			prmComboBoxZN_VKLOTKL.DataSource = new listItem[] {
					new listItem(0, "Откл")
					,new listItem(1, "Вкл ЗМН")
					,new listItem(2, "Вкл ЗПН")
				};

			listItem[] lstPrmACHR_KL1 = new listItem[44];
			// Unlike the other lists, this one has no zero entry: index i holds value i + 1, so
			// values run from 1 to 44 with labels 01 to 44.
			for (byte i = 0; i < lstPrmACHR_KL1.Length; i++) lstPrmACHR_KL1[i] = new listItem((byte)(i + 1), (i + 1).ToString("00"));

			// входной сигнал блокировки КЛ-ЧАПВ
			prmComboBoxACHR_ACHRDI.DataSource = lstPrmACHR_KL1.Clone();

			listItem[] lstPrmACHR_CAPV = new listItem[45];
			// Value 0 is a named special choice, and values 1 to 44 follow with two-digit labels.
			lstPrmACHR_CAPV[0] = new listItem(0, "Инв. АЧР");
			for (byte i = 1; i < lstPrmACHR_CAPV.Length; i++) lstPrmACHR_CAPV[i] = new listItem(i, i.ToString("00"));
			// Cloned like the other lists, so this combo keeps its own data source.
			prmComboBoxACHR_CAPVDI.DataSource = lstPrmACHR_CAPV.Clone();

			// параметры-положения уставок в ЗНЗ
			grZNZ = new grpsControls(new Control[][]{
				new Control[]{ valueUpDownZNZ_ISR3, labelZNZ_ISR3 },
				new Control[]{ prmCheckBoxZNZ_BREG_NAPR, labelZNZ_BREG_NAPR },
				new Control[]{ valueUpDownZNZ_FMCH, labelZNZ_FMCH },
				new Control[]{ valueUpDownZNZ_FSHZ, labelZNZ_FSHZ },
				new Control[]{ valueUpDownZNZ_TSRB, labelZNZ_TSRB },
				new Control[]{ prmCheckBoxZNZ_BREG_AUST, labelZNZ_BREG_AUST },
				new Control[]{ valueUpDownZNZ_TAVT, labelZNZ_TAVT },
				new Control[]{ valueUpDownZNZ_TOPR, labelZNZ_TOPR },
				
				new Control[]{ prmCheckBoxZNZ_BREG_BL3U, labelZNZ_BREG_BL3U},
				new Control[]{ valueUpDownZNZ_3U0, labelZNZ_3U0 },
				new Control[]{ prmComboBoxZNZ_CHZ0, labelZNZ_CHZ0},
				new Control[]{ valueUpDownZNZ_Z0SR, labelZNZ_Z0SR },
				new Control[]{ valueUpDownZNZ_K, labelZNZ_K },
				new Control[]{ valueUpDownZNZ_XY, labelZNZ_XY },
				new Control[]{ valueUpDownZNZ_RPR, labelZNZ_RPR },
				new Control[]{ valueUpDownZNZ_FPR, labelZNZ_FPR }
			});

			// список ВАРИАНТ ОПРЕДЕЛЕНИЯ ВИДА КЗ
			this.prmComboBoxZNZ_TDEF.DataSource = new listItem[] {
					new listItem(0,"Откл")
					, new listItem(1,"по 3Io_p")
					, new listItem(2,"по 3Uo")
					, new listItem(3,"по Zo_p")
				};

			// список ХАРАКТЕРИСТИКА ДЗ нзмз
			this.prmComboBoxZNZ_CHZ0.DataSource = new listItem[] {
					new listItem(1,"1 - круговая")
					,new listItem(2,"2 - эллиптическая")
					,new listItem(3,"3 - полигональная")
				};
			#endregion
		}
		/// <summary>
		/// Загружает данные при старте формы
		/// </summary>
		void reLoadAll()
		{
			// Both flags drop first so that no selection handler reloads while configuration is
			// being read. Every early return below leaves fInitOK false.
			fUserEdit = false;
			fInitOK = false;
			// A false result from ReadData means the parameter is absent from the memory map, and
			// loading stops with a message. A true result with IsReadOK false means the read did
			// not finish, and the method returns without a message.
			if (!readerRom.ReadData(dsMemory.Tables["tblROM"] as dsMemory.tblROMDataTable, "$INFO_COD_A"))
			{
				MessageBox.Show(this, "В карте памяти отсутствует параметр $INFO_COD_A, дальнейшая работа невозможна.", Text);
				return;
			}

			if (!readerRom.IsReadOK) return;

			// If the row is not found, COD_A keeps its previous value, which is 255 on the first
			// load.
			var r = dsMemory.Tables["tblROM"].Rows.Find("$INFO_COD_A");
			if (r != null)
			{
				dsMemory.tblROMRow rom = r as dsMemory.tblROMRow;
				COD_A = rom.data[0];
			}
			switch (COD_A)
			{
				// Ranges for code 1. new decimal(2, 0, 0, false, 2) is 2 scaled by 10^-2, that is
				// 0.02, and new decimal(1, 0, 0, false, 2) gives the 0.01 step, matching the label
				// text.
				case 1:
					// пределы уставок ОЗ
					labelOZ_ISRB.Text = "I сраб от 0.02 до 25, с шагом 0.01 А";
					valueUpDownOZ_ISRB.Minimum = new decimal(2, 0, 0, false, 2);
					valueUpDownOZ_ISRB.Maximum = new decimal(25);
					valueUpDownOZ_ISRB.DecimalPlaces = 2;
					valueUpDownOZ_ISRB.Increment = new decimal(1, 0, 0, false, 2);

					labelOZ_ZSRB.Text = "Z сраб от 0,5 до 500, с шагом 0,01 Ом";
					// new decimal(5, 0, 0, false, 1) is 5 × 10^-1 = 0.5, the lower bound given in
					// the label.
					valueUpDownOZ_ZSRB.Minimum = new decimal(5, 0, 0, false, 1);
					valueUpDownOZ_ZSRB.Maximum = new decimal(500);
					valueUpDownOZ_ZSRB.DecimalPlaces = 2;
					valueUpDownOZ_ZSRB.Increment = new decimal(1, 0, 0, false, 2);

					labelOZ_ZN.Text = "Zн от 50 до 2500, с шагом 0,1 Ом";
					valueUpDownOZ_ZN.Minimum = new decimal(50);
					valueUpDownOZ_ZN.Maximum = new decimal(2500);
					valueUpDownOZ_ZN.DecimalPlaces = 1;
					valueUpDownOZ_ZN.Increment = new decimal(1, 0, 0, false, 1);

					labelOZ_XYVP.Text = "Xy от 0,5 до 500, с шагом 0,01 Ом";
					valueUpDownOZ_XYVP.Minimum = new decimal(5, 0, 0, false, 1);
					valueUpDownOZ_XYVP.Maximum = new decimal(500);
					valueUpDownOZ_XYVP.DecimalPlaces = 2;
					valueUpDownOZ_XYVP.Increment = new decimal(1, 0, 0, false, 2);

					labelOZ_RPR.Text = "Rпр от 0,5 до 500, с шагом 0,01 Ом";
					valueUpDownOZ_RPR.Minimum = new decimal(5, 0, 0, false, 1);
					valueUpDownOZ_RPR.Maximum = new decimal(500);
					valueUpDownOZ_RPR.DecimalPlaces = 2;
					valueUpDownOZ_RPR.Increment = new decimal(1, 0, 0, false, 2);
					// пределы уставок ОБР
					labelOBR_I2.Text = "I2   от 0.04 до 4 А, с шагом 0.01 А";
					// For the OBR and ZNZ controls only Minimum and Maximum change; they keep
					// whatever DecimalPlaces and Increment they already have.
					valueUpDownOBR_I2.Minimum = new decimal(4, 0, 0, false, 2);
					valueUpDownOBR_I2.Maximum = new decimal(4);
					// пределы уставок ЗНЗ
					labelZNZ_ISR3.Text = "I срабатывания от 0.02 до 25, с шагом 0.01 А";
					valueUpDownZNZ_ISR3.Minimum = new decimal(2, 0, 0, false, 2);
					valueUpDownZNZ_ISR3.Maximum = new decimal(25);

					labelZNZ_Z0SR.Text = "Z0_p  от 0,5 до 500, с шагом 0,01 Ом";
					valueUpDownZNZ_Z0SR.Minimum = new decimal(5, 0, 0, false, 1);
					valueUpDownZNZ_Z0SR.Maximum = new decimal(500);

					labelZNZ_XY.Text = "Xy вп  от 0,5 до 500, с шагом 0,01 Ом";
					valueUpDownZNZ_XY.Minimum = new decimal(5, 0, 0, false, 1);
					valueUpDownZNZ_XY.Maximum = new decimal(500);

					labelZNZ_RPR.Text = "Rпр вп  от 0,5 до 500, с шагом 0,01 Ом";
					valueUpDownZNZ_RPR.Minimum = new decimal(5, 0, 0, false, 1);
					valueUpDownZNZ_RPR.Maximum = new decimal(500);

					break;
				// Ranges for code 5. Currents are five times the code 1 values (0.02→0.1, 25→125)
				// and impedances are one fifth of them (0.5→0.1, 500→100); new decimal(1, 0, 0,
				// false, 1) is 0.1.
				case 5:
					// пределы уставок ОЗ
					labelOZ_ISRB.Text = "I сраб от 0.1 до 125, с шагом 0.01 А";
					valueUpDownOZ_ISRB.Minimum = new decimal(1, 0, 0, false, 1);
					valueUpDownOZ_ISRB.Maximum = new decimal(125);
					valueUpDownOZ_ISRB.DecimalPlaces = 2;
					valueUpDownOZ_ISRB.Increment = new decimal(1, 0, 0, false, 2);

					labelOZ_ZSRB.Text = "Z сраб от 0,1 до 100, с шагом 0,01 Ом";
					valueUpDownOZ_ZSRB.Minimum = new decimal(1, 0, 0, false, 1);
					valueUpDownOZ_ZSRB.Maximum = new decimal(100);
					valueUpDownOZ_ZSRB.DecimalPlaces = 2;
					valueUpDownOZ_ZSRB.Increment = new decimal(1, 0, 0, false, 2);

					labelOZ_ZN.Text = "Zн от 10 до 500, с шагом 0,1 Ом";
					valueUpDownOZ_ZN.Minimum = new decimal(10);
					valueUpDownOZ_ZN.Maximum = new decimal(500);
					valueUpDownOZ_ZN.DecimalPlaces = 1;
					valueUpDownOZ_ZN.Increment = new decimal(1, 0, 0, false, 1);

					labelOZ_XYVP.Text = "Xy от 0,1 до 100, с шагом 0,01 Ом";
					valueUpDownOZ_XYVP.Minimum = new decimal(1, 0, 0, false, 1);
					valueUpDownOZ_XYVP.Maximum = new decimal(100);
					valueUpDownOZ_XYVP.DecimalPlaces = 2;
					valueUpDownOZ_XYVP.Increment = new decimal(1, 0, 0, false, 2);

					labelOZ_RPR.Text = "Rпр от 0,1 до 100, с шагом 0,01 Ом";
					valueUpDownOZ_RPR.Minimum = new decimal(1, 0, 0, false, 1);
					valueUpDownOZ_RPR.Maximum = new decimal(100);
					valueUpDownOZ_RPR.DecimalPlaces = 2;
					valueUpDownOZ_RPR.Increment = new decimal(1, 0, 0, false, 2);
					// пределы уставок ОБР
					labelOBR_I2.Text = "I2   от 0.2 до 20 А, с шагом 0.01 А";
					valueUpDownOBR_I2.Minimum = new decimal(2, 0, 0, false, 1);
					valueUpDownOBR_I2.Maximum = new decimal(20);
					// пределы уставок ЗНЗ
					labelZNZ_ISR3.Text = "I сраб от 0.1 до 125, с шагом 0.01 А";
					valueUpDownZNZ_ISR3.Minimum = new decimal(1, 0, 0, false, 1);
					valueUpDownZNZ_ISR3.Maximum = new decimal(125);

					labelZNZ_Z0SR.Text = "Z0_p  от 0,1 до 100, с шагом 0,01 Ом";
					valueUpDownZNZ_Z0SR.Minimum = new decimal(1, 0, 0, false, 1);
					valueUpDownZNZ_Z0SR.Maximum = new decimal(100);

					labelZNZ_XY.Text = "Xy вп  от 0,1 до 100, с шагом 0,01 Ом";
					valueUpDownZNZ_XY.Minimum = new decimal(1, 0, 0, false, 1);
					valueUpDownZNZ_XY.Maximum = new decimal(100);

					labelZNZ_RPR.Text = "Rпр вп  от 0,1 до 100, с шагом 0,01 Ом";
					valueUpDownZNZ_RPR.Minimum = new decimal(1, 0, 0, false, 1);
					valueUpDownZNZ_RPR.Maximum = new decimal(100);
					break;
				// Any other code disables settings. fClose suppresses the save prompt, and the
				// timer closes the form on a later tick once a handle exists, instead of closing
				// it inside Load.
				default:
					MessageBox.Show(this, "Неверный код спецификации устройства.\nНастройка уставок  невозможна.", Text);
					fClose = true;
					timer.Start();
					return;
			}

			// Cleared before reading so that assignment rows from an earlier load do not remain.
			dsMemoryDIRL.Clear();
			if (!readerRom.ReadData(dsMemoryDIRL.Tables["tblROM"] as dsMemory.tblROMDataTable, "$CNF_RKL_", "$CNF_IDI_"))
			{
				MessageBox.Show(this, "В карте памяти отсутствует параметр $CNF_RKL_...  и $CNF_IDI_... дальнейшая работа невозможна.", Text);
				return;
			}

			// Same distinction as for $INFO_COD_A: missing rows show a message, and an unfinished
			// read returns without one.
			if (!readerRom.IsReadOK) return;

			(dsMemoryDIRL.Tables["tblBitMap"] as dsMemory.tblBitMapDataTable).Load(dsMemoryDIRL.Tables["tblROM"], 0);
			// tblBitMap has just been built from these rows so that findNaz can scan bit-level
			// assignments. Only now may the selection handlers act, and reLoad fills the first
			// panel.
			fInitOK = true;
			reLoad();
		}

		/// <summary>
		/// setEnabled runs first so control states match the permission before data arrives. The
		/// stage list must be bound before reLoadAll, because reLoad builds its row keys from
		/// comboBoxSt.SelectedValue.
		/// </summary>
		void frm_Load(object sender, EventArgs e)
		{
			setEnabled();

			setDataSourceSt();

			reLoadAll();
		}

		/// <summary>
		/// The map key is "#" + _mask + zone code + "_STP", for example "#UST_GRP1_OZ_STP" for
		/// group 1 and zone OZ.
		/// </summary>
		private void setDataSourceSt()
		{
			// привязка ступеней выбранной в комбобоксе зоны
			bindingSourceSt.DataSource =
				MONITOR_PRIROVIA_DZ.Devices.curConfig.map.getItems(new string[] { "#" + _mask + (string)comboBoxZ.SelectedValue + "_STP" });
			comboBoxSt.SelectedIndex = bindingSourceSt.Position; // Mono leaves the combo unselected when its list is replaced
		}

		#region IEditData

		/// <summary>
		/// Флаг вкл/откл кнопки записи для рома
		/// </summary>
		public bool isEdit { get; private set; }
		/// <summary>
		/// Событие - есть ли что записать в ром
		/// </summary>
		public event EventHandler EditData;
		/// <summary>
		/// Событие - старт-е сохроанения
		/// </summary>
		public event EventHandler StartSaveData;
		/// <summary>
		/// Начало сохранения
		/// </summary>
		void OnStartSaveData()
		{
			// saveData raises this first, before it touches any table.
			if (StartSaveData != null) StartSaveData(this, EventArgs.Empty);
		}
		/// <summary>
		/// Событие - записано
		/// </summary>
		public event EventHandler SaveData;

		/// <summary>
		/// Запись в рома - доступна
		/// </summary>
		void OnEditData()
		{
			// isEdit and the button are updated before the event, so handlers already see the new
			// state.
			isEdit = true;
			buttonSave.Enabled = true;

			if (EditData != null) EditData(this, new EventArgs());
		}
		/// <summary>
		/// Записано в ром
		/// </summary>
		void OnSaveData()
		{
			// Same order as OnEditData: state first, then the event.
			isEdit = false;
			buttonSave.Enabled = false;

			if (SaveData != null) SaveData(this, EventArgs.Empty);
		}

		/// <summary>
		/// Событие - отмена изменений
		/// </summary>
		public event EventHandler CancelEditData;
		/// <summary>
		/// Нечего записать в ром
		/// </summary>
		void OnCancelEditData()
		{
			// Only the flag and the button are reset. Edited rows stay in dsMemory until the next
			// reLoad clears the tables.
			isEdit = false;
			buttonSave.Enabled = false;

			if (CancelEditData != null) CancelEditData(this, new EventArgs());
		}


		#endregion
	}
}
