/*
 * Builds the zone settings controls, binds the zone and stage selectors to their data sources, and
 * hooks each editor to its change handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using MONITOR_PRIROVIA_DZ.Devices;
using static MONITOR_PRIROVIA_DZ.Devices.map;

namespace MONITOR_PRIROVIA_DZ.UST
{
	/// <summary>
	/// Форма Уставок
	/// </summary>
	public partial class frmUst : Form, IRequeryForm, IEditData
	{
		/// <summary>
		/// Layout is suspended and BeginInit is called on the data components and spinners before
		/// any property is set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmUst));
			this.dsMemory = new global::MONITOR_PRIROVIA_DZ.Devices.dsMemory();
			this.bindingZ = new global::System.Windows.Forms.BindingSource(this.components);
			this.dsTemp = new global::MONITOR_PRIROVIA_DZ.Devices.dsTemp();
			this.timer = new global::System.Windows.Forms.Timer(this.components);
			this.imageList = new global::System.Windows.Forms.ImageList(this.components);
			this.buttonSave = new global::System.Windows.Forms.Button();
			this.readerRom = new global::MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
			this.writerRom = new global::MONITOR_PRIROVIA_DZ.Devices.WriterRom();
			this.comboBoxZ = new global::System.Windows.Forms.ComboBox();
			this.comboBoxSt = new global::System.Windows.Forms.ComboBox();
			this.bindingSourceSt = new global::System.Windows.Forms.BindingSource(this.components);
			this.groupBoxOZ = new global::System.Windows.Forms.GroupBox();
			this.pnOZ_BREG_BL2GARM = new global::System.Windows.Forms.Panel();
			this.labelOZ_BREG_BL2GARM = new global::System.Windows.Forms.Label();
			this.checkBoxOZ_BREG_BL2GARM = new global::System.Windows.Forms.CheckBox();
			this.pnOZ_BREG_BLNAGR = new global::System.Windows.Forms.Panel();
			this.labelOZ_BREG_BLNAGR = new global::System.Windows.Forms.Label();
			this.checkBoxOZ_BREG_BLNAGR = new global::System.Windows.Forms.CheckBox();
			this.pnOZ_BREG_AUSK = new global::System.Windows.Forms.Panel();
			this.labelOZ_BREG_AUSK = new global::System.Windows.Forms.Label();
			this.checkBoxOZ_BREG_AUSK = new global::System.Windows.Forms.CheckBox();
			this.pnOZ_BREG_NAPR = new global::System.Windows.Forms.Panel();
			this.labelOZ_BREG_NAPR = new global::System.Windows.Forms.Label();
			this.checkBoxOZ_BREG_NAPR = new global::System.Windows.Forms.CheckBox();
			this.pnOZ_K = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_K = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_K = new global::System.Windows.Forms.Label();
			this.pnOZ_FPR = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_FPR = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_FPR = new global::System.Windows.Forms.Label();
			this.pnOZ_OZ_FN = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_FN = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_FN = new global::System.Windows.Forms.Label();
			this.pnOZ_FSHZ = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_FSHZ = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_FSHZ = new global::System.Windows.Forms.Label();
			this.pnOZ_BLKACH = new global::System.Windows.Forms.Panel();
			this.labelOZ_BLKACH = new global::System.Windows.Forms.Label();
			this.comboBoxOZ_BLKACH = new global::System.Windows.Forms.ComboBox();
			this.pnOZ_CHDZ = new global::System.Windows.Forms.Panel();
			this.labelOZ_CHDZ = new global::System.Windows.Forms.Label();
			this.comboBoxOZ_CHDZ = new global::System.Windows.Forms.ComboBox();
			this.pnOZ_VMB = new global::System.Windows.Forms.Panel();
			this.labelOZ_VMB = new global::System.Windows.Forms.Label();
			this.comboBoxOZ_VMB = new global::System.Windows.Forms.ComboBox();
			this.pnOZ_UVMB = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_UVMB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_UVMB = new global::System.Windows.Forms.Label();
			this.pnOZ_TOPR = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_TOPR = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_TOPR = new global::System.Windows.Forms.Label();
			this.pnOZ_TAVT = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_TAVT = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_TAVT = new global::System.Windows.Forms.Label();
			this.pnOZ_TSRB = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_TSRB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_TSRB = new global::System.Windows.Forms.Label();
			this.pnOZ_FMCH = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_FMCH = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_FMCH = new global::System.Windows.Forms.Label();
			this.pnOZ_OZ_ZN = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_ZN = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_ZN = new global::System.Windows.Forms.Label();
			this.pnOZ_RPR = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_RPR = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_RPR = new global::System.Windows.Forms.Label();
			this.pnOZ_XYVP = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_XYVP = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_XYVP = new global::System.Windows.Forms.Label();
			this.pnOZ_ZSRB = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_ZSRB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_ZSRB = new global::System.Windows.Forms.Label();
			this.pnOZ_ISRB = new global::System.Windows.Forms.Panel();
			this.valueUpDownOZ_ISRB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOZ_ISRB = new global::System.Windows.Forms.Label();
			this.lb15 = new global::System.Windows.Forms.Label();
			this.lb14 = new global::System.Windows.Forms.Label();
			this.lbOZ_13 = new global::System.Windows.Forms.Label();
			this.lbOZ_12 = new global::System.Windows.Forms.Label();
			this.lbOZ_11 = new global::System.Windows.Forms.Label();
			this.lbOZ_10 = new global::System.Windows.Forms.Label();
			this.lbOZ_09 = new global::System.Windows.Forms.Label();
			this.lbOZ_08 = new global::System.Windows.Forms.Label();
			this.lbOZ_07 = new global::System.Windows.Forms.Label();
			this.lbOZ_06 = new global::System.Windows.Forms.Label();
			this.lbOZ_05 = new global::System.Windows.Forms.Label();
			this.lbOZ_04 = new global::System.Windows.Forms.Label();
			this.lbOZ_03 = new global::System.Windows.Forms.Label();
			this.lbOZ_02 = new global::System.Windows.Forms.Label();
			this.lbOZ_01 = new global::System.Windows.Forms.Label();
			this.labelTDEF = new global::System.Windows.Forms.Label();
			this.comboBoxOZ_TDEF = new global::System.Windows.Forms.ComboBox();
			this.label1 = new global::System.Windows.Forms.Label();
			this.checkBoxZOff = new global::System.Windows.Forms.CheckBox();
			this.checkBoxZOn = new global::System.Windows.Forms.CheckBox();
			this.gPanelChart = new global::MONITOR_PRIROVIA_DZ.Memo.gPanel();
			this.buttonCopyTo = new global::System.Windows.Forms.Button();
			this.groupBoxCopyTo = new global::System.Windows.Forms.GroupBox();
			this.labelCopyTo = new global::System.Windows.Forms.Label();
			this.labelCopyTo1 = new global::System.Windows.Forms.Label();
			this.comboBoxCopyToGr = new global::System.Windows.Forms.ComboBox();
			this.bindingSourceGr = new global::System.Windows.Forms.BindingSource(this.components);
			this.comboBoxCopyToSt = new global::System.Windows.Forms.ComboBox();
			this.bindingSourceStCopyTo = new global::System.Windows.Forms.BindingSource(this.components);
			this.radioButtonSt = new global::System.Windows.Forms.RadioButton();
			this.radioButtonAll = new global::System.Windows.Forms.RadioButton();
			this.bindingSourceWorkModeList = new global::System.Windows.Forms.BindingSource(this.components);
			this.readerRomCopy = new global::MONITOR_PRIROVIA_DZ.Devices.ReaderRom();
			this.writerRomCopy = new global::MONITOR_PRIROVIA_DZ.Devices.WriterRom();
			this.buttonRefresh = new global::System.Windows.Forms.Button();
			this.groupBoxNazBL = new global::System.Windows.Forms.GroupBox();
			this.labelNazBL = new global::System.Windows.Forms.Label();
			this.groupBoxNazUSK = new global::System.Windows.Forms.GroupBox();
			this.labelNazUSK = new global::System.Windows.Forms.Label();
			this.groupBoxCapt = new global::System.Windows.Forms.GroupBox();
			this.dsMemoryDIRL = new global::MONITOR_PRIROVIA_DZ.Devices.dsMemory();
			this.groupBoxDF = new global::System.Windows.Forms.GroupBox();
			this.autoVisiblePanel1 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR2_VS01 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel16 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR3_VS16 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel15 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR3_VS15 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel14 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR3_VS14 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel13 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR3_VS13 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel12 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR3_VS12 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel11 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR3_VS11 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel10 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR3_VS10 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel9 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR3_VS09 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel8 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR2_VS08 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel7 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR2_VS07 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel6 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR2_VS06 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel5 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR2_VS05 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel4 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR2_VS04 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel3 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR2_VS03 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.autoVisiblePanel2 = new global::MONITOR_PRIROVIA_DZ.Memo.AutoVisiblePanel();
			this.prmCheckBoxBR2_VS02 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.prmComboBoxVS16 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS14 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS8 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS4 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS12 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS10 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS6 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS15 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS2 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS13 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS7 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS11 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS3 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS9 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS5 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxVS1 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.valueUpDownTSRB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label20 = new global::System.Windows.Forms.Label();
			this.prmOnOffBoxBR1_ANOR = new global::MONITOR_PRIROVIA_DZ.Ex.PrmOnOffBox();
			this.label16 = new global::System.Windows.Forms.Label();
			this.label12 = new global::System.Windows.Forms.Label();
			this.label8 = new global::System.Windows.Forms.Label();
			this.label19 = new global::System.Windows.Forms.Label();
			this.label2 = new global::System.Windows.Forms.Label();
			this.label4 = new global::System.Windows.Forms.Label();
			this.label15 = new global::System.Windows.Forms.Label();
			this.label11 = new global::System.Windows.Forms.Label();
			this.label18 = new global::System.Windows.Forms.Label();
			this.label6 = new global::System.Windows.Forms.Label();
			this.label14 = new global::System.Windows.Forms.Label();
			this.label10 = new global::System.Windows.Forms.Label();
			this.label7 = new global::System.Windows.Forms.Label();
			this.labelLO = new global::System.Windows.Forms.Label();
			this.label3 = new global::System.Windows.Forms.Label();
			this.label58 = new global::System.Windows.Forms.Label();
			this.label17 = new global::System.Windows.Forms.Label();
			this.label13 = new global::System.Windows.Forms.Label();
			this.label9 = new global::System.Windows.Forms.Label();
			this.label5 = new global::System.Windows.Forms.Label();
			this.labelDF_Z = new global::System.Windows.Forms.Label();
			this.labelDF_KL = new global::System.Windows.Forms.Label();
			this.labelDF_DIs = new global::System.Windows.Forms.Label();
			this.label59 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxBR1_VKL = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.groupBoxOBR = new global::System.Windows.Forms.GroupBox();
			this.label21 = new global::System.Windows.Forms.Label();
			this.prmComboBoxVKLOTKL = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.valueUpDownOBR_I2I1 = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label22 = new global::System.Windows.Forms.Label();
			this.valueUpDownOBR_I2 = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelOBR_I2 = new global::System.Windows.Forms.Label();
			this.valueUpDownOBR_TAVT = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownOBR_TOPR = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownOBR_TSRB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label24 = new global::System.Windows.Forms.Label();
			this.label27 = new global::System.Windows.Forms.Label();
			this.label26 = new global::System.Windows.Forms.Label();
			this.label25 = new global::System.Windows.Forms.Label();
			this.label23 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxOBR_AUSK = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.groupBoxZN = new global::System.Windows.Forms.GroupBox();
			this.label28 = new global::System.Windows.Forms.Label();
			this.prmComboBoxZN_VKLOTKL = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmOnOffBoxZN_BREG_ANOR = new global::MONITOR_PRIROVIA_DZ.Ex.PrmOnOffBox();
			this.label29 = new global::System.Windows.Forms.Label();
			this.valueUpDownZN_U = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label30 = new global::System.Windows.Forms.Label();
			this.valueUpDownZN_TAVT = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZN_TOPR = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZN_T = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label31 = new global::System.Windows.Forms.Label();
			this.label35 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxZN_BREG_AUSK = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.label34 = new global::System.Windows.Forms.Label();
			this.label32 = new global::System.Windows.Forms.Label();
			this.label33 = new global::System.Windows.Forms.Label();
			this.groupBoxACHR = new global::System.Windows.Forms.GroupBox();
			this.prmCheckBoxACHR_BR_CAPVVKL = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.prmCheckBoxACHR_BR_ACHRVKL = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.label39 = new global::System.Windows.Forms.Label();
			this.label36 = new global::System.Windows.Forms.Label();
			this.prmComboBoxACHR_CAPVDI = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.label38 = new global::System.Windows.Forms.Label();
			this.prmComboBoxACHR_ACHRDI = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.label37 = new global::System.Windows.Forms.Label();
			this.valueUpDownACHR_TRAB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label40 = new global::System.Windows.Forms.Label();
			this.groupBoxUROV = new global::System.Windows.Forms.GroupBox();
			this.label43 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxUROV_BR0_PBKV = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.label42 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxUROV_BR0_PI = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.label41 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxUROV_BR0_PZASCH = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.valueUpDownUROV_TSRB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label46 = new global::System.Windows.Forms.Label();
			this.label45 = new global::System.Windows.Forms.Label();
			this.valueUpDownUROV_ISRB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label47 = new global::System.Windows.Forms.Label();
			this.label44 = new global::System.Windows.Forms.Label();
			this.groupBoxBitList = new global::System.Windows.Forms.GroupBox();
			this.dataGridViewBitList = new global::System.Windows.Forms.DataGridView();
			this.txtDataGridViewTextBoxColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bitDataGridViewCheckBoxColumn = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.onUpdateDataGridViewCheckBoxColumn = new global::System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.tblBitMapBindingSource = new global::System.Windows.Forms.BindingSource(this.components);
			this.groupBoxAPV = new global::System.Windows.Forms.GroupBox();
			this.groupBox2 = new global::System.Windows.Forms.GroupBox();
			this.groupBox1 = new global::System.Windows.Forms.GroupBox();
			this.label57 = new global::System.Windows.Forms.Label();
			this.label56 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxAPV_BR0_PNESOOTV = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.label60 = new global::System.Windows.Forms.Label();
			this.label53 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxAPV_BR0_VKL2K = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.label48 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxAPV_BR0_VKL = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.label55 = new global::System.Windows.Forms.Label();
			this.label52 = new global::System.Windows.Forms.Label();
			this.label54 = new global::System.Windows.Forms.Label();
			this.label49 = new global::System.Windows.Forms.Label();
			this.valueUpDownAPV_TR2K = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label51 = new global::System.Windows.Forms.Label();
			this.valueUpDownAPV_TR1K = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.label50 = new global::System.Windows.Forms.Label();
			this.valueUpDownAPV_TGOT = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.groupBoxZNZ = new global::System.Windows.Forms.GroupBox();
			this.labelZNZ_CHZ0 = new global::System.Windows.Forms.Label();
			this.labelZNZ_BREG_BL3U = new global::System.Windows.Forms.Label();
			this.labelZNZ_K = new global::System.Windows.Forms.Label();
			this.labelZNZ_RPR = new global::System.Windows.Forms.Label();
			this.labelZNZ_XY = new global::System.Windows.Forms.Label();
			this.labelZNZ_Z0SR = new global::System.Windows.Forms.Label();
			this.labelZNZ_3U0 = new global::System.Windows.Forms.Label();
			this.labelZNZ_BREG_AUST = new global::System.Windows.Forms.Label();
			this.labelZNZ_TOPR = new global::System.Windows.Forms.Label();
			this.labelZNZ_TAVT = new global::System.Windows.Forms.Label();
			this.labelZNZ_BREG_NAPR = new global::System.Windows.Forms.Label();
			this.labelZNZ_TSRB = new global::System.Windows.Forms.Label();
			this.labelZNZ_FPR = new global::System.Windows.Forms.Label();
			this.labelZNZ_FSHZ = new global::System.Windows.Forms.Label();
			this.labelZNZ_FMCH = new global::System.Windows.Forms.Label();
			this.label94 = new global::System.Windows.Forms.Label();
			this.prmComboBoxZNZ_CHZ0 = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.prmComboBoxZNZ_TDEF = new global::MONITOR_PRIROVIA_DZ.Ex.PrmComboBox();
			this.labelZNZ15 = new global::System.Windows.Forms.Label();
			this.labelZNZ14 = new global::System.Windows.Forms.Label();
			this.valueUpDownZNZ_K = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_RPR = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_XY = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_Z0SR = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_3U0 = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_TOPR = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_TAVT = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_TSRB = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_FPR = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_FSHZ = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_FMCH = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.valueUpDownZNZ_ISR3 = new global::MONITOR_PRIROVIA_DZ.Ex.ValueUpDown();
			this.labelZNZ_ISR3 = new global::System.Windows.Forms.Label();
			this.labelZNZ13 = new global::System.Windows.Forms.Label();
			this.labelZNZ12 = new global::System.Windows.Forms.Label();
			this.labelZNZ11 = new global::System.Windows.Forms.Label();
			this.labelZNZ10 = new global::System.Windows.Forms.Label();
			this.labelZNZ09 = new global::System.Windows.Forms.Label();
			this.labelZNZ08 = new global::System.Windows.Forms.Label();
			this.labelZNZ07 = new global::System.Windows.Forms.Label();
			this.prmCheckBoxZNZ_BREG_BL3U = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.prmCheckBoxZNZ_BREG_AUST = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.prmCheckBoxZNZ_BREG_NAPR = new global::MONITOR_PRIROVIA_DZ.Ex.PrmCheckBox();
			this.labelZNZ06 = new global::System.Windows.Forms.Label();
			this.labelZNZ05 = new global::System.Windows.Forms.Label();
			this.labelZNZ04 = new global::System.Windows.Forms.Label();
			this.labelZNZ03 = new global::System.Windows.Forms.Label();
			this.labelZNZ02 = new global::System.Windows.Forms.Label();
			this.labelZNZ01 = new global::System.Windows.Forms.Label();
			this.toolTip = new global::System.Windows.Forms.ToolTip(this.components);
			this.chartPolar = new global::MONITOR_PRIROVIA_DZ.Memo.ChartPolar();
			this.groupBoxKLInf1 = new global::System.Windows.Forms.GroupBox();
			this.labelKLInf1 = new global::System.Windows.Forms.Label();
			this.groupBoxKLInf2 = new global::System.Windows.Forms.GroupBox();
			this.labelKLInf2 = new global::System.Windows.Forms.Label();
			this.groupBoxKLInf3 = new global::System.Windows.Forms.GroupBox();
			this.labelKLInf3 = new global::System.Windows.Forms.Label();
			((global::System.ComponentModel.ISupportInitialize)(this.dsMemory)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bindingZ)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.dsTemp)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bindingSourceSt)).BeginInit();
			this.groupBoxOZ.SuspendLayout();
			this.pnOZ_BREG_BL2GARM.SuspendLayout();
			this.pnOZ_BREG_BLNAGR.SuspendLayout();
			this.pnOZ_BREG_AUSK.SuspendLayout();
			this.pnOZ_BREG_NAPR.SuspendLayout();
			this.pnOZ_K.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_K)).BeginInit();
			this.pnOZ_FPR.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_FPR)).BeginInit();
			this.pnOZ_OZ_FN.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_FN)).BeginInit();
			this.pnOZ_FSHZ.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_FSHZ)).BeginInit();
			this.pnOZ_BLKACH.SuspendLayout();
			this.pnOZ_CHDZ.SuspendLayout();
			this.pnOZ_VMB.SuspendLayout();
			this.pnOZ_UVMB.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_UVMB)).BeginInit();
			this.pnOZ_TOPR.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_TOPR)).BeginInit();
			this.pnOZ_TAVT.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_TAVT)).BeginInit();
			this.pnOZ_TSRB.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_TSRB)).BeginInit();
			this.pnOZ_FMCH.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_FMCH)).BeginInit();
			this.pnOZ_OZ_ZN.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_ZN)).BeginInit();
			this.pnOZ_RPR.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_RPR)).BeginInit();
			this.pnOZ_XYVP.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_XYVP)).BeginInit();
			this.pnOZ_ZSRB.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_ZSRB)).BeginInit();
			this.pnOZ_ISRB.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOZ_ISRB)).BeginInit();
			this.groupBoxCopyTo.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bindingSourceGr)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bindingSourceStCopyTo)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bindingSourceWorkModeList)).BeginInit();
			this.groupBoxNazBL.SuspendLayout();
			this.groupBoxNazUSK.SuspendLayout();
			this.groupBoxCapt.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.dsMemoryDIRL)).BeginInit();
			this.groupBoxDF.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownTSRB)).BeginInit();
			this.groupBoxOBR.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_I2I1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_I2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_TAVT)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_TOPR)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownOBR_TSRB)).BeginInit();
			this.groupBoxZN.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZN_U)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZN_TAVT)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZN_TOPR)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZN_T)).BeginInit();
			this.groupBoxACHR.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownACHR_TRAB)).BeginInit();
			this.groupBoxUROV.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownUROV_TSRB)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownUROV_ISRB)).BeginInit();
			this.groupBoxBitList.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.dataGridViewBitList)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.tblBitMapBindingSource)).BeginInit();
			this.groupBoxAPV.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownAPV_TR2K)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownAPV_TR1K)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownAPV_TGOT)).BeginInit();
			this.groupBoxZNZ.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_K)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_RPR)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_XY)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_Z0SR)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_3U0)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_TOPR)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_TAVT)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_TSRB)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_FPR)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_FSHZ)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_FMCH)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.valueUpDownZNZ_ISR3)).BeginInit();
			this.groupBoxKLInf1.SuspendLayout();
			this.groupBoxKLInf2.SuspendLayout();
			this.groupBoxKLInf3.SuspendLayout();
			this.SuspendLayout();
			// 
			// dsMemory
			// 
			this.dsMemory.DataSetName = "dsMemory";
			this.dsMemory.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// bindingZ
			// 
			this.bindingZ.DataMember = "tblList";
			this.bindingZ.DataSource = this.dsTemp;
			// 
			// dsTemp
			// 
			this.dsTemp.DataSetName = "dsTemp";
			this.dsTemp.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// timer
			// 
			this.timer.Tick += new global::System.EventHandler(this.timer_Tick);
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((global::System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = global::System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "DocToDev.ico");
			this.imageList.Images.SetKeyName(1, "Copy.ico");
			this.imageList.Images.SetKeyName(2, "Refresh.ico");
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Enabled = false;
			this.buttonSave.ImageKey = "DocToDev.ico";
			this.buttonSave.ImageList = this.imageList;
			this.buttonSave.Location = new global::System.Drawing.Point(699, 10);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new global::System.Drawing.Size(83, 25);
			this.buttonSave.TabIndex = 13;
			this.buttonSave.Text = "Запись";
			this.buttonSave.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new global::System.EventHandler(this.buttonSave_Click);
			// 
			// readerRom
			// 
			this.readerRom.Address = ((uint)(0u));
			this.readerRom.Bytes = 0;
			this.readerRom.currentMap = null;
			this.readerRom.Dew = null;
			this.readerRom.page = 0;
			this.readerRom.ParentControl = this;
			this.readerRom.BreakReadData += new global::System.EventHandler(this.readerRom_BreakReadData);
			// 
			// writerRom
			// 
			this.writerRom.currentMap = null;
			this.writerRom.DataArrays = new global::MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended.IDataBlock[0];
			this.writerRom.Dew = null;
			this.writerRom.page = 0;
			this.writerRom.ParentControl = this;
			this.writerRom.EndWrite += new global::System.EventHandler(this.writerRom_EndWrite);
			// 
			// comboBoxZ
			// 
			this.comboBoxZ.DataSource = this.bindingZ;
			this.comboBoxZ.DisplayMember = "txt";
			this.comboBoxZ.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZ.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular | global::System.Drawing.FontStyle.Bold))), global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.comboBoxZ.ForeColor = global::System.Drawing.Color.Blue;
			this.comboBoxZ.FormattingEnabled = true;
			this.comboBoxZ.Location = new global::System.Drawing.Point(37, 12);
			this.comboBoxZ.Name = "comboBoxZ";
			this.comboBoxZ.Size = new global::System.Drawing.Size(103, 23);
			this.comboBoxZ.TabIndex = 14;
			this.comboBoxZ.ValueMember = "item";
			this.comboBoxZ.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxZ_SelectedIndexChanged);
			// 
			// comboBoxSt
			// 
			this.comboBoxSt.DataSource = this.bindingSourceSt;
			this.comboBoxSt.DisplayMember = "Text";
			this.comboBoxSt.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSt.FormattingEnabled = true;
			this.comboBoxSt.Location = new global::System.Drawing.Point(146, 13);
			this.comboBoxSt.Name = "comboBoxSt";
			this.comboBoxSt.Size = new global::System.Drawing.Size(105, 21);
			this.comboBoxSt.TabIndex = 15;
			this.comboBoxSt.ValueMember = "ID";
			this.comboBoxSt.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxSt_SelectedIndexChanged);
			// 
			// bindingSourceSt
			// 
			this.bindingSourceSt.DataSource = typeof(global::MONITOR_PRIROVIA_DZ.Devices.map.ItemMap);
			// 
			// groupBoxOZ
			// 
			this.groupBoxOZ.Controls.Add(this.pnOZ_BREG_BL2GARM);
			this.groupBoxOZ.Controls.Add(this.pnOZ_BREG_BLNAGR);
			this.groupBoxOZ.Controls.Add(this.pnOZ_BREG_AUSK);
			this.groupBoxOZ.Controls.Add(this.pnOZ_BREG_NAPR);
			this.groupBoxOZ.Controls.Add(this.pnOZ_K);
			this.groupBoxOZ.Controls.Add(this.pnOZ_FPR);
			this.groupBoxOZ.Controls.Add(this.pnOZ_OZ_FN);
			this.groupBoxOZ.Controls.Add(this.pnOZ_FSHZ);
			this.groupBoxOZ.Controls.Add(this.pnOZ_BLKACH);
			this.groupBoxOZ.Controls.Add(this.pnOZ_CHDZ);
			this.groupBoxOZ.Controls.Add(this.pnOZ_VMB);
			this.groupBoxOZ.Controls.Add(this.pnOZ_UVMB);
			this.groupBoxOZ.Controls.Add(this.pnOZ_TOPR);
			this.groupBoxOZ.Controls.Add(this.pnOZ_TAVT);
			this.groupBoxOZ.Controls.Add(this.pnOZ_TSRB);
			this.groupBoxOZ.Controls.Add(this.pnOZ_FMCH);
			this.groupBoxOZ.Controls.Add(this.pnOZ_OZ_ZN);
			this.groupBoxOZ.Controls.Add(this.pnOZ_RPR);
			this.groupBoxOZ.Controls.Add(this.pnOZ_XYVP);
			this.groupBoxOZ.Controls.Add(this.pnOZ_ZSRB);
			this.groupBoxOZ.Controls.Add(this.pnOZ_ISRB);
			this.groupBoxOZ.Controls.Add(this.lb15);
			this.groupBoxOZ.Controls.Add(this.lb14);
			this.groupBoxOZ.Controls.Add(this.lbOZ_13);
			this.groupBoxOZ.Controls.Add(this.lbOZ_12);
			this.groupBoxOZ.Controls.Add(this.lbOZ_11);
			this.groupBoxOZ.Controls.Add(this.lbOZ_10);
			this.groupBoxOZ.Controls.Add(this.lbOZ_09);
			this.groupBoxOZ.Controls.Add(this.lbOZ_08);
			this.groupBoxOZ.Controls.Add(this.lbOZ_07);
			this.groupBoxOZ.Controls.Add(this.lbOZ_06);
			this.groupBoxOZ.Controls.Add(this.lbOZ_05);
			this.groupBoxOZ.Controls.Add(this.lbOZ_04);
			this.groupBoxOZ.Controls.Add(this.lbOZ_03);
			this.groupBoxOZ.Controls.Add(this.lbOZ_02);
			this.groupBoxOZ.Controls.Add(this.lbOZ_01);
			this.groupBoxOZ.Controls.Add(this.labelTDEF);
			this.groupBoxOZ.Controls.Add(this.comboBoxOZ_TDEF);
			this.groupBoxOZ.Location = new global::System.Drawing.Point(12, 41);
			this.groupBoxOZ.Name = "groupBoxOZ";
			this.groupBoxOZ.Size = new global::System.Drawing.Size(335, 468);
			this.groupBoxOZ.TabIndex = 16;
			this.groupBoxOZ.TabStop = false;
			this.groupBoxOZ.Text = "ОЗ";
			// 
			// pnOZ_BREG_BL2GARM
			// 
			this.pnOZ_BREG_BL2GARM.Controls.Add(this.labelOZ_BREG_BL2GARM);
			this.pnOZ_BREG_BL2GARM.Controls.Add(this.checkBoxOZ_BREG_BL2GARM);
			this.pnOZ_BREG_BL2GARM.Location = new global::System.Drawing.Point(6, 627);
			this.pnOZ_BREG_BL2GARM.Name = "pnOZ_BREG_BL2GARM";
			this.pnOZ_BREG_BL2GARM.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_BREG_BL2GARM.TabIndex = 22;
			// 
			// labelOZ_BREG_BL2GARM
			// 
			this.labelOZ_BREG_BL2GARM.AutoSize = true;
			this.labelOZ_BREG_BL2GARM.Location = new global::System.Drawing.Point(3, 7);
			this.labelOZ_BREG_BL2GARM.Name = "labelOZ_BREG_BL2GARM";
			this.labelOZ_BREG_BL2GARM.Size = new global::System.Drawing.Size(159, 13);
			this.labelOZ_BREG_BL2GARM.TabIndex = 23;
			this.labelOZ_BREG_BL2GARM.Text = "Блокировка по 2-й гармонике";
			// 
			// checkBoxOZ_BREG_BL2GARM
			// 
			this.checkBoxOZ_BREG_BL2GARM.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxOZ_BREG_BL2GARM.AutoSize = true;
			this.checkBoxOZ_BREG_BL2GARM.Location = new global::System.Drawing.Point(288, 6);
			this.checkBoxOZ_BREG_BL2GARM.Name = "checkBoxOZ_BREG_BL2GARM";
			this.checkBoxOZ_BREG_BL2GARM.Size = new global::System.Drawing.Size(35, 17);
			this.checkBoxOZ_BREG_BL2GARM.TabIndex = 0;
			this.checkBoxOZ_BREG_BL2GARM.Text = "   ";
			this.checkBoxOZ_BREG_BL2GARM.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxOZ_BREG_BL2GARM.UseVisualStyleBackColor = true;
			this.checkBoxOZ_BREG_BL2GARM.CheckedChanged += new global::System.EventHandler(this.checkBoxBREG_BL2GARM_CheckedChanged);
			// 
			// pnOZ_BREG_BLNAGR
			// 
			this.pnOZ_BREG_BLNAGR.Controls.Add(this.labelOZ_BREG_BLNAGR);
			this.pnOZ_BREG_BLNAGR.Controls.Add(this.checkBoxOZ_BREG_BLNAGR);
			this.pnOZ_BREG_BLNAGR.Location = new global::System.Drawing.Point(6, 394);
			this.pnOZ_BREG_BLNAGR.Name = "pnOZ_BREG_BLNAGR";
			this.pnOZ_BREG_BLNAGR.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_BREG_BLNAGR.TabIndex = 22;
			// 
			// labelOZ_BREG_BLNAGR
			// 
			this.labelOZ_BREG_BLNAGR.AutoSize = true;
			this.labelOZ_BREG_BLNAGR.Location = new global::System.Drawing.Point(3, 7);
			this.labelOZ_BREG_BLNAGR.Name = "labelOZ_BREG_BLNAGR";
			this.labelOZ_BREG_BLNAGR.Size = new global::System.Drawing.Size(132, 13);
			this.labelOZ_BREG_BLNAGR.TabIndex = 23;
			this.labelOZ_BREG_BLNAGR.Text = "Блокировка по нагрузке";
			// 
			// checkBoxOZ_BREG_BLNAGR
			// 
			this.checkBoxOZ_BREG_BLNAGR.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxOZ_BREG_BLNAGR.AutoSize = true;
			this.checkBoxOZ_BREG_BLNAGR.Location = new global::System.Drawing.Point(288, 6);
			this.checkBoxOZ_BREG_BLNAGR.Name = "checkBoxOZ_BREG_BLNAGR";
			this.checkBoxOZ_BREG_BLNAGR.Size = new global::System.Drawing.Size(35, 17);
			this.checkBoxOZ_BREG_BLNAGR.TabIndex = 0;
			this.checkBoxOZ_BREG_BLNAGR.Text = "   ";
			this.checkBoxOZ_BREG_BLNAGR.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxOZ_BREG_BLNAGR.UseVisualStyleBackColor = true;
			this.checkBoxOZ_BREG_BLNAGR.CheckedChanged += new global::System.EventHandler(this.checkBoxBREG_BLNAGR_CheckedChanged);
			// 
			// pnOZ_BREG_AUSK
			// 
			this.pnOZ_BREG_AUSK.Controls.Add(this.labelOZ_BREG_AUSK);
			this.pnOZ_BREG_AUSK.Controls.Add(this.checkBoxOZ_BREG_AUSK);
			this.pnOZ_BREG_AUSK.Location = new global::System.Drawing.Point(6, 191);
			this.pnOZ_BREG_AUSK.Name = "pnOZ_BREG_AUSK";
			this.pnOZ_BREG_AUSK.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_BREG_AUSK.TabIndex = 22;
			// 
			// labelOZ_BREG_AUSK
			// 
			this.labelOZ_BREG_AUSK.AutoSize = true;
			this.labelOZ_BREG_AUSK.Location = new global::System.Drawing.Point(3, 7);
			this.labelOZ_BREG_AUSK.Name = "labelOZ_BREG_AUSK";
			this.labelOZ_BREG_AUSK.Size = new global::System.Drawing.Size(149, 13);
			this.labelOZ_BREG_AUSK.TabIndex = 23;
			this.labelOZ_BREG_AUSK.Text = "Разрешение авт. ускорения";
			// 
			// checkBoxOZ_BREG_AUSK
			// 
			this.checkBoxOZ_BREG_AUSK.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxOZ_BREG_AUSK.AutoSize = true;
			this.checkBoxOZ_BREG_AUSK.Location = new global::System.Drawing.Point(288, 6);
			this.checkBoxOZ_BREG_AUSK.Name = "checkBoxOZ_BREG_AUSK";
			this.checkBoxOZ_BREG_AUSK.Size = new global::System.Drawing.Size(35, 17);
			this.checkBoxOZ_BREG_AUSK.TabIndex = 0;
			this.checkBoxOZ_BREG_AUSK.Text = "   ";
			this.checkBoxOZ_BREG_AUSK.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxOZ_BREG_AUSK.UseVisualStyleBackColor = true;
			this.checkBoxOZ_BREG_AUSK.CheckedChanged += new global::System.EventHandler(this.checkBoxBREG_AUSK_CheckedChanged);
			// 
			// pnOZ_BREG_NAPR
			// 
			this.pnOZ_BREG_NAPR.Controls.Add(this.labelOZ_BREG_NAPR);
			this.pnOZ_BREG_NAPR.Controls.Add(this.checkBoxOZ_BREG_NAPR);
			this.pnOZ_BREG_NAPR.Location = new global::System.Drawing.Point(6, 75);
			this.pnOZ_BREG_NAPR.Name = "pnOZ_BREG_NAPR";
			this.pnOZ_BREG_NAPR.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_BREG_NAPR.TabIndex = 22;
			// 
			// labelOZ_BREG_NAPR
			// 
			this.labelOZ_BREG_NAPR.AutoSize = true;
			this.labelOZ_BREG_NAPR.Location = new global::System.Drawing.Point(3, 7);
			this.labelOZ_BREG_NAPR.Name = "labelOZ_BREG_NAPR";
			this.labelOZ_BREG_NAPR.Size = new global::System.Drawing.Size(159, 13);
			this.labelOZ_BREG_NAPR.TabIndex = 23;
			this.labelOZ_BREG_NAPR.Text = "Разрешение направленности ";
			// 
			// checkBoxOZ_BREG_NAPR
			// 
			this.checkBoxOZ_BREG_NAPR.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxOZ_BREG_NAPR.AutoSize = true;
			this.checkBoxOZ_BREG_NAPR.Location = new global::System.Drawing.Point(288, 6);
			this.checkBoxOZ_BREG_NAPR.Name = "checkBoxOZ_BREG_NAPR";
			this.checkBoxOZ_BREG_NAPR.Size = new global::System.Drawing.Size(35, 17);
			this.checkBoxOZ_BREG_NAPR.TabIndex = 0;
			this.checkBoxOZ_BREG_NAPR.Text = "   ";
			this.checkBoxOZ_BREG_NAPR.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxOZ_BREG_NAPR.UseVisualStyleBackColor = true;
			this.checkBoxOZ_BREG_NAPR.CheckedChanged += new global::System.EventHandler(this.checkBoxBREG_NAPR_CheckedChanged);
			// 
			// pnOZ_K
			// 
			this.pnOZ_K.Controls.Add(this.valueUpDownOZ_K);
			this.pnOZ_K.Controls.Add(this.labelOZ_K);
			this.pnOZ_K.Location = new global::System.Drawing.Point(6, 511);
			this.pnOZ_K.Name = "pnOZ_K";
			this.pnOZ_K.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_K.TabIndex = 22;
			// 
			// valueUpDownOZ_K
			// 
			this.valueUpDownOZ_K.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.valueUpDownOZ_K.DecimalPlaces = 1;
			this.valueUpDownOZ_K.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.valueUpDownOZ_K.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownOZ_K.Location = new global::System.Drawing.Point(250, 3);
			this.valueUpDownOZ_K.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownOZ_K.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.valueUpDownOZ_K.Name = "valueUpDownOZ_K";
			this.valueUpDownOZ_K.Size = new global::System.Drawing.Size(73, 20);
			this.valueUpDownOZ_K.TabIndex = 21;
			this.valueUpDownOZ_K.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownOZ_K.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownOZ_K.ValueChanged += new global::System.EventHandler(this.valueUpDownK_ValueChanged);
			// 
			// labelOZ_K
			// 
			this.labelOZ_K.AutoSize = true;
			this.labelOZ_K.Location = new global::System.Drawing.Point(3, 5);
			this.labelOZ_K.Name = "labelOZ_K";
			this.labelOZ_K.Size = new global::System.Drawing.Size(122, 13);
			this.labelOZ_K.TabIndex = 1;
			this.labelOZ_K.Text = "Коэффициент эллипса";
			// 
			// pnOZ_FPR
			// 
			this.pnOZ_FPR.Controls.Add(this.valueUpDownOZ_FPR);
			this.pnOZ_FPR.Controls.Add(this.labelOZ_FPR);
			this.pnOZ_FPR.Location = new global::System.Drawing.Point(6, 598);
			this.pnOZ_FPR.Name = "pnOZ_FPR";
			this.pnOZ_FPR.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_FPR.TabIndex = 22;
			// 
			// valueUpDownOZ_FPR
			// 
			this.valueUpDownOZ_FPR.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.valueUpDownOZ_FPR.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownOZ_FPR.Location = new global::System.Drawing.Point(250, 3);
			this.valueUpDownOZ_FPR.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
			this.valueUpDownOZ_FPR.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.valueUpDownOZ_FPR.Name = "valueUpDownOZ_FPR";
			this.valueUpDownOZ_FPR.Size = new global::System.Drawing.Size(73, 20);
			this.valueUpDownOZ_FPR.TabIndex = 21;
			this.valueUpDownOZ_FPR.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownOZ_FPR.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
			this.valueUpDownOZ_FPR.ValueChanged += new global::System.EventHandler(this.valueUpDownFPR_ValueChanged);
			// 
			// labelOZ_FPR
			// 
			this.labelOZ_FPR.AutoSize = true;
			this.labelOZ_FPR.Location = new global::System.Drawing.Point(3, 5);
			this.labelOZ_FPR.Name = "labelOZ_FPR";
			this.labelOZ_FPR.Size = new global::System.Drawing.Size(229, 13);
			this.labelOZ_FPR.TabIndex = 1;
			this.labelOZ_FPR.Text = "Угол Фпр от 30° до 90°, с шагом 1° (градус)";
			// 
			// pnOZ_OZ_FN
			// 
			this.pnOZ_OZ_FN.Controls.Add(this.valueUpDownOZ_FN);
			this.pnOZ_OZ_FN.Controls.Add(this.labelOZ_FN);
			this.pnOZ_OZ_FN.Location = new global::System.Drawing.Point(6, 452);
			this.pnOZ_OZ_FN.Name = "pnOZ_OZ_FN";
			this.pnOZ_OZ_FN.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_OZ_FN.TabIndex = 22;
			// 
			// valueUpDownOZ_FN
			// 
			this.valueUpDownOZ_FN.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.valueUpDownOZ_FN.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownOZ_FN.Location = new global::System.Drawing.Point(250, 3);
			this.valueUpDownOZ_FN.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.valueUpDownOZ_FN.Name = "valueUpDownOZ_FN";
			this.valueUpDownOZ_FN.Size = new global::System.Drawing.Size(73, 20);
			this.valueUpDownOZ_FN.TabIndex = 21;
			this.valueUpDownOZ_FN.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownOZ_FN.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownOZ_FN.ValueChanged += new global::System.EventHandler(this.valueUpDownOZ_FN_ValueChanged);
			// 
			// labelOZ_FN
			// 
			this.labelOZ_FN.AutoSize = true;
			this.labelOZ_FN.Location = new global::System.Drawing.Point(3, 5);
			this.labelOZ_FN.Name = "labelOZ_FN";
			this.labelOZ_FN.Size = new global::System.Drawing.Size(217, 13);
			this.labelOZ_FN.TabIndex = 1;
			this.labelOZ_FN.Text = "Угол Фн от 0° до 60°, с шагом 1° (градус)";
			// 
			// pnOZ_FSHZ
			// 
			this.pnOZ_FSHZ.Controls.Add(this.valueUpDownOZ_FSHZ);
			this.pnOZ_FSHZ.Controls.Add(this.labelOZ_FSHZ);
			this.pnOZ_FSHZ.Location = new global::System.Drawing.Point(6, 133);
			this.pnOZ_FSHZ.Name = "pnOZ_FSHZ";
			this.pnOZ_FSHZ.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_FSHZ.TabIndex = 22;
			// 
			// valueUpDownOZ_FSHZ
			// 
			this.valueUpDownOZ_FSHZ.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.valueUpDownOZ_FSHZ.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownOZ_FSHZ.Location = new global::System.Drawing.Point(250, 3);
			this.valueUpDownOZ_FSHZ.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.valueUpDownOZ_FSHZ.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownOZ_FSHZ.Name = "valueUpDownOZ_FSHZ";
			this.valueUpDownOZ_FSHZ.Size = new global::System.Drawing.Size(73, 20);
			this.valueUpDownOZ_FSHZ.TabIndex = 21;
			this.valueUpDownOZ_FSHZ.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownOZ_FSHZ.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownOZ_FSHZ.ValueChanged += new global::System.EventHandler(this.valueUpDownFSHZ_ValueChanged);
			// 
			// labelOZ_FSHZ
			// 
			this.labelOZ_FSHZ.AutoSize = true;
			this.labelOZ_FSHZ.Location = new global::System.Drawing.Point(3, 5);
			this.labelOZ_FSHZ.Name = "labelOZ_FSHZ";
			this.labelOZ_FSHZ.Size = new global::System.Drawing.Size(243, 13);
			this.labelOZ_FSHZ.TabIndex = 1;
			this.labelOZ_FSHZ.Text = "Угол Фш.з. от 10° до 180°, с шагом 1° (градус)";
			// 
			// pnOZ_BLKACH
			// 
			this.pnOZ_BLKACH.Controls.Add(this.labelOZ_BLKACH);
			this.pnOZ_BLKACH.Controls.Add(this.comboBoxOZ_BLKACH);
			this.pnOZ_BLKACH.Location = new global::System.Drawing.Point(6, 481);
			this.pnOZ_BLKACH.Name = "pnOZ_BLKACH";
			this.pnOZ_BLKACH.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_BLKACH.TabIndex = 22;
			// 
			// labelOZ_BLKACH
			// 
			this.labelOZ_BLKACH.AutoSize = true;
			this.labelOZ_BLKACH.Location = new global::System.Drawing.Point(3, 5);
			this.labelOZ_BLKACH.Name = "labelOZ_BLKACH";
			this.labelOZ_BLKACH.Size = new global::System.Drawing.Size(203, 13);
			this.labelOZ_BLKACH.TabIndex = 1;
			this.labelOZ_BLKACH.Text = "Разрешение блокировки при качаниях";
			// 
			// comboBoxOZ_BLKACH
			// 
			this.comboBoxOZ_BLKACH.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxOZ_BLKACH.DisplayMember = "txt";
			this.comboBoxOZ_BLKACH.Enabled = false;
			this.comboBoxOZ_BLKACH.FormatString = "00";
			this.comboBoxOZ_BLKACH.FormattingEnabled = true;
			this.comboBoxOZ_BLKACH.Location = new global::System.Drawing.Point(222, 3);
			this.comboBoxOZ_BLKACH.Name = "comboBoxOZ_BLKACH";
			this.comboBoxOZ_BLKACH.Size = new global::System.Drawing.Size(101, 21);
			this.comboBoxOZ_BLKACH.TabIndex = 0;
			this.comboBoxOZ_BLKACH.ValueMember = "b";
			this.comboBoxOZ_BLKACH.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxBLKACH_SelectedIndexChanged);
			// 
			// pnOZ_CHDZ
			// 
			this.pnOZ_CHDZ.Controls.Add(this.labelOZ_CHDZ);
			this.pnOZ_CHDZ.Controls.Add(this.comboBoxOZ_CHDZ);
			this.pnOZ_CHDZ.Location = new global::System.Drawing.Point(6, 336);
			this.pnOZ_CHDZ.Name = "pnOZ_CHDZ";
			this.pnOZ_CHDZ.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_CHDZ.TabIndex = 22;
			// 
			// labelOZ_CHDZ
			// 
			this.labelOZ_CHDZ.AutoSize = true;
			this.labelOZ_CHDZ.Location = new global::System.Drawing.Point(3, 5);
			this.labelOZ_CHDZ.Name = "labelOZ_CHDZ";
			this.labelOZ_CHDZ.Size = new global::System.Drawing.Size(109, 13);
			this.labelOZ_CHDZ.TabIndex = 1;
			this.labelOZ_CHDZ.Text = "Характеристика ДЗ";
			// 
			// comboBoxOZ_CHDZ
			// 
			this.comboBoxOZ_CHDZ.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxOZ_CHDZ.DisplayMember = "txt";
			this.comboBoxOZ_CHDZ.Enabled = false;
			this.comboBoxOZ_CHDZ.FormatString = "00";
			this.comboBoxOZ_CHDZ.FormattingEnabled = true;
			this.comboBoxOZ_CHDZ.Location = new global::System.Drawing.Point(206, 3);
			this.comboBoxOZ_CHDZ.Name = "comboBoxOZ_CHDZ";
			this.comboBoxOZ_CHDZ.Size = new global::System.Drawing.Size(117, 21);
			this.comboBoxOZ_CHDZ.TabIndex = 0;
			this.comboBoxOZ_CHDZ.ValueMember = "b";
			this.comboBoxOZ_CHDZ.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxCHDZ_SelectedIndexChanged);
			// 
			// pnOZ_VMB
			// 
			this.pnOZ_VMB.Controls.Add(this.labelOZ_VMB);
			this.pnOZ_VMB.Controls.Add(this.comboBoxOZ_VMB);
			this.pnOZ_VMB.Location = new global::System.Drawing.Point(6, 278);
			this.pnOZ_VMB.Name = "pnOZ_VMB";
			this.pnOZ_VMB.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_VMB.TabIndex = 22;
			// 
			// labelOZ_VMB
			// 
			this.labelOZ_VMB.AutoSize = true;
			this.labelOZ_VMB.Location = new global::System.Drawing.Point(3, 5);
			this.labelOZ_VMB.Name = "labelOZ_VMB";
			this.labelOZ_VMB.Size = new global::System.Drawing.Size(96, 13);
			this.labelOZ_VMB.TabIndex = 1;
			this.labelOZ_VMB.Text = "Разрешение ВМБ";
			// 
			// comboBoxOZ_VMB
			// 
			this.comboBoxOZ_VMB.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxOZ_VMB.DisplayMember = "txt";
			this.comboBoxOZ_VMB.Enabled = false;
			this.comboBoxOZ_VMB.FormatString = "00";
			this.comboBoxOZ_VMB.FormattingEnabled = true;
			this.comboBoxOZ_VMB.Location = new global::System.Drawing.Point(250, 3);
			this.comboBoxOZ_VMB.Name = "comboBoxOZ_VMB";
			this.comboBoxOZ_VMB.Size = new global::System.Drawing.Size(73, 21);
			this.comboBoxOZ_VMB.TabIndex = 0;
			this.comboBoxOZ_VMB.ValueMember = "b";
			this.comboBoxOZ_VMB.SelectedIndexChanged += new global::System.EventHandler(this.comboBoxVMB_SelectedIndexChanged);
			// 
			// pnOZ_UVMB
			// 
			this.pnOZ_UVMB.Controls.Add(this.valueUpDownOZ_UVMB);
			this.pnOZ_UVMB.Controls.Add(this.labelOZ_UVMB);
			this.pnOZ_UVMB.Location = new global::System.Drawing.Point(6, 307);
			this.pnOZ_UVMB.Name = "pnOZ_UVMB";
			this.pnOZ_UVMB.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_UVMB.TabIndex = 22;
			// 
			// valueUpDownOZ_UVMB
			// 
			this.valueUpDownOZ_UVMB.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.valueUpDownOZ_UVMB.DecimalPlaces = 1;
			this.valueUpDownOZ_UVMB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.valueUpDownOZ_UVMB.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownOZ_UVMB.Location = new global::System.Drawing.Point(250, 3);
			this.valueUpDownOZ_UVMB.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.valueUpDownOZ_UVMB.Name = "valueUpDownOZ_UVMB";
			this.valueUpDownOZ_UVMB.Size = new global::System.Drawing.Size(73, 20);
			this.valueUpDownOZ_UVMB.TabIndex = 21;
			this.valueUpDownOZ_UVMB.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownOZ_UVMB.ThousandsSeparator = true;
			this.valueUpDownOZ_UVMB.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.valueUpDownOZ_UVMB.ValueChanged += new global::System.EventHandler(this.valueUpDownUVMB_ValueChanged);
			// 
			// labelOZ_UVMB
			// 
			this.labelOZ_UVMB.AutoSize = true;
			this.labelOZ_UVMB.Location = new global::System.Drawing.Point(3, 5);
			this.labelOZ_UVMB.Name = "labelOZ_UVMB";
			this.labelOZ_UVMB.Size = new global::System.Drawing.Size(182, 13);
			this.labelOZ_UVMB.TabIndex = 1;
			this.labelOZ_UVMB.Text = "U BMБ от 5 до 100, с шагом 0,01 B";
			// 
			// pnOZ_TOPR
			// 
			this.pnOZ_TOPR.Controls.Add(this.valueUpDownOZ_TOPR);
			this.pnOZ_TOPR.Controls.Add(this.labelOZ_TOPR);
			this.pnOZ_TOPR.Location = new global::System.Drawing.Point(6, 249);
			this.pnOZ_TOPR.Name = "pnOZ_TOPR";
			this.pnOZ_TOPR.Size = new global::System.Drawing.Size(326, 26);
			this.pnOZ_TOPR.TabIndex = 22;
			// 
			// valueUpDownOZ_TOPR
			// 
			this.valueUpDownOZ_TOPR.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.valueUpDownOZ_TOPR.DecimalPlaces = 2;
			this.valueUpDownOZ_TOPR.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.valueUpDownOZ_TOPR.K = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.valueUpDownOZ_TOPR.Location = new global::System.Drawing.Point(250, 3);
			this.valueUpDownOZ_TOPR.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.valueUpDownOZ_TOPR.Name = "valueUpDownOZ_TOPR";
			this.valueUpDownOZ_TOPR.Size = new global::System.Drawing.Size(73, 20);
			this.valueUpDownOZ_TOPR.TabIndex = 21;
			this.valueUpDownOZ_TOPR.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
			this.valueUpDownOZ_TOPR.ThousandsSeparator = true;
			this.valueUpDownOZ_TOPR.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
	}
}
