/*
 * Handles part of the settings form for protection stages. It reads and writes device parameters
 * through the db property, and reacts to user edits by showing, enabling or recolouring related
 * controls. The BR1 logic box handler asks for confirmation, stores the raw value in the "BR1"
 * parameter and then refreshes the dependent UI. TB_BR2 and TB_BR decode bits 0 and 8–11 of a BR2
 * word to colour the first forcing-signal field and to connect or disconnect the four groups of
 * signal selectors VS1–VS16. BR1 resets a stage's threshold fields according to its mode word,
 * toggles a status label and writes a summary text into the AllOperated and Oscill arrays of
 * PPZ_VSjx, which live outside this form. checkInput parses the active control's text
 * within a range, and InitializeComponentPart3 lays out and wires the controls these methods
 * touch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Ex;
using System.Drawing.Drawing2D;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Resources;
using System.Linq;

namespace MONITOR_PRIROVIA_DZ.UST
{
    public partial class frmUst : Form, IRequeryForm, IEditData
    {
#if FOREIGN_PART // members of another program; they need types that this program lacks (see README)
        #region Поля
        /// <summary>
        /// Parameter store behind the db property; the BR1 logic handler writes into its
        /// _parameters collection.
        /// </summary>
        DataBaseNET _dataBase;
        #endregion



        #region Доступ
        /// <summary>
        /// Read-only access to the parameter store. There is no setter, so inside this class the
        /// store can only be replaced through _dataBase.
        /// </summary>
        public DataBaseNET db
        {
            get { return _dataBase; }
        }
        #endregion


         #region Функции
        #region _DF_
        #region _Raschet_
        /// <summary>
        /// Fires when the AND/OR logic box wired in InitializeComponentPart3 changes. The value is
        /// written to the "BR1" parameter only after the user answers Yes. On No nothing is stored,
        /// but the two refresh calls at the end still run.
        /// </summary>
        private void prmOnOffBoxBR1_ANOR_CheckedChanged(object sender, EventArgs e)
        {
            // The sender must be an OnOffBox, otherwise the cast throws. The value is captured
            // before the dialog is shown.
            UInt16 val = (UInt16)((OnOffBox)sender).Value;

            // Button2 (No) is the default, so pressing Enter declines the change.
            if ((MessageBox.Show("Вы действительно хотите изменить логику защит?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes))
            {
                // The status label takes the box's selected text and turns red.
                labelLO.Text = ((OnOffBox)sender).Text;

                labelLO.ForeColor = Color.Red;

                // Stores the whole box value as one UInt16 into the "BR1" entry, not a single bit.
                db._parameters["BR1"].Value = val;
            }
            // Runs on both answers, so the radio buttons and the configuration are refreshed even
            // when the change was declined.
            updata_RadioButton("БР1");

            DF_Konfig();

        }
        #endregion

        //Функция перезаписи введенного значения в ComboBox и UpDown БР2
        private void TB_BR2(string tb_name, UInt16 val)
        {
            UInt16 Zero_mass_BR2 = 0;

            // The work sits in a local delegate that is called once, at the end, with val. Only
            // tb_name "BR2" has a branch, so any other name leaves every control untouched.
            Action<UInt16> writeSoftIndicator = null;
            writeSoftIndicator = delegate(UInt16 value)
            {
                switch (tb_name)
                {
                    case "BR2":
                        if ((value & 0x01) == 0x00)
                        {
                            Zero_mass_BR2++;
                        }

                        if ((value & 0x02) == 0x00)
                        {
                            Zero_mass_BR2++;
                        }

                        if ((value & (1 << 2)) == 0x00)
                        {
                            Zero_mass_BR2++;
                        }

                        if ((value & (1 << 15)) == 0x00)
                        {
                            Zero_mass_BR2++;
                        }
                        if (Zero_mass_BR2 == 4)
                        {
                            Zero_mass_BR2 = 0;
                        }

                        // Bit 0 picks the colour of the first signal field: set gives red, clear
                        // gives yellow.
                        if ((value & (1 << 0)) != 0)
                        {
                            valueUpDownBR2_VS01.Color = Color.Red;
                        }
                        else
                        {
                            valueUpDownBR2_VS01.Color = Color.Yellow;
                        }

                        // Bits 8 to 11 each govern four signal selectors and their up-down fields:
                        // bit 8 the group 13–16, bit 9 the group 5–8, bit 10 the group 9–12 and
                        // bit 11 the group 1–4. A set bit disconnects the combo boxes and disables
                        // the fields; a clear bit reconnects and enables them. For example, val
                        // 0x0300 has bits 8 and 9 set, so groups 13–16 and 5–8 go off while 1–4
                        // and 9–12 stay on.
                        if ((value & (1 << 8)) != 0)// включен БР1
                        {
                            prmComboBoxVS13.IsConnected = false;
                            prmComboBoxVS14.IsConnected = false;
                            prmComboBoxVS15.IsConnected = false;
                            prmComboBoxVS16.IsConnected = false;
                            valueUpDownBR2_VS13.Enabled = false;
                            valueUpDownBR2_VS14.Enabled = false;
                            valueUpDownBR2_VS15.Enabled = false;
                            valueUpDownBR2_VS16.Enabled = false;
                        }
                        else
                        {
                            prmComboBoxVS13.IsConnected = true;
                            prmComboBoxVS14.IsConnected = true;
                            prmComboBoxVS15.IsConnected = true;
                            prmComboBoxVS16.IsConnected = true;

                            valueUpDownBR2_VS13.Enabled = true;
                            valueUpDownBR2_VS14.Enabled = true;
                            valueUpDownBR2_VS15.Enabled = true;
                            valueUpDownBR2_VS16.Enabled = true;
                        }

                        if ((value & (1 << 9)) != 0)// включен БР2
                        {
                            prmComboBoxVS5.IsConnected = false;
                            prmComboBoxVS6.IsConnected = false;
                            prmComboBoxVS7.IsConnected = false;
                            prmComboBoxVS8.IsConnected = false;
                            valueUpDownBR2_VS05.Enabled = false;
                            valueUpDownBR2_VS06.Enabled = false;
                            valueUpDownBR2_VS07.Enabled = false;
                            valueUpDownBR2_VS08.Enabled = false;
                        }
                        else
                        {
                            prmComboBoxVS5.IsConnected = true;
                            prmComboBoxVS6.IsConnected = true;
                            prmComboBoxVS7.IsConnected = true;
                            prmComboBoxVS8.IsConnected = true;

                            valueUpDownBR2_VS05.Enabled = true;
                            valueUpDownBR2_VS06.Enabled = true;
                            valueUpDownBR2_VS07.Enabled = true;
                            valueUpDownBR2_VS08.Enabled = true;
                        }

                        // Same pattern for bit 10 and selectors 9–12.
                        if ((value & (1 << 10)) != 0)
                        {
                            prmComboBoxVS9.IsConnected = false;
                            prmComboBoxVS10.IsConnected = false;
                            prmComboBoxVS11.IsConnected = false;
                            prmComboBoxVS12.IsConnected = false;
                            valueUpDownBR2_VS09.Enabled = false;
                            valueUpDownBR2_VS10.Enabled = false;
                            valueUpDownBR2_VS11.Enabled = false;
                            valueUpDownBR2_VS12.Enabled = false;
                        }
                        else
                        {
                            prmComboBoxVS9.IsConnected = true;
                            prmComboBoxVS10.IsConnected = true;
                            prmComboBoxVS11.IsConnected = true;
                            prmComboBoxVS12.IsConnected = true;

                            valueUpDownBR2_VS09.Enabled = true;
                            valueUpDownBR2_VS10.Enabled = true;
                            valueUpDownBR2_VS11.Enabled = true;
                            valueUpDownBR2_VS12.Enabled = true;
                        }

                        // Bit 11 also covers VS01, whose colour was set from bit 0 above.
                        // Disabling the field here leaves that colour as it is.
                        if ((value & (1 << 11)) != 0)
                        {
                            prmComboBoxVS1.IsConnected = false;
                            prmComboBoxVS2.IsConnected = false;
                            prmComboBoxVS3.IsConnected = false;
                            prmComboBoxVS4.IsConnected = false;
                            valueUpDownBR2_VS01.Enabled = false;
                            valueUpDownBR2_VS02.Enabled = false;
                            valueUpDownBR2_VS03.Enabled = false;
                            valueUpDownBR2_VS04.Enabled = false;
                        }
                        else
                        {
                            prmComboBoxVS1.IsConnected = true;
                            prmComboBoxVS2.IsConnected = true;
                            prmComboBoxVS3.IsConnected = true;
                            prmComboBoxVS4.IsConnected = true;

                            valueUpDownBR2_VS01.Enabled = true;
                            valueUpDownBR2_VS02.Enabled = true;
                            valueUpDownBR2_VS03.Enabled = true;
                            valueUpDownBR2_VS04.Enabled = true;
                        }
          
                        break;
                }


            };

            // Single call that applies val to the controls.
            writeSoftIndicator(val);
        }


        /// <summary>
        /// Функция корректного отображения БР1
        /// </summary>
        /// <param name="reg"></param>
        /// <param name="label"></param>
        /// <param name="num1"></param>
        /// <param name="num2"></param>
        /// <param name="num3"></param>
        /// <param name="num4"></param>
        /// <param name="num5"></param>
        /// <param name="num6"></param>
        /// <param name="check1"></param>
        /// <param name="check2"></param>
        /// <param name="check3"></param>
        /// <param name="check4"></param>
        /// <param name="check5"></param>
        /// <param name="check6"></param>
        /// <param name="reg_ind"></param>
        /// <param name="label_ind"></param>
        /// <param name="num1_ind"></param>
        /// <param name="num2_ind"></param>
        /// <param name="num3_ind"></param>
        /// <param name="num4_ind"></param>
        /// <param name="check1_ind"></param>
        /// <param name="check2_ind"></param>
        /// <param name="check3_ind"></param>
        /// <param name="check4_ind"></param>
        /// <param name="DropDown"></param>
        public void BR1(object reg, LabelExt label, ValueUpDown num1, ValueUpDown num2, ValueUpDown num3, ValueUpDown num4, ValueUpDown num5, ValueUpDown num6,
               PrmCheckBox check1, PrmCheckBox check2, PrmCheckBox check3, PrmCheckBox check4, PrmCheckBox check5, PrmCheckBox check6,
               StringsConfig.ArgProperty argumentsBox, PrmComboBox argumentsBoxIND,
               object reg_ind, LabelExt label_ind, ValueUpDown num1_ind, ValueUpDown num2_ind, ValueUpDown num3_ind, ValueUpDown num4_ind,
               PrmCheckBox check1_ind, PrmCheckBox check2_ind, PrmCheckBox check3_ind, PrmCheckBox check4_ind,
              params MpLabel[] DropDown)
        {
            // Brings one protection stage's controls in line with its mode word. First, a pass
            // over bits 0–5 compares num1 with the mode word to decide whether label is visible.
            // Next, the mode switch clears the fields that mode does not use, and the
            // argumentsBoxIND switch may replace the summary text. Last, label.Tag selects which
            // slots of PPZ_VSjx.AllOperated and PPZ_VSjx.Oscill receive that text. Numbers counts
            // the bits that pass.
            UInt16 Numbers = 0;
            UInt16 Numbers_Not = 0;
            // The mode box value is unboxed as UInt16 and widened to int for the switch below. The
            // word is compared there with bits 0–5 masked off.
            int argument = (int)((UInt16)argumentsBox.Value);
            // Second selector value; its switch only recognises 0 and 0x0100.
            int argument_ind = (int)((UInt16)argumentsBoxIND.Value);
            // Same raw mode word, kept as UInt16 for the bit tests in the delegate.
            UInt16 argument_2 = (UInt16)((UInt16)argumentsBox.Value);
            string ANOR_1;
            string ANOR;

            Action<UInt16, UInt16> writeSoftIndicator = null;
            writeSoftIndicator = delegate(UInt16 value, UInt16 value_2)
            {

                // A bit passes when num1 has it clear or the mode word has it set. It fails only
                // when num1 has it set and the mode word has it clear, and then Numbers_Not is
                // counted instead. Example: with num1 = 0x05 and mode 0x0100, bits 0 and 2 fail,
                // Numbers ends at 4 and label is hidden.
                if ((value & 0x01) == 0x00 || (value_2 & 0x01) != 0x00)
                {
                    Numbers++;
                }
                else
                {
                    if ((value_2 & 0x01) == 0x00)
                    {
                        Numbers_Not++;
                    }
                }

                if ((value & 0x02) == 0x00 || (value_2 & 0x02) != 0x00)
                {
                    Numbers++;
                }
                else
                {
                    if ((value_2 & 0x02) == 0x00)
                    {
                        Numbers_Not++;
                    }
                }
                if ((value & (1 << 2)) == 0x00 || (value_2 & (1 << 2)) != 0x00)
                {
                    Numbers++;
                }
                else
                {
                    if ((value_2 & (1 << 2)) == 0x00)
                    {
                        Numbers_Not++;
                    }
                }
                if ((value & (1 << 3)) == 0x00 || (value_2 & (1 << 3)) != 0x00)
                {
                    Numbers++;
                }
                else
                {
                    if ((value_2 & (1 << 3)) == 0x00)
                    {
                        Numbers_Not++;
                    }
                }
                if ((value & (1 << 4)) == 0x00 || (value_2 & (1 << 4)) != 0x00)
                {
                    Numbers++;
                }
                else
                {
                    if ((value_2 & (1 << 4)) == 0x00)
                    {
                        Numbers_Not++;
                    }
                }
                if ((value & (1 << 5)) == 0x00 || (value_2 & (1 << 5)) != 0x00)
                {
                    Numbers++;
                }
                else
                {
                    if ((value_2 & (1 << 5)) == 0x00)
                    {
                        Numbers_Not++;
                    }
                }

                // Bit 15 of the mode word overrides the count: Numbers becomes 0, so label is
                // hidden whatever num1 holds.
                if ((value_2 & (1 << 15)) != 0x00)
                {
                    Numbers = 0;
                    Numbers_Not = 6;
                }

                // Only a count of exactly 6, meaning all six bits passed, shows label.
                if (Numbers == 6)
                {
                    label.Visible = true;
                }
                else
                {
                    label.Visible = false;
                }
            };

            // num1's decimal value is cast to UInt16. The cast drops any fraction and throws
            // OverflowException outside 0–65535. The visibility set here can still be overridden
            // by the default branch below, which hides label.
            writeSoftIndicator((UInt16)num1.Value, argument_2);

            // Bits 0–5 are masked off, so only 0, 0x0100, 0x0200 and 0x0300 select a mode. A word
            // with any other bit set, such as one with bit 15, falls into default.
            switch (argument & ~0x003F)
            {
                // Mode 0 keeps only num1 and num2: num3–num6 are zeroed and checks 3–6 cleared.
                // Each higher mode keeps one more field, so mode 0x0300 clears only num6 and
                // check6.
                case (0 << 8):
                    //Заполнение не обязательных параметров
                    num3.Value = 0;
                    num4.Value = 0;
                    num5.Value = 0;
                    num6.Value = 0;
                    check3.Checked = false;
                    check4.Checked = false;
                    check5.Checked = false;
                    check6.Checked = false;

                    ANOR_1 = "I";
                    ANOR = " ";
                    break;

                case (1 << 8):
                    //Заполнение не обязательных параметров
                    num4.Value = 0;
                    num5.Value = 0;
                    num6.Value = 0;
                    check4.Checked = false;
                    check5.Checked = false;
                    check6.Checked = false;

                    // The number of "<" marks in the prefix and suffix follows the mode: 0x0100
                    // gives one, 0x0200 two and 0x0300 three.
                    ANOR_1 = "I < ";
                    ANOR = " <";
                    break;

                case (2 << 8):
                    //Заполнение не обязательных параметров
                    num5.Value = 0;
                    num6.Value = 0;
                    check5.Checked = false;
                    check6.Checked = false;

                    ANOR_1 = "I < < ";
                    ANOR = " <<";
                    break;
                case (3 << 8):
                    //Заполнение не обязательных параметров
                    num6.Value = 0;
                    check6.Checked = false;


                    ANOR_1 = "I < < < ";
                    ANOR = " <<<";
                    break;

                // For an unknown mode, all six fields are zeroed and disabled, label is hidden and
                // both texts become empty. None of the cases above sets Enabled back to true.
                default:
                    {
                        num1.Value = 0;
                        num2.Value = 0;
                        num3.Value = 0;
                        num4.Value = 0;
                        num5.Value = 0;
                        num6.Value = 0;

                        num1.Enabled = false;
                        num2.Enabled = false;
                        num3.Enabled = false;
                        num4.Enabled = false;
                        num5.Enabled = false;
                        num6.Enabled = false;

                        label.Visible = false;

                        ANOR_1 = "";
                        ANOR = "";

                        break;
                    }
            }

            switch (argument_ind)
            {
                case (0 << 8):

                    ANOR_1 = "I and U";
                    ANOR = " и";
                    break;

                case (1 << 8):

                    ANOR_1 = "I or U";
                    ANOR = " или";
                    break;


                // Any other value keeps the texts chosen by the mode switch.
                default:
                    {
                        break;
                    }
            }

            //Обавление в сообщение номеров сработавших защит и сброс остальных значений
            switch (((UInt16)((LabelExt)label).Tag))
            {
                //ДЗ
                case 0:
                    // label.Tag selects the stage and must hold a boxed UInt16: unboxing another
                    // type throws InvalidCastException, and a null Tag throws
                    // NullReferenceException. Each stage writes its text into one AllOperated
                    // slot, sets the following slots to null and zeroes four Oscill entries. Tags
                    // above 21 match no case and change nothing. Stage 0's text is the prefix,
                    // num3's value, the suffix and a trailing space; for mode 0x0100 it starts "I
                    // < " and ends " < ".
                    PPZ_VSjx.AllOperated[4] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[5] = null;
                    PPZ_VSjx.AllOperated[6] = null;
                    PPZ_VSjx.AllOperated[7] = null;
                    PPZ_VSjx.Oscill[9] = 0;
                    PPZ_VSjx.Oscill[10] = 0;
                    PPZ_VSjx.Oscill[11] = 0;
                    PPZ_VSjx.Oscill[12] = 0;
                    break;

                //ЗФ
                case 1:
                    // Stages 1 to 5 append only num3 after the prefix, with no suffix or trailing
                    // space.
                    PPZ_VSjx.AllOperated[8] = ANOR_1 + num3.Value;
                    PPZ_VSjx.AllOperated[9] = null;
                    PPZ_VSjx.AllOperated[10] = null;
                    PPZ_VSjx.AllOperated[11] = null;
                    PPZ_VSjx.Oscill[13] = 0;
                    PPZ_VSjx.Oscill[14] = 0;
                    PPZ_VSjx.Oscill[15] = 0;
                    PPZ_VSjx.Oscill[16] = 0;
                    break;

                //ДвЗН
                case 2:
                    // Stages 2 and 3 clear five following slots instead of three.
                    PPZ_VSjx.AllOperated[12] = ANOR_1 + num3.Value;
                    PPZ_VSjx.AllOperated[13] = null;
                    PPZ_VSjx.AllOperated[14] = null;
                    PPZ_VSjx.AllOperated[15] = null;
                    PPZ_VSjx.AllOperated[16] = null;
                    PPZ_VSjx.AllOperated[17] = null;
                    PPZ_VSjx.Oscill[17] = 0;
                    PPZ_VSjx.Oscill[18] = 0;
                    PPZ_VSjx.Oscill[19] = 0;
                    PPZ_VSjx.Oscill[20] = 0;
                    break;

                //ЗПН
                case 3:
                    PPZ_VSjx.AllOperated[18] = ANOR_1 + num3.Value;
                    PPZ_VSjx.AllOperated[19] = null;
                    PPZ_VSjx.AllOperated[20] = null;
                    PPZ_VSjx.AllOperated[21] = null;
                    PPZ_VSjx.AllOperated[22] = null;
                    PPZ_VSjx.AllOperated[23] = null;
                    PPZ_VSjx.Oscill[21] = 0;
                    PPZ_VSjx.Oscill[22] = 0;
                    PPZ_VSjx.Oscill[23] = 0;
                    PPZ_VSjx.Oscill[24] = 0;
                    break;

                //ЗОФ
                case 4:
                    // Stage 4 ends at slot 27 and stage 5 starts at slot 30, so no case here
                    // writes slots 28 and 29.
                    PPZ_VSjx.AllOperated[24] = ANOR_1 + num3.Value;
                    PPZ_VSjx.AllOperated[25] = null;
                    PPZ_VSjx.AllOperated[26] = null;
                    PPZ_VSjx.AllOperated[27] = null;
                    PPZ_VSjx.Oscill[25] = 0;
                    PPZ_VSjx.Oscill[26] = 0;
                    PPZ_VSjx.Oscill[27] = 0;
                    PPZ_VSjx.Oscill[28] = 0;
                    break;

                //3I0
                case 5:
                    // Oscill indices start one above the stage's AllOperated slot: slot 30 pairs
                    // with Oscill 31–34.
                    PPZ_VSjx.AllOperated[30] = ANOR_1 + num3.Value;
                    PPZ_VSjx.AllOperated[31] = null;
                    PPZ_VSjx.AllOperated[32] = null;
                    PPZ_VSjx.AllOperated[33] = null;
                    PPZ_VSjx.Oscill[31] = 0;
                    PPZ_VSjx.Oscill[32] = 0;
                    PPZ_VSjx.Oscill[33] = 0;
                    PPZ_VSjx.Oscill[34] = 0;
                    break;

                //Внешняя 1
                case 6:
                    // Tags 6 to 21 repeat one layout, with the suffix and trailing space added.
                    // Tag t writes AllOperated[4t+10], clears the next three slots and zeroes
                    // Oscill[4t+11] to Oscill[4t+14]. Tag 6 gives slot 34 and Oscill 35–38.
                    PPZ_VSjx.AllOperated[34] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[35] = null;
                    PPZ_VSjx.AllOperated[36] = null;
                    PPZ_VSjx.AllOperated[37] = null;
                    PPZ_VSjx.Oscill[35] = 0;
                    PPZ_VSjx.Oscill[36] = 0;
                    PPZ_VSjx.Oscill[37] = 0;
                    PPZ_VSjx.Oscill[38] = 0;
                    break;

                //Внешняя 2
                case 7:
                    PPZ_VSjx.AllOperated[38] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[39] = null;
                    PPZ_VSjx.AllOperated[40] = null;
                    PPZ_VSjx.AllOperated[41] = null;
                    PPZ_VSjx.Oscill[39] = 0;
                    PPZ_VSjx.Oscill[40] = 0;
                    PPZ_VSjx.Oscill[41] = 0;
                    PPZ_VSjx.Oscill[42] = 0;
                    break;

                //Внешняя 3
                case 8:
                    PPZ_VSjx.AllOperated[42] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[43] = null;
                    PPZ_VSjx.AllOperated[44] = null;
                    PPZ_VSjx.AllOperated[45] = null;
                    PPZ_VSjx.Oscill[43] = 0;
                    PPZ_VSjx.Oscill[44] = 0;
                    PPZ_VSjx.Oscill[45] = 0;
                    PPZ_VSjx.Oscill[46] = 0;
                    break;

                //Внешняя 4
                case 9:
                    PPZ_VSjx.AllOperated[46] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[47] = null;
                    PPZ_VSjx.AllOperated[48] = null;
                    PPZ_VSjx.AllOperated[49] = null;
                    PPZ_VSjx.Oscill[47] = 0;
                    PPZ_VSjx.Oscill[48] = 0;
                    PPZ_VSjx.Oscill[49] = 0;
                    PPZ_VSjx.Oscill[50] = 0;
                    break;

                //Внешняя 5
                case 10:
                    PPZ_VSjx.AllOperated[50] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[51] = null;
                    PPZ_VSjx.AllOperated[52] = null;
                    PPZ_VSjx.AllOperated[53] = null;
                    PPZ_VSjx.Oscill[51] = 0;
                    PPZ_VSjx.Oscill[52] = 0;
                    PPZ_VSjx.Oscill[53] = 0;
                    PPZ_VSjx.Oscill[54] = 0;
                    break;

                //Внешняя 6
                case 11:
                    PPZ_VSjx.AllOperated[54] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[55] = null;
                    PPZ_VSjx.AllOperated[56] = null;
                    PPZ_VSjx.AllOperated[57] = null;
                    PPZ_VSjx.Oscill[55] = 0;
                    PPZ_VSjx.Oscill[56] = 0;
                    PPZ_VSjx.Oscill[57] = 0;
                    PPZ_VSjx.Oscill[58] = 0;
                    break;

                //Внешняя 7
                case 12:
                    PPZ_VSjx.AllOperated[58] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[59] = null;
                    PPZ_VSjx.AllOperated[60] = null;
                    PPZ_VSjx.AllOperated[61] = null;
                    PPZ_VSjx.Oscill[59] = 0;
                    PPZ_VSjx.Oscill[60] = 0;
                    PPZ_VSjx.Oscill[61] = 0;
                    PPZ_VSjx.Oscill[62] = 0;
                    break;

                //Внешняя 8
                case 13:
                    PPZ_VSjx.AllOperated[62] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[63] = null;
                    PPZ_VSjx.AllOperated[64] = null;
                    PPZ_VSjx.AllOperated[65] = null;
                    PPZ_VSjx.Oscill[63] = 0;
                    PPZ_VSjx.Oscill[64] = 0;
                    PPZ_VSjx.Oscill[65] = 0;
                    PPZ_VSjx.Oscill[66] = 0;
                    break;

                //Внешняя 9
                case 14:
                    PPZ_VSjx.AllOperated[66] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[67] = null;
                    PPZ_VSjx.AllOperated[68] = null;
                    PPZ_VSjx.AllOperated[69] = null;
                    PPZ_VSjx.Oscill[67] = 0;
                    PPZ_VSjx.Oscill[68] = 0;
                    PPZ_VSjx.Oscill[69] = 0;
                    PPZ_VSjx.Oscill[70] = 0;
                    break;

                //Внешняя 10
                case 15:
                    PPZ_VSjx.AllOperated[70] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[71] = null;
                    PPZ_VSjx.AllOperated[72] = null;
                    PPZ_VSjx.AllOperated[73] = null;
                    PPZ_VSjx.Oscill[71] = 0;
                    PPZ_VSjx.Oscill[72] = 0;
                    PPZ_VSjx.Oscill[73] = 0;
                    PPZ_VSjx.Oscill[74] = 0;
                    break;

                //Внешняя 11
                case 16:
                    PPZ_VSjx.AllOperated[74] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[75] = null;
                    PPZ_VSjx.AllOperated[76] = null;
                    PPZ_VSjx.AllOperated[77] = null;
                    PPZ_VSjx.Oscill[75] = 0;
                    PPZ_VSjx.Oscill[76] = 0;
                    PPZ_VSjx.Oscill[77] = 0;
                    PPZ_VSjx.Oscill[78] = 0;
                    break;

                //Внешняя 12
                case 17:
                    PPZ_VSjx.AllOperated[78] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[79] = null;
                    PPZ_VSjx.AllOperated[80] = null;
                    PPZ_VSjx.AllOperated[81] = null;
                    PPZ_VSjx.Oscill[79] = 0;
                    PPZ_VSjx.Oscill[80] = 0;
                    PPZ_VSjx.Oscill[81] = 0;
                    PPZ_VSjx.Oscill[82] = 0;
                    break;

                //Внешняя 13
                case 18:
                    PPZ_VSjx.AllOperated[82] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[83] = null;
                    PPZ_VSjx.AllOperated[84] = null;
                    PPZ_VSjx.AllOperated[85] = null;
                    PPZ_VSjx.Oscill[83] = 0;
                    PPZ_VSjx.Oscill[84] = 0;
                    PPZ_VSjx.Oscill[85] = 0;
                    PPZ_VSjx.Oscill[86] = 0;
                    break;

                //Внешняя 14
                case 19:
                    PPZ_VSjx.AllOperated[86] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[87] = null;
                    PPZ_VSjx.AllOperated[88] = null;
                    PPZ_VSjx.AllOperated[89] = null;
                    PPZ_VSjx.Oscill[87] = 0;
                    PPZ_VSjx.Oscill[88] = 0;
                    PPZ_VSjx.Oscill[89] = 0;
                    PPZ_VSjx.Oscill[90] = 0;
                    break;

                //Внешняя 15
                case 20:
                    PPZ_VSjx.AllOperated[90] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[91] = null;
                    PPZ_VSjx.AllOperated[92] = null;
                    PPZ_VSjx.AllOperated[93] = null;
                    PPZ_VSjx.Oscill[91] = 0;
                    PPZ_VSjx.Oscill[92] = 0;
                    PPZ_VSjx.Oscill[93] = 0;
                    PPZ_VSjx.Oscill[94] = 0;
                    break;

                //Внешняя 16
                case 21:
                    // The last stage reaches AllOperated[97] and Oscill[98], so the arrays must
                    // hold at least 98 and 99 entries, or this case throws
                    // IndexOutOfRangeException.
                    PPZ_VSjx.AllOperated[94] = ANOR_1 + num3.Value + ANOR + " ";
                    PPZ_VSjx.AllOperated[95] = null;
                    PPZ_VSjx.AllOperated[96] = null;
                    PPZ_VSjx.AllOperated[97] = null;
                    PPZ_VSjx.Oscill[95] = 0;
                    PPZ_VSjx.Oscill[96] = 0;
                    PPZ_VSjx.Oscill[97] = 0;
                    PPZ_VSjx.Oscill[98] = 0;
                    break;
            }
        }

        #region _Obedinenie_

        /// <summary>
        /// Функция перезаписи введенного значения в ComboBox и UpDown.
        /// Англ. name - вынуждающий сигнал 10 16
        /// </summary>
        /// <param name="tb_name">Англ. name - вынуждающий сигнал 10 16</param>
        /// <param name="val">Введенное значение</param>
        private void TB_BR(string tb_name, UInt16 val)
        {
            UInt16 Zero_mass = 0;
            UInt16 Zero_mass_DEF = 0;

            // The "BR2" branch repeats TB_BR2 line for line, so any change to the bit-to-group
            // mapping has to be made in both methods.
            Action<UInt16> writeHardIndicator = null;
            writeHardIndicator = delegate(UInt16 value)
            {
                switch (tb_name)
                {
                    case "BR2":
                        if ((value & 0x01) == 0x00)
                        {
                            Zero_mass++;
                        }

                        if ((value & 0x02) == 0x00)
                        {
                            Zero_mass++;
                        }

                        if ((value & (1 << 2)) == 0x00)
                        {
                            Zero_mass++;
                        }

                        if ((value & (1 << 15)) == 0x00)
                        {
                            Zero_mass++;
                        }
                        if (Zero_mass == 4)
                        {
                            Zero_mass = 0;
                        }

                        if ((value & (1 << 0)) != 0)
                        {
                            valueUpDownBR2_VS01.Color = Color.Red;
                        }
                        else
                        {
                            valueUpDownBR2_VS01.Color = Color.Yellow;
                        }

                        // Same mapping as TB_BR2: bit 8 controls VS13–16, bit 9 VS5–8, bit 10
                        // VS9–12 and bit 11 VS1–4.
                        if ((value & (1 << 8)) != 0)// включен БР1
                        {
                            prmComboBoxVS13.IsConnected = false;
                            prmComboBoxVS14.IsConnected = false;
                            prmComboBoxVS15.IsConnected = false;
                            prmComboBoxVS16.IsConnected = false;
                            valueUpDownBR2_VS13.Enabled = false;
                            valueUpDownBR2_VS14.Enabled = false;
                            valueUpDownBR2_VS15.Enabled = false;
                            valueUpDownBR2_VS16.Enabled = false;
                        }
                        else
                        {
                            prmComboBoxVS13.IsConnected = true;
                            prmComboBoxVS14.IsConnected = true;
                            prmComboBoxVS15.IsConnected = true;
                            prmComboBoxVS16.IsConnected = true;

                            valueUpDownBR2_VS13.Enabled = true;
                            valueUpDownBR2_VS14.Enabled = true;
                            valueUpDownBR2_VS15.Enabled = true;
                            valueUpDownBR2_VS16.Enabled = true;
                        }

                        if ((value & (1 << 9)) != 0)// включен БР2
                        {
                            prmComboBoxVS5.IsConnected = false;
                            prmComboBoxVS6.IsConnected = false;
                            prmComboBoxVS7.IsConnected = false;
                            prmComboBoxVS8.IsConnected = false;
                            valueUpDownBR2_VS05.Enabled = false;
                            valueUpDownBR2_VS06.Enabled = false;
                            valueUpDownBR2_VS07.Enabled = false;
                            valueUpDownBR2_VS08.Enabled = false;
                        }
                        else
                        {
                            prmComboBoxVS5.IsConnected = true;
                            prmComboBoxVS6.IsConnected = true;
                            prmComboBoxVS7.IsConnected = true;
                            prmComboBoxVS8.IsConnected = true;

                            valueUpDownBR2_VS05.Enabled = true;
                            valueUpDownBR2_VS06.Enabled = true;
                            valueUpDownBR2_VS07.Enabled = true;
                            valueUpDownBR2_VS08.Enabled = true;
                        }

                        if ((value & (1 << 10)) != 0)
                        {
                            prmComboBoxVS9.IsConnected = false;
                            prmComboBoxVS10.IsConnected = false;
                            prmComboBoxVS11.IsConnected = false;
                            prmComboBoxVS12.IsConnected = false;
                            valueUpDownBR2_VS09.Enabled = false;
                            valueUpDownBR2_VS10.Enabled = false;
                            valueUpDownBR2_VS11.Enabled = false;
                            valueUpDownBR2_VS12.Enabled = false;
                        }
                        else
                        {
                            prmComboBoxVS9.IsConnected = true;
                            prmComboBoxVS10.IsConnected = true;
                            prmComboBoxVS11.IsConnected = true;
                            prmComboBoxVS12.IsConnected = true;

                            valueUpDownBR2_VS09.Enabled = true;
                            valueUpDownBR2_VS10.Enabled = true;
                            valueUpDownBR2_VS11.Enabled = true;
                            valueUpDownBR2_VS12.Enabled = true;
                        }

                        if ((value & (1 << 11)) != 0)
                        {
                            prmComboBoxVS1.IsConnected = false;
                            prmComboBoxVS2.IsConnected = false;
                            prmComboBoxVS3.IsConnected = false;
                            prmComboBoxVS4.IsConnected = false;
                            valueUpDownBR2_VS01.Enabled = false;
                            valueUpDownBR2_VS02.Enabled = false;
                            valueUpDownBR2_VS03.Enabled = false;
                            valueUpDownBR2_VS04.Enabled = false;
                        }
                        else
                        {
                            prmComboBoxVS1.IsConnected = true;
                            prmComboBoxVS2.IsConnected = true;
                            prmComboBoxVS3.IsConnected = true;
                            prmComboBoxVS4.IsConnected = true;

                            valueUpDownBR2_VS01.Enabled = true;
                            valueUpDownBR2_VS02.Enabled = true;
                            valueUpDownBR2_VS03.Enabled = true;
                            valueUpDownBR2_VS04.Enabled = true;
                        }
                        break;

                    case "BR0":
                        if ((value & 0x01) == 0x00)
                        {
                            Zero_mass_DEF++;
                        }

                        if ((value & 0x02) == 0x00)
                        {
                            Zero_mass_DEF++;
                        }

                        if ((value & (1 << 2)) == 0x00)
                        {
                            Zero_mass_DEF++;
                        }

                        if (Zero_mass_DEF == 3)
                        {
                            Zero_mass_DEF = 0;
                        }
                        break;
                }
            };

            // Applies val once; names other than "BR2" and "BR0" hit no case.
            writeHardIndicator(val);
        }
        #endregion

        #region _Raschet_
        private void Kalych()
        {
        }

        #endregion
        #endregion

        /// <summary>
        /// Reads the text of the focused control as a double and returns it as T when it
        /// lies within min_..max_. A parse failure, any other exception or an out-of-range number
        /// returns min_ converted to T instead. The constraint is only IFormattable, so a T outside
        /// the listed numeric types keeps default(T) after a successful parse.
        /// </summary>
        private void checkInput<T>(out T out_val, double min_, double max_) where T : IFormattable
        {
            double val = 0;
            bool isNumeric = false;
            out_val = default(T);
            try
            {
                // Double.Parse uses the current culture, so the decimal separator in the text
                // must match it. An empty or non-numeric text throws and is caught below.
                val = Double.Parse(this.ActiveControl.Text);

                // Both bounds are inclusive: with min_ 0 and max_ 10, both 0 and 10 pass and 10.01
                // fails.
                if (val < min_ || val > max_)
                {
                    isNumeric = false;
                }
                else
                {
                    isNumeric = true;
                }
            }
            catch
            {
                // Any exception, not only a format error, marks the input invalid.
                isNumeric = false;
            }

            if (isNumeric)
            {
                // The explicit casts from double truncate toward zero for the integer types: 7.9
                // as Int32 gives 7, and -0.5 as Int16 gives 0.
                if (typeof(T) == typeof(System.Byte))
                {
                    out_val = (T)(object)(System.Byte)val;
                }
                else if (typeof(T) == typeof(System.SByte))
                {
                    out_val = (T)(object)(System.SByte)val;
                }
                else if (typeof(T) == typeof(System.Int16))
                {
                    out_val = (T)(object)(System.Int16)val;
                }
                else if (typeof(T) == typeof(System.UInt16))
                {
                    out_val = (T)(object)(System.UInt16)val;
                }
                else if (typeof(T) == typeof(System.Int32))
                {
                    out_val = (T)(object)(System.Int32)val;
                }
                else if (typeof(T) == typeof(System.UInt32))
                {
                    out_val = (T)(object)(System.UInt32)val;
                }
                else if (typeof(T) == typeof(System.Int64))
                {
                    out_val = (T)(object)(System.Int64)val;
                }
                else if (typeof(T) == typeof(System.UInt64))
                {
                    out_val = (T)(object)(System.UInt64)val;
                }
                else if (typeof(T) == typeof(System.Single))
                {
                    out_val = (T)(object)(System.Single)val;
                }
                else if (typeof(T) == typeof(System.Double))
                {
                    out_val = (T)(object)(System.Double)val;
                }
                else if (typeof(T) == typeof(System.Decimal))
                {
                    out_val = (T)(object)(System.Decimal)val;
                }
            }
            else
            {
                // The fallback is the lower bound. Convert.ChangeType rounds half to even for
                // integer targets instead of truncating, so min_ 2.5 as Int32 becomes 2 and 3.5
                // becomes 4.
                out_val = (T)Convert.ChangeType(min_, typeof(T));
            }
        }

        /// <summary>
        /// Проверка значения, введённого в Upd. Если введено не рабочее значения,
        /// то поле окрашиавется в красный фон
        /// </summary>
        /// <param name="ud">Объект Event. ValueUpDown - UpDown, введённый в Upd</param>
        private void changeBackColorUD(object ud)
        {
            //Конвертация типа объекта Event
            ValueUpDown UD_val = ud as ValueUpDown;
            //Проверка
            if (UD_val != null)
            {
                //Окрашиваем в жёлтый
                UD_val.Parent.BackColor = Color.FromArgb(254, 253, 188);
                //Если данные равны минимальному
                if (UD_val.Value == UD_val.Minimum)
                {
                    //Окрашиваем в красный
                    UD_val.Parent.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Проверка значения, введённого в txb. Если введено не рабочее значения,
        /// то поле окрашиавется в красный фон.
        /// </summary>
        /// <param name="text">Объект Event. MpComboBox - txb, введённый в txb</param>
        private void changeBackColorTB(object text)
        {
            //Конвертация типа объекта Event
            MpComboBox txt_val = text as MpComboBox;
            //Проверка
            if (txt_val != null)
            {
                //Окрашиваем в белый
                txt_val.BackColor = Color.White;
                //Если список пустой
                if (txt_val.Items.Count == 0)
                {
                    //Окрашиваем в красный
                    txt_val.BackColor = Color.Red;
                }
            }
        }
        #endregion
#endif

        #region Разметка
        /// <summary>
        /// Lays out and wires part of the form. Each PrmCheckBox, PrmComboBox, OnOffBox and
        /// ValueUpDown gets a PrmName, bit controls also get a BitNumber, and each is hooked to a
        /// change handler. prmOnOffBoxBR1_ANOR feeds the confirmation handler above, and
        /// prmComboBoxVS1–VS16 are the selectors TB_BR2 connects and disconnects. new decimal(new
        /// int[] { 1, 0, 0, 131072 }) is 1 with scale 2, so 0.01, and 65536 gives scale 1, so 0.1,
        /// matching the step texts on the labels. The OBR, ZN, АЧР/ЧАПВ and УРОВ groups share
        /// location (12, 41) and size 335 x 468.
        /// </summary>
        private void InitializeComponentPart3()
        {
            autoVisiblePanel3.BackColor = Color.Transparent;
            autoVisiblePanel3.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            autoVisiblePanel3.ControlCheckBox = prmCheckBoxBR2_VS03;
            autoVisiblePanel3.Location = new Point(258, 94);
            autoVisiblePanel3.Name = "autoVisiblePanel3";
            autoVisiblePanel3.Size = new Size(13, 13);
            autoVisiblePanel3.TabIndex = 6;
            autoVisiblePanel3.VisibleLevel = true;
            // 
            // prmCheckBoxBR2_VS03
            // 
            prmCheckBoxBR2_VS03.AutoSize = true;
            prmCheckBoxBR2_VS03.BitNumber = 2;
            prmCheckBoxBR2_VS03.Location = new Point(213, 93);
            prmCheckBoxBR2_VS03.Name = "prmCheckBoxBR2_VS03";
            prmCheckBoxBR2_VS03.PrmName = "BR2";
            prmCheckBoxBR2_VS03.RightToLeft = RightToLeft.Yes;
            prmCheckBoxBR2_VS03.Size = new Size(15, 14);
            prmCheckBoxBR2_VS03.TabIndex = 0;
            toolTip.SetToolTip(prmCheckBoxBR2_VS03, "Инверсия вынуждающего сигнала");
            prmCheckBoxBR2_VS03.UseVisualStyleBackColor = true;
            prmCheckBoxBR2_VS03.CheckedChanged += new EventHandler(prmCheckBox_CheckedChanged);
            // 
            // autoVisiblePanel2
            // 
            autoVisiblePanel2.BackColor = Color.Transparent;
            autoVisiblePanel2.BackgroundImage = global::MONITOR_PRIROVIA_DZ.Properties.Resources.Df_Not;
            autoVisiblePanel2.ControlCheckBox = prmCheckBoxBR2_VS02;
            autoVisiblePanel2.Location = new Point(258, 67);
            autoVisiblePanel2.Name = "autoVisiblePanel2";
            autoVisiblePanel2.Size = new Size(13, 13);
            autoVisiblePanel2.TabIndex = 6;
            autoVisiblePanel2.VisibleLevel = true;
            // 
            // prmCheckBoxBR2_VS02
            // 
            prmCheckBoxBR2_VS02.AutoSize = true;
            prmCheckBoxBR2_VS02.BitNumber = 1;
            prmCheckBoxBR2_VS02.Location = new Point(213, 65);
            prmCheckBoxBR2_VS02.Name = "prmCheckBoxBR2_VS02";
            prmCheckBoxBR2_VS02.PrmName = "BR2";
            prmCheckBoxBR2_VS02.RightToLeft = RightToLeft.Yes;
            prmCheckBoxBR2_VS02.Size = new Size(15, 14);
            prmCheckBoxBR2_VS02.TabIndex = 0;
            toolTip.SetToolTip(prmCheckBoxBR2_VS02, "Инверсия вынуждающего сигнала");
            prmCheckBoxBR2_VS02.UseVisualStyleBackColor = true;
            prmCheckBoxBR2_VS02.CheckedChanged += new EventHandler(prmCheckBox_CheckedChanged);
            // 
            // prmComboBoxVS16
            // 
            prmComboBoxVS16.DisplayMember = "txt";
            prmComboBoxVS16.FormattingEnabled = true;
            prmComboBoxVS16.Location = new Point(150, 439);
            prmComboBoxVS16.Name = "prmComboBoxVS16";
            prmComboBoxVS16.PrmName = "VS16";
            prmComboBoxVS16.Size = new Size(57, 21);
            prmComboBoxVS16.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS16, "Выбор вынуждающего сигнала");
            prmComboBoxVS16.ValueMember = "data";
            prmComboBoxVS16.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS14
            // 
            prmComboBoxVS14.DisplayMember = "txt";
            prmComboBoxVS14.FormattingEnabled = true;
            prmComboBoxVS14.Location = new Point(150, 385);
            prmComboBoxVS14.Name = "prmComboBoxVS14";
            prmComboBoxVS14.PrmName = "VS14";
            prmComboBoxVS14.Size = new Size(57, 21);
            prmComboBoxVS14.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS14, "Выбор вынуждающего сигнала");
            prmComboBoxVS14.ValueMember = "data";
            prmComboBoxVS14.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS8
            // 
            prmComboBoxVS8.DisplayMember = "txt";
            prmComboBoxVS8.FormattingEnabled = true;
            prmComboBoxVS8.Location = new Point(150, 223);
            prmComboBoxVS8.Name = "prmComboBoxVS8";
            prmComboBoxVS8.PrmName = "VS8";
            prmComboBoxVS8.Size = new Size(57, 21);
            prmComboBoxVS8.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS8, "Выбор вынуждающего сигнала");
            prmComboBoxVS8.ValueMember = "data";
            prmComboBoxVS8.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS4
            // 
            prmComboBoxVS4.DisplayMember = "txt";
            prmComboBoxVS4.FormattingEnabled = true;
            prmComboBoxVS4.Location = new Point(150, 115);
            prmComboBoxVS4.Name = "prmComboBoxVS4";
            prmComboBoxVS4.PrmName = "VS4";
            prmComboBoxVS4.Size = new Size(57, 21);
            prmComboBoxVS4.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS4, "Выбор вынуждающего сигнала");
            prmComboBoxVS4.ValueMember = "data";
            prmComboBoxVS4.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS12
            // 
            prmComboBoxVS12.DisplayMember = "txt";
            prmComboBoxVS12.FormattingEnabled = true;
            prmComboBoxVS12.Location = new Point(150, 331);
            prmComboBoxVS12.Name = "prmComboBoxVS12";
            prmComboBoxVS12.PrmName = "VS12";
            prmComboBoxVS12.Size = new Size(57, 21);
            prmComboBoxVS12.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS12, "Выбор вынуждающего сигнала");
            prmComboBoxVS12.ValueMember = "data";
            prmComboBoxVS12.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS10
            // 
            prmComboBoxVS10.DisplayMember = "txt";
            prmComboBoxVS10.FormattingEnabled = true;
            prmComboBoxVS10.Location = new Point(150, 277);
            prmComboBoxVS10.Name = "prmComboBoxVS10";
            prmComboBoxVS10.PrmName = "VS10";
            prmComboBoxVS10.Size = new Size(57, 21);
            prmComboBoxVS10.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS10, "Выбор вынуждающего сигнала");
            prmComboBoxVS10.ValueMember = "data";
            prmComboBoxVS10.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS6
            // 
            prmComboBoxVS6.DisplayMember = "txt";
            prmComboBoxVS6.FormattingEnabled = true;
            prmComboBoxVS6.Location = new Point(150, 169);
            prmComboBoxVS6.Name = "prmComboBoxVS6";
            prmComboBoxVS6.PrmName = "VS6";
            prmComboBoxVS6.Size = new Size(57, 21);
            prmComboBoxVS6.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS6, "Выбор вынуждающего сигнала");
            prmComboBoxVS6.ValueMember = "data";
            prmComboBoxVS6.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS15
            // 
            prmComboBoxVS15.DisplayMember = "txt";
            prmComboBoxVS15.FormattingEnabled = true;
            prmComboBoxVS15.Location = new Point(150, 412);
            prmComboBoxVS15.Name = "prmComboBoxVS15";
            prmComboBoxVS15.PrmName = "VS15";
            prmComboBoxVS15.Size = new Size(57, 21);
            prmComboBoxVS15.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS15, "Выбор вынуждающего сигнала");
            prmComboBoxVS15.ValueMember = "data";
            prmComboBoxVS15.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS2
            // 
            prmComboBoxVS2.DisplayMember = "txt";
            prmComboBoxVS2.FormattingEnabled = true;
            prmComboBoxVS2.Location = new Point(150, 61);
            prmComboBoxVS2.Name = "prmComboBoxVS2";
            prmComboBoxVS2.PrmName = "VS2";
            prmComboBoxVS2.Size = new Size(57, 21);
            prmComboBoxVS2.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS2, "Выбор вынуждающего сигнала");
            prmComboBoxVS2.ValueMember = "data";
            prmComboBoxVS2.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS13
            // 
            prmComboBoxVS13.DisplayMember = "txt";
            prmComboBoxVS13.FormattingEnabled = true;
            prmComboBoxVS13.Location = new Point(150, 358);
            prmComboBoxVS13.Name = "prmComboBoxVS13";
            prmComboBoxVS13.PrmName = "VS13";
            prmComboBoxVS13.Size = new Size(57, 21);
            prmComboBoxVS13.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS13, "Выбор вынуждающего сигнала");
            prmComboBoxVS13.ValueMember = "data";
            prmComboBoxVS13.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS7
            // 
            prmComboBoxVS7.DisplayMember = "txt";
            prmComboBoxVS7.FormattingEnabled = true;
            prmComboBoxVS7.Location = new Point(150, 196);
            prmComboBoxVS7.Name = "prmComboBoxVS7";
            prmComboBoxVS7.PrmName = "VS7";
            prmComboBoxVS7.Size = new Size(57, 21);
            prmComboBoxVS7.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS7, "Выбор вынуждающего сигнала");
            prmComboBoxVS7.ValueMember = "data";
            prmComboBoxVS7.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS11
            // 
            prmComboBoxVS11.DisplayMember = "txt";
            prmComboBoxVS11.FormattingEnabled = true;
            prmComboBoxVS11.Location = new Point(150, 304);
            prmComboBoxVS11.Name = "prmComboBoxVS11";
            prmComboBoxVS11.PrmName = "VS11";
            prmComboBoxVS11.Size = new Size(57, 21);
            prmComboBoxVS11.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS11, "Выбор вынуждающего сигнала");
            prmComboBoxVS11.ValueMember = "data";
            prmComboBoxVS11.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS3
            // 
            prmComboBoxVS3.DisplayMember = "txt";
            prmComboBoxVS3.FormattingEnabled = true;
            prmComboBoxVS3.Location = new Point(150, 88);
            prmComboBoxVS3.Name = "prmComboBoxVS3";
            prmComboBoxVS3.PrmName = "VS3";
            prmComboBoxVS3.Size = new Size(57, 21);
            prmComboBoxVS3.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS3, "Выбор вынуждающего сигнала");
            prmComboBoxVS3.ValueMember = "data";
            prmComboBoxVS3.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS9
            // 
            prmComboBoxVS9.DisplayMember = "txt";
            prmComboBoxVS9.FormattingEnabled = true;
            prmComboBoxVS9.Location = new Point(150, 250);
            prmComboBoxVS9.Name = "prmComboBoxVS9";
            prmComboBoxVS9.PrmName = "VS9";
            prmComboBoxVS9.Size = new Size(57, 21);
            prmComboBoxVS9.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS9, "Выбор вынуждающего сигнала");
            prmComboBoxVS9.ValueMember = "data";
            prmComboBoxVS9.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS5
            // 
            prmComboBoxVS5.DisplayMember = "txt";
            prmComboBoxVS5.FormattingEnabled = true;
            prmComboBoxVS5.Location = new Point(150, 142);
            prmComboBoxVS5.Name = "prmComboBoxVS5";
            prmComboBoxVS5.PrmName = "VS5";
            prmComboBoxVS5.Size = new Size(57, 21);
            prmComboBoxVS5.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS5, "Выбор вынуждающего сигнала");
            prmComboBoxVS5.ValueMember = "data";
            prmComboBoxVS5.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmComboBoxVS1
            // 
            prmComboBoxVS1.DisplayMember = "txt";
            prmComboBoxVS1.FormattingEnabled = true;
            prmComboBoxVS1.Location = new Point(150, 34);
            prmComboBoxVS1.Name = "prmComboBoxVS1";
            prmComboBoxVS1.PrmName = "VS1";
            prmComboBoxVS1.Size = new Size(57, 21);
            prmComboBoxVS1.TabIndex = 4;
            toolTip.SetToolTip(prmComboBoxVS1, "Выбор вынуждающего сигнала");
            prmComboBoxVS1.ValueMember = "data";
            prmComboBoxVS1.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // valueUpDownTSRB
            // 
            valueUpDownTSRB.DecimalPlaces = 2;
            valueUpDownTSRB.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            valueUpDownTSRB.IntPart = 3;
            valueUpDownTSRB.K = new decimal(new int[] { 1000, 0, 0, 0 });
            valueUpDownTSRB.Location = new Point(427, 236);
            valueUpDownTSRB.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            valueUpDownTSRB.Name = "valueUpDownTSRB";
            valueUpDownTSRB.PrmName = "TSRB";
            valueUpDownTSRB.Size = new Size(59, 20);
            valueUpDownTSRB.TabIndex = 3;
            toolTip.SetToolTip(valueUpDownTSRB, "Время задержки от поступления вынуждающего сигнала до срабатывания защиты");
            valueUpDownTSRB.Value = new decimal(new int[] { 300, 0, 0, 0 });
            valueUpDownTSRB.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(108, 442);
            label20.Name = "label20";
            label20.Size = new Size(38, 13);
            label20.TabIndex = 1;
            label20.Text = "B.c.16";
            // 
            // prmOnOffBoxBR1_ANOR
            // 
            prmOnOffBoxBR1_ANOR.BitNumber = 1;
            prmOnOffBoxBR1_ANOR.DisplayMember = "txt";
            prmOnOffBoxBR1_ANOR.DropDownStyle = ComboBoxStyle.DropDownList;
            prmOnOffBoxBR1_ANOR.Location = new Point(295, 64);
            prmOnOffBoxBR1_ANOR.Name = "prmOnOffBoxBR1_ANOR";
            prmOnOffBoxBR1_ANOR.PrmName = "BR1";
            prmOnOffBoxBR1_ANOR.Size = new Size(50, 21);
            prmOnOffBoxBR1_ANOR.TabIndex = 2;
            prmOnOffBoxBR1_ANOR.TextOff = " И";
            prmOnOffBoxBR1_ANOR.TextOn = "ИЛИ";
            toolTip.SetToolTip(prmOnOffBoxBR1_ANOR, "Выбор логики срабатывания защиты");
            prmOnOffBoxBR1_ANOR.ValueMember = "value";
            prmOnOffBoxBR1_ANOR.CheckedChanged += new EventHandler(prmOnOffBoxBR1_ANOR_CheckedChanged);
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(108, 388);
            label16.Name = "label16";
            label16.Size = new Size(38, 13);
            label16.TabIndex = 1;
            label16.Text = "B.c.14";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(108, 226);
            label12.Name = "label12";
            label12.Size = new Size(32, 13);
            label12.TabIndex = 1;
            label12.Text = "B.c.8";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(108, 118);
            label8.Name = "label8";
            label8.Size = new Size(32, 13);
            label8.TabIndex = 1;
            label8.Text = "B.c.4";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(108, 334);
            label19.Name = "label19";
            label19.Size = new Size(38, 13);
            label19.TabIndex = 1;
            label19.Text = "B.c.12";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(424, 205);
            label2.Name = "label2";
            label2.Size = new Size(47, 13);
            label2.TabIndex = 1;
            label2.Text = "T сраб. ";
            toolTip.SetToolTip(label2, "Задержка от поступления вынуждающего сигнала до срабатывания защиты");
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(416, 276);
            label4.Name = "label4";
            label4.Size = new Size(85, 26);
            label4.TabIndex = 1;
            label4.Text = "от 0 до 300 с.\r\nс шагом 0,01 с.";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(108, 280);
            label15.Name = "label15";
            label15.Size = new Size(38, 13);
            label15.TabIndex = 1;
            label15.Text = "B.c.10";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(108, 172);
            label11.Name = "label11";
            label11.Size = new Size(32, 13);
            label11.TabIndex = 1;
            label11.Text = "B.c.6";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(108, 415);
            label18.Name = "label18";
            label18.Size = new Size(38, 13);
            label18.TabIndex = 1;
            label18.Text = "B.c.15";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(108, 64);
            label6.Name = "label6";
            label6.Size = new Size(32, 13);
            label6.TabIndex = 1;
            label6.Text = "B.c.2";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(108, 361);
            label14.Name = "label14";
            label14.Size = new Size(38, 13);
            label14.TabIndex = 1;
            label14.Text = "B.c.13";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(108, 199);
            label10.Name = "label10";
            label10.Size = new Size(32, 13);
            label10.TabIndex = 1;
            label10.Text = "B.c.7";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(108, 91);
            label7.Name = "label7";
            label7.Size = new Size(32, 13);
            label7.TabIndex = 1;
            label7.Text = "B.c.3";
            // 
            // labelLO
            // 
            labelLO.BackColor = Color.Transparent;
            labelLO.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            labelLO.Location = new Point(320, 43);
            labelLO.Name = "labelLO";
            labelLO.RightToLeft = RightToLeft.Yes;
            labelLO.Size = new Size(24, 16);
            labelLO.TabIndex = 1;
            labelLO.Text = "&&";
            toolTip.SetToolTip(labelLO, "Логика срабатывания защиты");
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(509, 119);
            label3.Name = "label3";
            label3.Size = new Size(58, 13);
            label3.TabIndex = 1;
            label3.Text = "Пуск Д.ф.";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(509, 218);
            label58.Name = "label58";
            label58.Size = new Size(69, 13);
            label58.TabIndex = 1;
            label58.Text = "Работа Д.ф.";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(108, 307);
            label17.Name = "label17";
            label17.Size = new Size(38, 13);
            label17.TabIndex = 1;
            label17.Text = "B.c.11";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(108, 253);
            label13.Name = "label13";
            label13.Size = new Size(32, 13);
            label13.TabIndex = 1;
            label13.Text = "B.c.9";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(108, 145);
            label9.Name = "label9";
            label9.Size = new Size(32, 13);
            label9.TabIndex = 1;
            label9.Text = "B.c.5";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(108, 37);
            label5.Name = "label5";
            label5.Size = new Size(32, 13);
            label5.TabIndex = 1;
            label5.Text = "B.c.1";
            // 
            // labelDF_Z
            // 
            labelDF_Z.ForeColor = SystemColors.ControlText;
            labelDF_Z.Location = new Point(3, 179);
            labelDF_Z.Name = "labelDF_Z";
            labelDF_Z.Size = new Size(80, 30);
            labelDF_Z.TabIndex = 1;
            labelDF_Z.Text = "По работе\r\nзащит:";
            // 
            // labelDF_KL
            // 
            labelDF_KL.ForeColor = SystemColors.ControlText;
            labelDF_KL.Location = new Point(6, 337);
            labelDF_KL.Name = "labelDF_KL";
            labelDF_KL.Size = new Size(80, 30);
            labelDF_KL.TabIndex = 1;
            labelDF_KL.Text = "По состоянию выходов KL:";
            // 
            // labelDF_DIs
            // 
            labelDF_DIs.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            labelDF_DIs.ForeColor = SystemColors.ControlText;
            labelDF_DIs.Location = new Point(3, 72);
            labelDF_DIs.Name = "labelDF_DIs";
            labelDF_DIs.Size = new Size(80, 31);
            labelDF_DIs.TabIndex = 1;
            labelDF_DIs.Text = "По сигналам\r\nна входах DI:";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new Point(209, 16);
            label59.Name = "label59";
            label59.Size = new Size(30, 13);
            label59.TabIndex = 1;
            label59.Text = "Инв.";
            // 
            // prmCheckBoxBR1_VKL
            // 
            prmCheckBoxBR1_VKL.AutoSize = true;
            prmCheckBoxBR1_VKL.Location = new Point(13, 17);
            prmCheckBoxBR1_VKL.Name = "prmCheckBoxBR1_VKL";
            prmCheckBoxBR1_VKL.PrmName = "BR1";
            prmCheckBoxBR1_VKL.RightToLeft = RightToLeft.Yes;
            prmCheckBoxBR1_VKL.Size = new Size(74, 17);
            prmCheckBoxBR1_VKL.TabIndex = 0;
            prmCheckBoxBR1_VKL.Text = "Вкл. Д.ф.";
            toolTip.SetToolTip(prmCheckBoxBR1_VKL, "Включение / отключение данной ступени защиты");
            prmCheckBoxBR1_VKL.UseVisualStyleBackColor = true;
            prmCheckBoxBR1_VKL.CheckedChanged += new EventHandler(prmCheckBox_CheckedChanged);
            // 
            // groupBoxOBR
            // 
            groupBoxOBR.Controls.Add(label21);
            groupBoxOBR.Controls.Add(prmComboBoxVKLOTKL);
            groupBoxOBR.Controls.Add(valueUpDownOBR_I2I1);
            groupBoxOBR.Controls.Add(label22);
            groupBoxOBR.Controls.Add(valueUpDownOBR_I2);
            groupBoxOBR.Controls.Add(labelOBR_I2);
            groupBoxOBR.Controls.Add(valueUpDownOBR_TAVT);
            groupBoxOBR.Controls.Add(valueUpDownOBR_TOPR);
            groupBoxOBR.Controls.Add(valueUpDownOBR_TSRB);
            groupBoxOBR.Controls.Add(label24);
            groupBoxOBR.Controls.Add(label27);
            groupBoxOBR.Controls.Add(label26);
            groupBoxOBR.Controls.Add(label25);
            groupBoxOBR.Controls.Add(label23);
            groupBoxOBR.Controls.Add(prmCheckBoxOBR_AUSK);
            groupBoxOBR.Location = new Point(12, 41);
            groupBoxOBR.Name = "groupBoxOBR";
            groupBoxOBR.Size = new Size(335, 468);
            groupBoxOBR.TabIndex = 29;
            groupBoxOBR.TabStop = false;
            groupBoxOBR.Text = "ОБР";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(33, 31);
            label21.Name = "label21";
            label21.Size = new Size(86, 13);
            label21.TabIndex = 3;
            label21.Text = "Работа защиты";
            // 
            // prmComboBoxVKLOTKL
            // 
            prmComboBoxVKLOTKL.DisplayMember = "txt";
            prmComboBoxVKLOTKL.FormattingEnabled = true;
            prmComboBoxVKLOTKL.Location = new Point(125, 28);
            prmComboBoxVKLOTKL.Name = "prmComboBoxVKLOTKL";
            prmComboBoxVKLOTKL.PrmName = "VKLOTKL";
            prmComboBoxVKLOTKL.Size = new Size(62, 21);
            prmComboBoxVKLOTKL.TabIndex = 4;
            prmComboBoxVKLOTKL.ValueMember = "data";
            prmComboBoxVKLOTKL.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // valueUpDownOBR_I2I1
            // 
            valueUpDownOBR_I2I1.DecimalPlaces = 2;
            valueUpDownOBR_I2I1.Fraction = 1;
            valueUpDownOBR_I2I1.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            valueUpDownOBR_I2I1.IntPart = 1;
            valueUpDownOBR_I2I1.K = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownOBR_I2I1.Location = new Point(270, 95);
            valueUpDownOBR_I2I1.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownOBR_I2I1.Minimum = new decimal(new int[] { 2, 0, 0, 131072 });
            valueUpDownOBR_I2I1.Name = "valueUpDownOBR_I2I1";
            valueUpDownOBR_I2I1.PrmName = "I2I1";
            valueUpDownOBR_I2I1.Size = new Size(59, 20);
            valueUpDownOBR_I2I1.TabIndex = 3;
            valueUpDownOBR_I2I1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownOBR_I2I1.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(6, 97);
            label22.Name = "label22";
            label22.Size = new Size(170, 13);
            label22.TabIndex = 1;
            label22.Text = "I2/I1   от 0.02 до 1, с шагом 0.01";
            // 
            // valueUpDownOBR_I2
            // 
            valueUpDownOBR_I2.DecimalPlaces = 2;
            valueUpDownOBR_I2.Fraction = 1;
            valueUpDownOBR_I2.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            valueUpDownOBR_I2.IntPart = 1;
            valueUpDownOBR_I2.K = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownOBR_I2.Location = new Point(270, 69);
            valueUpDownOBR_I2.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            valueUpDownOBR_I2.Name = "valueUpDownOBR_I2";
            valueUpDownOBR_I2.PrmName = "I2";
            valueUpDownOBR_I2.Size = new Size(59, 20);
            valueUpDownOBR_I2.TabIndex = 3;
            valueUpDownOBR_I2.Value = new decimal(new int[] { 300, 0, 0, 0 });
            valueUpDownOBR_I2.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // labelOBR_I2
            // 
            labelOBR_I2.AutoSize = true;
            labelOBR_I2.Location = new Point(6, 71);
            labelOBR_I2.Name = "labelOBR_I2";
            labelOBR_I2.Size = new Size(34, 13);
            labelOBR_I2.TabIndex = 1;
            labelOBR_I2.Text = "I2 xxx";
            // 
            // valueUpDownOBR_TAVT
            // 
            valueUpDownOBR_TAVT.DecimalPlaces = 2;
            valueUpDownOBR_TAVT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            valueUpDownOBR_TAVT.IntPart = 2;
            valueUpDownOBR_TAVT.K = new decimal(new int[] { 1000, 0, 0, 0 });
            valueUpDownOBR_TAVT.Location = new Point(270, 171);
            valueUpDownOBR_TAVT.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownOBR_TAVT.Name = "valueUpDownOBR_TAVT";
            valueUpDownOBR_TAVT.PrmName = "TAVT";
            valueUpDownOBR_TAVT.Size = new Size(59, 20);
            valueUpDownOBR_TAVT.TabIndex = 3;
            valueUpDownOBR_TAVT.Value = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownOBR_TAVT.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // valueUpDownOBR_TOPR
            // 
            valueUpDownOBR_TOPR.DecimalPlaces = 2;
            valueUpDownOBR_TOPR.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            valueUpDownOBR_TOPR.IntPart = 2;
            valueUpDownOBR_TOPR.K = new decimal(new int[] { 1000, 0, 0, 0 });
            valueUpDownOBR_TOPR.Location = new Point(270, 216);
            valueUpDownOBR_TOPR.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            valueUpDownOBR_TOPR.Name = "valueUpDownOBR_TOPR";
            valueUpDownOBR_TOPR.PrmName = "TOPR";
            valueUpDownOBR_TOPR.Size = new Size(59, 20);
            valueUpDownOBR_TOPR.TabIndex = 3;
            valueUpDownOBR_TOPR.Value = new decimal(new int[] { 60, 0, 0, 0 });
            valueUpDownOBR_TOPR.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // valueUpDownOBR_TSRB
            // 
            valueUpDownOBR_TSRB.DecimalPlaces = 2;
            valueUpDownOBR_TSRB.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            valueUpDownOBR_TSRB.IntPart = 2;
            valueUpDownOBR_TSRB.K = new decimal(new int[] { 1000, 0, 0, 0 });
            valueUpDownOBR_TSRB.Location = new Point(270, 121);
            valueUpDownOBR_TSRB.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            valueUpDownOBR_TSRB.Name = "valueUpDownOBR_TSRB";
            valueUpDownOBR_TSRB.PrmName = "TSRB";
            valueUpDownOBR_TSRB.Size = new Size(59, 20);
            valueUpDownOBR_TSRB.TabIndex = 3;
            valueUpDownOBR_TSRB.Value = new decimal(new int[] { 60, 0, 0, 0 });
            valueUpDownOBR_TSRB.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(6, 149);
            label24.Name = "label24";
            label24.Size = new Size(84, 13);
            label24.TabIndex = 1;
            label24.Text = "Авт. ускорение";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(129, 218);
            label27.Name = "label27";
            label27.Size = new Size(119, 13);
            label27.TabIndex = 1;
            label27.Text = "с шагом 0,01 секунды";
            label27.TextAlign = ContentAlignment.TopRight;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(6, 199);
            label26.Name = "label26";
            label26.Size = new Size(240, 13);
            label26.TabIndex = 1;
            label26.Text = "T оперативного ускорения   от 0 до 60 секунд";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(6, 173);
            label25.Name = "label25";
            label25.Size = new Size(258, 13);
            label25.TabIndex = 1;
            label25.Text = "T авт.ускорения  от 0 до 1, с шагом 0,01 секунды";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(6, 123);
            label23.Name = "label23";
            label23.Size = new Size(218, 13);
            label23.TabIndex = 1;
            label23.Text = "T сраб.  от 0 до 60, с шагом 0,01 секунды";
            // 
            // prmCheckBoxOBR_AUSK
            // 
            prmCheckBoxOBR_AUSK.AutoSize = true;
            prmCheckBoxOBR_AUSK.Location = new Point(278, 148);
            prmCheckBoxOBR_AUSK.Name = "prmCheckBoxOBR_AUSK";
            prmCheckBoxOBR_AUSK.PrmName = "BREG";
            prmCheckBoxOBR_AUSK.RightToLeft = RightToLeft.Yes;
            prmCheckBoxOBR_AUSK.Size = new Size(35, 17);
            prmCheckBoxOBR_AUSK.TabIndex = 0;
            prmCheckBoxOBR_AUSK.Text = "   ";
            prmCheckBoxOBR_AUSK.UseVisualStyleBackColor = true;
            prmCheckBoxOBR_AUSK.CheckedChanged += new EventHandler(prmCheckBox_CheckedChanged);
            // 
            // groupBoxZN
            // 
            groupBoxZN.Controls.Add(label28);
            groupBoxZN.Controls.Add(prmComboBoxZN_VKLOTKL);
            groupBoxZN.Controls.Add(prmOnOffBoxZN_BREG_ANOR);
            groupBoxZN.Controls.Add(label29);
            groupBoxZN.Controls.Add(valueUpDownZN_U);
            groupBoxZN.Controls.Add(label30);
            groupBoxZN.Controls.Add(valueUpDownZN_TAVT);
            groupBoxZN.Controls.Add(valueUpDownZN_TOPR);
            groupBoxZN.Controls.Add(valueUpDownZN_T);
            groupBoxZN.Controls.Add(label31);
            groupBoxZN.Controls.Add(label35);
            groupBoxZN.Controls.Add(prmCheckBoxZN_BREG_AUSK);
            groupBoxZN.Controls.Add(label34);
            groupBoxZN.Controls.Add(label32);
            groupBoxZN.Controls.Add(label33);
            groupBoxZN.Location = new Point(12, 41);
            groupBoxZN.Name = "groupBoxZN";
            groupBoxZN.Size = new Size(335, 468);
            groupBoxZN.TabIndex = 30;
            groupBoxZN.TabStop = false;
            groupBoxZN.Text = "ЗН";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(36, 31);
            label28.Name = "label28";
            label28.Size = new Size(86, 13);
            label28.TabIndex = 3;
            label28.Text = "Работа защиты";
            // 
            // prmComboBoxZN_VKLOTKL
            // 
            prmComboBoxZN_VKLOTKL.DisplayMember = "txt";
            prmComboBoxZN_VKLOTKL.FormattingEnabled = true;
            prmComboBoxZN_VKLOTKL.Location = new Point(128, 28);
            prmComboBoxZN_VKLOTKL.Name = "prmComboBoxZN_VKLOTKL";
            prmComboBoxZN_VKLOTKL.PrmName = "VKLOTKL";
            prmComboBoxZN_VKLOTKL.Size = new Size(79, 21);
            prmComboBoxZN_VKLOTKL.TabIndex = 4;
            prmComboBoxZN_VKLOTKL.ValueMember = "data";
            prmComboBoxZN_VKLOTKL.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // prmOnOffBoxZN_BREG_ANOR
            // 
            prmOnOffBoxZN_BREG_ANOR.DisplayMember = "txt";
            prmOnOffBoxZN_BREG_ANOR.DropDownStyle = ComboBoxStyle.DropDownList;
            prmOnOffBoxZN_BREG_ANOR.Location = new Point(279, 69);
            prmOnOffBoxZN_BREG_ANOR.Name = "prmOnOffBoxZN_BREG_ANOR";
            prmOnOffBoxZN_BREG_ANOR.PrmName = "BREG";
            prmOnOffBoxZN_BREG_ANOR.Size = new Size(50, 21);
            prmOnOffBoxZN_BREG_ANOR.TabIndex = 2;
            prmOnOffBoxZN_BREG_ANOR.TextOff = " И";
            prmOnOffBoxZN_BREG_ANOR.TextOn = "ИЛИ";
            prmOnOffBoxZN_BREG_ANOR.ValueMember = "value";
            prmOnOffBoxZN_BREG_ANOR.CheckedChanged += new EventHandler(prmOnOffBox_CheckedChanged);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(6, 72);
            label29.Name = "label29";
            label29.Size = new Size(84, 13);
            label29.TabIndex = 1;
            label29.Text = "Логика работы";
            // 
            // valueUpDownZN_U
            // 
            valueUpDownZN_U.DecimalPlaces = 1;
            valueUpDownZN_U.Fraction = 1;
            valueUpDownZN_U.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            valueUpDownZN_U.IntPart = 1;
            valueUpDownZN_U.K = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownZN_U.Location = new Point(270, 96);
            valueUpDownZN_U.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            valueUpDownZN_U.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            valueUpDownZN_U.Name = "valueUpDownZN_U";
            valueUpDownZN_U.PrmName = "U";
            valueUpDownZN_U.Size = new Size(59, 20);
            valueUpDownZN_U.TabIndex = 3;
            valueUpDownZN_U.Value = new decimal(new int[] { 150, 0, 0, 0 });
            valueUpDownZN_U.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(6, 98);
            label30.Name = "label30";
            label30.Size = new Size(166, 13);
            label30.TabIndex = 1;
            label30.Text = "U   от 10 до 150В, с шагом 0.1В";
            // 
            // valueUpDownZN_TAVT
            // 
            valueUpDownZN_TAVT.DecimalPlaces = 2;
            valueUpDownZN_TAVT.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            valueUpDownZN_TAVT.IntPart = 2;
            valueUpDownZN_TAVT.K = new decimal(new int[] { 1000, 0, 0, 0 });
            valueUpDownZN_TAVT.Location = new Point(270, 171);
            valueUpDownZN_TAVT.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownZN_TAVT.Name = "valueUpDownZN_TAVT";
            valueUpDownZN_TAVT.PrmName = "TAVT";
            valueUpDownZN_TAVT.Size = new Size(59, 20);
            valueUpDownZN_TAVT.TabIndex = 3;
            valueUpDownZN_TAVT.Value = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownZN_TAVT.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // valueUpDownZN_TOPR
            // 
            valueUpDownZN_TOPR.DecimalPlaces = 2;
            valueUpDownZN_TOPR.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            valueUpDownZN_TOPR.IntPart = 2;
            valueUpDownZN_TOPR.K = new decimal(new int[] { 1000, 0, 0, 0 });
            valueUpDownZN_TOPR.Location = new Point(270, 216);
            valueUpDownZN_TOPR.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            valueUpDownZN_TOPR.Name = "valueUpDownZN_TOPR";
            valueUpDownZN_TOPR.PrmName = "TOPR";
            valueUpDownZN_TOPR.Size = new Size(59, 20);
            valueUpDownZN_TOPR.TabIndex = 3;
            valueUpDownZN_TOPR.Value = new decimal(new int[] { 60, 0, 0, 0 });
            valueUpDownZN_TOPR.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // valueUpDownZN_T
            // 
            valueUpDownZN_T.DecimalPlaces = 2;
            valueUpDownZN_T.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            valueUpDownZN_T.IntPart = 2;
            valueUpDownZN_T.K = new decimal(new int[] { 1000, 0, 0, 0 });
            valueUpDownZN_T.Location = new Point(270, 122);
            valueUpDownZN_T.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            valueUpDownZN_T.Name = "valueUpDownZN_T";
            valueUpDownZN_T.PrmName = "T";
            valueUpDownZN_T.Size = new Size(59, 20);
            valueUpDownZN_T.TabIndex = 3;
            valueUpDownZN_T.Value = new decimal(new int[] { 60, 0, 0, 0 });
            valueUpDownZN_T.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(6, 124);
            label31.Name = "label31";
            label31.Size = new Size(188, 13);
            label31.TabIndex = 1;
            label31.Text = "T  от 0 до 60, с шагом 0,01 секунды";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(129, 218);
            label35.Name = "label35";
            label35.Size = new Size(119, 13);
            label35.TabIndex = 1;
            label35.Text = "с шагом 0,01 секунды";
            label35.TextAlign = ContentAlignment.TopRight;
            // 
            // prmCheckBoxZN_BREG_AUSK
            // 
            prmCheckBoxZN_BREG_AUSK.AutoSize = true;
            prmCheckBoxZN_BREG_AUSK.BitNumber = 1;
            prmCheckBoxZN_BREG_AUSK.Location = new Point(279, 148);
            prmCheckBoxZN_BREG_AUSK.Name = "prmCheckBoxZN_BREG_AUSK";
            prmCheckBoxZN_BREG_AUSK.PrmName = "BREG";
            prmCheckBoxZN_BREG_AUSK.RightToLeft = RightToLeft.Yes;
            prmCheckBoxZN_BREG_AUSK.Size = new Size(35, 17);
            prmCheckBoxZN_BREG_AUSK.TabIndex = 0;
            prmCheckBoxZN_BREG_AUSK.Text = "   ";
            prmCheckBoxZN_BREG_AUSK.UseVisualStyleBackColor = true;
            prmCheckBoxZN_BREG_AUSK.CheckedChanged += new EventHandler(prmCheckBox_CheckedChanged);
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(6, 199);
            label34.Name = "label34";
            label34.Size = new Size(240, 13);
            label34.TabIndex = 1;
            label34.Text = "T оперативного ускорения   от 0 до 60 секунд";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(6, 149);
            label32.Name = "label32";
            label32.Size = new Size(84, 13);
            label32.TabIndex = 1;
            label32.Text = "Авт. ускорение";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(6, 173);
            label33.Name = "label33";
            label33.Size = new Size(258, 13);
            label33.TabIndex = 1;
            label33.Text = "T авт.ускорения  от 0 до 1, с шагом 0,01 секунды";
            // 
            // groupBoxACHR
            // 
            groupBoxACHR.Controls.Add(prmCheckBoxACHR_BR_CAPVVKL);
            groupBoxACHR.Controls.Add(prmCheckBoxACHR_BR_ACHRVKL);
            groupBoxACHR.Controls.Add(label39);
            groupBoxACHR.Controls.Add(label36);
            groupBoxACHR.Controls.Add(prmComboBoxACHR_CAPVDI);
            groupBoxACHR.Controls.Add(label38);
            groupBoxACHR.Controls.Add(prmComboBoxACHR_ACHRDI);
            groupBoxACHR.Controls.Add(label37);
            groupBoxACHR.Controls.Add(valueUpDownACHR_TRAB);
            groupBoxACHR.Controls.Add(label40);
            groupBoxACHR.Location = new Point(12, 41);
            groupBoxACHR.Name = "groupBoxACHR";
            groupBoxACHR.Size = new Size(335, 468);
            groupBoxACHR.TabIndex = 31;
            groupBoxACHR.TabStop = false;
            groupBoxACHR.Text = "АЧР/ЧАПВ";
            // 
            // prmCheckBoxACHR_BR_CAPVVKL
            // 
            prmCheckBoxACHR_BR_CAPVVKL.AutoSize = true;
            prmCheckBoxACHR_BR_CAPVVKL.BitNumber = 1;
            prmCheckBoxACHR_BR_CAPVVKL.Location = new Point(53, 53);
            prmCheckBoxACHR_BR_CAPVVKL.Name = "prmCheckBoxACHR_BR_CAPVVKL";
            prmCheckBoxACHR_BR_CAPVVKL.PrmName = "BR";
            prmCheckBoxACHR_BR_CAPVVKL.RightToLeft = RightToLeft.Yes;
            prmCheckBoxACHR_BR_CAPVVKL.Size = new Size(29, 17);
            prmCheckBoxACHR_BR_CAPVVKL.TabIndex = 0;
            prmCheckBoxACHR_BR_CAPVVKL.Text = " ";
            prmCheckBoxACHR_BR_CAPVVKL.UseVisualStyleBackColor = true;
            prmCheckBoxACHR_BR_CAPVVKL.CheckedChanged += new EventHandler(prmCheckBox_CheckedChanged);
            // 
            // prmCheckBoxACHR_BR_ACHRVKL
            // 
            prmCheckBoxACHR_BR_ACHRVKL.AutoSize = true;
            prmCheckBoxACHR_BR_ACHRVKL.Location = new Point(53, 26);
            prmCheckBoxACHR_BR_ACHRVKL.Name = "prmCheckBoxACHR_BR_ACHRVKL";
            prmCheckBoxACHR_BR_ACHRVKL.PrmName = "BR";
            prmCheckBoxACHR_BR_ACHRVKL.RightToLeft = RightToLeft.Yes;
            prmCheckBoxACHR_BR_ACHRVKL.Size = new Size(29, 17);
            prmCheckBoxACHR_BR_ACHRVKL.TabIndex = 0;
            prmCheckBoxACHR_BR_ACHRVKL.Text = " ";
            prmCheckBoxACHR_BR_ACHRVKL.UseVisualStyleBackColor = true;
            prmCheckBoxACHR_BR_ACHRVKL.CheckedChanged += new EventHandler(prmCheckBox_CheckedChanged);
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(10, 54);
            label39.Name = "label39";
            label39.Size = new Size(37, 13);
            label39.TabIndex = 1;
            label39.Text = "ЧАПВ";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(10, 27);
            label36.Name = "label36";
            label36.Size = new Size(29, 13);
            label36.TabIndex = 1;
            label36.Text = "АЧР";
            // 
            // prmComboBoxACHR_CAPVDI
            // 
            prmComboBoxACHR_CAPVDI.DisplayMember = "txt";
            prmComboBoxACHR_CAPVDI.FormattingEnabled = true;
            prmComboBoxACHR_CAPVDI.Location = new Point(252, 53);
            prmComboBoxACHR_CAPVDI.Name = "prmComboBoxACHR_CAPVDI";
            prmComboBoxACHR_CAPVDI.PrmName = "CAPVDI";
            prmComboBoxACHR_CAPVDI.Size = new Size(77, 21);
            prmComboBoxACHR_CAPVDI.TabIndex = 4;
            prmComboBoxACHR_CAPVDI.ValueMember = "data";
            prmComboBoxACHR_CAPVDI.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(157, 56);
            label38.Name = "label38";
            label38.Size = new Size(89, 13);
            label38.TabIndex = 1;
            label38.Text = "ЧАПВ выбор DI:";
            // 
            // prmComboBoxACHR_ACHRDI
            // 
            prmComboBoxACHR_ACHRDI.DisplayMember = "txt";
            prmComboBoxACHR_ACHRDI.FormattingEnabled = true;
            prmComboBoxACHR_ACHRDI.Location = new Point(252, 26);
            prmComboBoxACHR_ACHRDI.Name = "prmComboBoxACHR_ACHRDI";
            prmComboBoxACHR_ACHRDI.PrmName = "ACHRDI";
            prmComboBoxACHR_ACHRDI.Size = new Size(77, 21);
            prmComboBoxACHR_ACHRDI.TabIndex = 4;
            prmComboBoxACHR_ACHRDI.ValueMember = "data";
            prmComboBoxACHR_ACHRDI.SelectedIndexChanged += new EventHandler(prmComboBox_SelectedIndexChanged);
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(157, 27);
            label37.Name = "label37";
            label37.Size = new Size(81, 13);
            label37.TabIndex = 1;
            label37.Text = "АЧР выбор DI:";
            // 
            // valueUpDownACHR_TRAB
            // 
            valueUpDownACHR_TRAB.DecimalPlaces = 1;
            valueUpDownACHR_TRAB.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            valueUpDownACHR_TRAB.IntPart = 2;
            valueUpDownACHR_TRAB.K = new decimal(new int[] { 1000, 0, 0, 0 });
            valueUpDownACHR_TRAB.Location = new Point(270, 80);
            valueUpDownACHR_TRAB.Maximum = new decimal(new int[] { 25, 0, 0, 0 });
            valueUpDownACHR_TRAB.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            valueUpDownACHR_TRAB.Name = "valueUpDownACHR_TRAB";
            valueUpDownACHR_TRAB.PrmName = "TRAB";
            valueUpDownACHR_TRAB.Size = new Size(59, 20);
            valueUpDownACHR_TRAB.TabIndex = 3;
            valueUpDownACHR_TRAB.Value = new decimal(new int[] { 25, 0, 0, 0 });
            valueUpDownACHR_TRAB.ValueChanged += new EventHandler(valueUpDown_ValueChanged);
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(10, 82);
            label40.Name = "label40";
            label40.Size = new Size(219, 13);
            label40.TabIndex = 1;
            label40.Text = "T работы  от 1 до 25 с шагом 0,1 секунды";
            // 
            // groupBoxUROV
            // 
            groupBoxUROV.Controls.Add(label43);
            groupBoxUROV.Controls.Add(prmCheckBoxUROV_BR0_PBKV);
            groupBoxUROV.Controls.Add(label42);
            groupBoxUROV.Controls.Add(prmCheckBoxUROV_BR0_PI);
            groupBoxUROV.Controls.Add(label41);
            groupBoxUROV.Controls.Add(prmCheckBoxUROV_BR0_PZASCH);
            groupBoxUROV.Controls.Add(valueUpDownUROV_TSRB);
            groupBoxUROV.Controls.Add(label46);
            groupBoxUROV.Controls.Add(label45);
            groupBoxUROV.Controls.Add(valueUpDownUROV_ISRB);
            groupBoxUROV.Controls.Add(label47);
            groupBoxUROV.Controls.Add(label44);
            groupBoxUROV.Location = new Point(12, 41);
            groupBoxUROV.Name = "groupBoxUROV";
            groupBoxUROV.Size = new Size(335, 468);
            groupBoxUROV.TabIndex = 32;
            groupBoxUROV.TabStop = false;
            groupBoxUROV.Text = "УРОВ";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(6, 53);
            label43.Name = "label43";
            label43.Size = new Size(71, 13);
            label43.TabIndex = 1;
            label43.Text = "Пуск по БКВ";
            // 
            // prmCheckBoxUROV_BR0_PBKV
            // 
            prmCheckBoxUROV_BR0_PBKV.AutoSize = true;
            prmCheckBoxUROV_BR0_PBKV.BitNumber = 1;
            prmCheckBoxUROV_BR0_PBKV.Location = new Point(124, 52);
            prmCheckBoxUROV_BR0_PBKV.Name = "prmCheckBoxUROV_BR0_PBKV";
            prmCheckBoxUROV_BR0_PBKV.PrmName = "BR0";
            prmCheckBoxUROV_BR0_PBKV.RightToLeft = RightToLeft.No;
            prmCheckBoxUROV_BR0_PBKV.Size = new Size(29, 17);
            prmCheckBoxUROV_BR0_PBKV.TabIndex = 0;
            prmCheckBoxUROV_BR0_PBKV.Text = " ";
            prmCheckBoxUROV_BR0_PBKV.UseVisualStyleBackColor = true;
            prmCheckBoxUROV_BR0_PBKV.CheckedChanged += new EventHandler(prmCheckBox_CheckedChanged);
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(6, 77);
            label42.Name = "label42";
            label42.Size = new Size(53, 13);
            label42.TabIndex = 1;
            label42.Text = "Пуск по I";
            // 
            // prmCheckBoxUROV_BR0_PI
            // 
            prmCheckBoxUROV_BR0_PI.AutoSize = true;
            prmCheckBoxUROV_BR0_PI.Location = new Point(124, 76);
            prmCheckBoxUROV_BR0_PI.Name = "prmCheckBoxUROV_BR0_PI";
            prmCheckBoxUROV_BR0_PI.PrmName = "BR0";
            prmCheckBoxUROV_BR0_PI.RightToLeft = RightToLeft.No;
            prmCheckBoxUROV_BR0_PI.Size = new Size(29, 17);
            prmCheckBoxUROV_BR0_PI.TabIndex = 0;
            prmCheckBoxUROV_BR0_PI.Text = " ";
            prmCheckBoxUROV_BR0_PI.UseVisualStyleBackColor = true;
            prmCheckBoxUROV_BR0_PI.CheckedChanged += new EventHandler(prmCheckBox_CheckedChanged);
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(6, 26);
            label41.Name = "label41";
            label41.Size = new Size(62, 13);
            label41.TabIndex = 1;
            label41.Text = "Вкл. УРОВ";
            // 
            // prmCheckBoxUROV_BR0_PZASCH
            // 
            prmCheckBoxUROV_BR0_PZASCH.AutoSize = true;
            prmCheckBoxUROV_BR0_PZASCH.BitNumber = 2;
            prmCheckBoxUROV_BR0_PZASCH.Location = new Point(124, 29);
            prmCheckBoxUROV_BR0_PZASCH.Name = "prmCheckBoxUROV_BR0_PZASCH";
            prmCheckBoxUROV_BR0_PZASCH.PrmName = "BR0";
            prmCheckBoxUROV_BR0_PZASCH.RightToLeft = RightToLeft.No;
            prmCheckBoxUROV_BR0_PZASCH.Size = new Size(29, 17);
            prmCheckBoxUROV_BR0_PZASCH.TabIndex = 0;
            prmCheckBoxUROV_BR0_PZASCH.Text = " ";
        }
        #endregion

     
    }
}
