/*
 * Moves stage settings between the device memory tables and the form. reLoad clears dsMemory,
 * reads the selected stage's rows by key prefix, and then fills the panel for the selected zone
 * code: field by field for OZ, or generically through setData for the others. It also shows the KL
 * and blocking/acceleration assignments taken from dsMemoryDIRL and makes only that panel visible.
 * Zone and stage switches, form closing and refreshData all pass through a save-or-discard step
 * when isEdit is set, and saveData folds bit edits back into tblROM before writing the changed
 * rows. Closing after a failed read is deferred through fClose and the timer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.Ex.match;
using MONITOR_PRIROVIA_DZ.Devices;

namespace MONITOR_PRIROVIA_DZ.UST
{
    public partial class frmUst : Form, IRequeryForm, IEditData
    {
        /// <summary>
        /// Every input follows _info.onEdits. The OZ controls are set one by one. For the other
        /// panels, only direct children whose exact type is one of the five parameter controls are
        /// touched, so nested or derived controls are not reached.
        /// </summary>
        private void setEnabled()
        {
            groupBoxCopyTo.Enabled= _info.onEdits;
            buttonCopyTo.Enabled = _info.onEdits;

            comboBoxOZ_TDEF.Enabled = _info.onEdits;
            valueUpDownOZ_ISRB.Enabled = _info.onEdits;
            checkBoxOZ_BREG_NAPR.Enabled = _info.onEdits;
            valueUpDownOZ_FMCH.Enabled = _info.onEdits;
            valueUpDownOZ_FSHZ.Enabled = _info.onEdits;
            valueUpDownOZ_TSRB.Enabled = _info.onEdits;
            checkBoxOZ_BREG_AUSK.Enabled = _info.onEdits;
            valueUpDownOZ_TAVT.Enabled = _info.onEdits;
            valueUpDownOZ_TOPR.Enabled = _info.onEdits;
            comboBoxOZ_VMB.Enabled = _info.onEdits;
            valueUpDownOZ_UVMB.Enabled = _info.onEdits;
            comboBoxOZ_CHDZ.Enabled = _info.onEdits;
            valueUpDownOZ_ZSRB.Enabled = _info.onEdits;
            checkBoxOZ_BREG_BLNAGR.Enabled = _info.onEdits;
            valueUpDownOZ_ZN.Enabled = _info.onEdits;
            valueUpDownOZ_FN.Enabled = _info.onEdits;
            comboBoxOZ_BLKACH.Enabled = _info.onEdits;
            valueUpDownOZ_K.Enabled = _info.onEdits;
            valueUpDownOZ_XYVP.Enabled = _info.onEdits;
            valueUpDownOZ_RPR.Enabled = _info.onEdits;
            valueUpDownOZ_FPR.Enabled = _info.onEdits;
            checkBoxOZ_BREG_BL2GARM.Enabled = _info.onEdits;

            foreach (Control dPanel in dataPanels)
            {
                foreach (Control p in dPanel.Controls)
                {
                    if ((p.GetType() == typeof(ValueUpDown))
                        || (p.GetType() == typeof(PrmComboBox))
                        || (p.GetType() == typeof(PrmTextBox))
                        || (p.GetType() == typeof(PrmCheckBox))
                        || (p.GetType() == typeof(PrmOnOffBox))
                        )
                        if (p.Enabled != _info.onEdits) p.Enabled = _info.onEdits;
                }
            }

            // Without edit permission the bit list grid stays visible but becomes read-only.
            bitDataGridViewCheckBoxColumn.ReadOnly = !_info.onEdits;
        }
        
        /// <summary>
        /// Reacts to any property name by re-applying all enabled states.
        /// </summary>
        void info_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            setEnabled();
        }

        /// <summary>
        /// Replaces the first character with "$"; for example, "#UST_GRP1_OZ_STP1" becomes
        /// "$UST_GRP1_OZ_STP1".
        /// </summary>
        private string dMask(string mask)
        {
            return "$" + mask.Substring(1);
        }

        /// <summary>
        /// OZ_ZN and OZ_FN are keyed per group, for example "$UST_GRP1_OZ_ZN", which is why reLoad
        /// also reads the "$" + _mask rows for OZ. Every other name is keyed per stage: the
        /// selected stage key with "$", then "_", then the name.
        /// </summary>
        private dsMemory.tblROMRow GetRowData(string prm)
        {
            if ((prm == "OZ_ZN")||(prm == "OZ_FN"))
                return (dsMemory.tblROMRow)(dsMemory.Tables["tblROM"].Rows.Find("$" + _mask + prm));
            return (dsMemory.tblROMRow)(dsMemory.Tables["tblROM"].Rows.Find(dMask((string)comboBoxSt.SelectedValue) + "_" + prm));
        }

        /// <summary>
        /// Pending edits are dropped rather than saved before everything is read again.
        /// </summary>
        public void refreshData()
        {
            if (isEdit) OnCancelEditData();
            reLoadAll();
        }

        /// <summary>
        /// An empty caption hides both assignment boxes. In either case both labels are cleared,
        /// which findNaz depends on because it only appends to them. The argument is returned so
        /// callers can set the panel title in the same expression.
        /// </summary>
        private string setTextGroupBoxNaz(string txt = "")
        {
            if (txt == "")
            {
                groupBoxNazBL.Visible = false;
                groupBoxNazUSK.Visible = false;
            }
            else
            {
                groupBoxNazBL.Text = "Блокировка " + txt + " по:";
                groupBoxNazUSK.Text = "Оперативное ускорение " + txt + " по:";
                groupBoxNazBL.Visible = true;
                groupBoxNazUSK.Visible = true;
            }
            labelNazBL.Text = "";
            labelNazUSK.Text = "";
            return txt;
        }

        /// <summary>
        /// For each of the three slots, a non-empty text shows the box and lists the dsMemoryDIRL
        /// rows whose ID ends with that slot's mask. A first byte of 1 adds the four characters at
        /// offset 9 of the ID followed by " п.", and 2 adds them followed by " и."; other values
        /// are skipped. masks may be shorter than texts, because masks[i] is read only when
        /// texts[i] is non-empty.
        /// </summary>
        private void KLInf(string[] texts, string[] masks)
        {
            dsMemory.tblROMRow[] rows;
            for (int i = 0; i < 3; i++)
            {
                groupBoxKLInfs[i].Visible = texts[i] != "";
                if (groupBoxKLInfs[i].Visible)
                {
                    labelKLInfs[i].Text = "";
                    groupBoxKLInfs[i].Text = texts[i];
                    // In a DataTable filter, LIKE treats only * and % as wildcards, so the mask,
                    // including its underscores, is matched literally at the end of ID.
                    rows = (dsMemory.tblROMRow[])dsMemoryDIRL.Tables["tblROM"].Select("ID LIKE '*" + masks[i] + "'");

                    foreach (dsMemory.tblROMRow row in rows)
                    {
                        switch (row.data[0])
                        {
                            case 1:
                                if (labelKLInfs[i].Text != "") labelKLInfs[i].Text += ", ";
                                labelKLInfs[i].Text += row.ID.Substring(9, 4) + " п.";
                                break;
                            case 2:
                                if (labelKLInfs[i].Text != "") labelKLInfs[i].Text += ", ";
                                labelKLInfs[i].Text += row.ID.Substring(9, 4) + " и.";
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the blocking and acceleration labels for the zone-and-stage suffix maskZ.
        /// Byte-valued rows come first, with the same п./и. suffixes as KLInf. Then tblBitMap rows
        /// whose bit is set add just the four ID characters. setTextGroupBoxNaz must have cleared
        /// both labels beforehand.
        /// </summary>
        private void findNaz(string maskZ)
        {
            dsMemory.tblROMRow[] rows;

            rows = (dsMemory.tblROMRow[])dsMemoryDIRL.Tables["tblROM"].Select("ID LIKE '*_BL" + maskZ + "'");
            foreach (dsMemory.tblROMRow row1 in rows)
            {
                switch (row1.data[0])
                {
                    case 1:
                        if (labelNazBL.Text != "") labelNazBL.Text += ", ";
                        labelNazBL.Text += row1.ID.Substring(9, 4) + " п.";
                        break;
                    case 2:
                        if (labelNazBL.Text != "") labelNazBL.Text += ", ";
                        labelNazBL.Text += row1.ID.Substring(9, 4) + " и.";
                        break;
                }
            }

            rows = (dsMemory.tblROMRow[])dsMemoryDIRL.Tables["tblROM"].Select("ID LIKE '*_USK" + maskZ + "'");
            foreach (dsMemory.tblROMRow row1 in rows)
            {
                switch (row1.data[0])
                {
                    case 1:
                        if (labelNazUSK.Text != "") labelNazUSK.Text += ", ";
                        labelNazUSK.Text += row1.ID.Substring(9, 4) + " п.";
                        break;
                    case 2:
                        if (labelNazUSK.Text != "") labelNazUSK.Text += ", ";
                        labelNazUSK.Text += row1.ID.Substring(9, 4) + " и.";
                        break;
                }
            }

            dsMemory.tblBitMapRow[] rows1;

            // Bit rows are matched on IDbit, but the text shown is taken from their ID.
            rows1 = (dsMemory.tblBitMapRow[])dsMemoryDIRL.Tables["tblBitMap"].Select("IDbit LIKE '*_BL" + maskZ + "'");
            foreach (dsMemory.tblBitMapRow row1 in rows1)
            {
                if (row1.bit)
                {
                    if (labelNazBL.Text != "") labelNazBL.Text += ", ";
                    labelNazBL.Text += row1.ID.Substring(9, 4);
                }
            }

            rows1 = (dsMemory.tblBitMapRow[])dsMemoryDIRL.Tables["tblBitMap"].Select("IDbit LIKE '*_USK" + maskZ + "'");
            foreach (dsMemory.tblBitMapRow row1 in rows1)
            {
                if (row1.bit)
                {
                    if (labelNazUSK.Text != "") labelNazUSK.Text += ", ";
                    labelNazUSK.Text += row1.ID.Substring(9, 4);
                }
            }
        }

        /// <summary>
        /// Only direct children of the container are visited, and their types must match exactly. A
        /// ValueUpDown is loaded only if IntPart or Fraction is above zero and it has a PrmName.
        /// </summary>
        private void setData(Control controsContainer)
        {
            foreach (Control c in controsContainer.Controls)
            {
                if (c.GetType() == typeof(ValueUpDown))
                {
                    ValueUpDown vud = (ValueUpDown)c;
                    if ((vud.IntPart > 0) || (vud.Fraction > 0))
                        if (vud.PrmName != "") vud.setValue(GetRowData(vud.PrmName).data, 0);
                }
                else if (c.GetType() == typeof(PrmComboBox))
                {
                    PrmComboBox cb = (PrmComboBox)c;
                    if (cb.PrmName != "")
                    {
                        // A combo whose list has no item for the stored first byte ends with
                        // SelectedIndex -1 and shows strErr.
                        cb.SelectedValue = GetRowData(cb.PrmName).data[0];
                        if (cb.SelectedIndex == -1) cb.Text = strErr;
                    }
                }
                else if (c.GetType() == typeof(PrmCheckBox))
                {
                    PrmCheckBox cb = (PrmCheckBox)c;
                    if (cb.PrmName != "")
                    {
                        // Check boxes and on/off boxes take the state returned by dec2bin.bit for
                        // the row's bytes and their own BitNumber.
                        cb.Checked = dec2bin.bit(GetRowData(cb.PrmName).data, cb.BitNumber, 0);
                    }
                }
                else if (c.GetType() == typeof(PrmOnOffBox))
                {
                    PrmOnOffBox cb = (PrmOnOffBox)c;
                    if (cb.PrmName != "")
                    {
                        cb.Checked = dec2bin.bit(GetRowData(cb.PrmName).data, cb.BitNumber, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Hides every other data panel and shows the given one; null hides them all. Visible is
        /// checked first so panels that need no change are not set again.
        /// </summary>
        private void visibleDataPanel(Control DataPanel)
        {
            foreach (Control c in dataPanels)
                if (c != DataPanel)
                    if (c.Visible) c.Visible = false;

            if ((DataPanel != null) && (!DataPanel.Visible)) DataPanel.Visible = true;
        }

        /// <summary>
        /// fUserEdit stays false while the controls are filled and becomes true only at the end of
        /// a known zone branch. Early returns and the unknown-zone branch leave it false.
        /// </summary>
        private void reLoad()
        {
            fUserEdit = false;
            setCopyTo();
            // Both tables are cleared and accepted so that rows from the previous stage do not
            // remain as pending updates for saveData.
            dsMemory.Tables["tblBitMap"].Clear();
            dsMemory.Tables["tblBitMap"].AcceptChanges();
            dsMemory.Tables["tblROM"].Clear();
            dsMemory.Tables["tblROM"].AcceptChanges();

            dsMemory.tblROMDataTable tbl = new dsMemory.tblROMDataTable();
            // This read goes into a local table rather than dsMemory. Unlike the reads in
            // reLoadAll, a missing parameter here throws after the message.
            if (!readerRom.ReadData(tbl, "$CNF_CST_GYST", 1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры $CNF_CST_GYST... Дальнейшая работа невозможна.", this.Text);
                throw new InvalidOperationException("В карте памяти отсутствуют параметры $CNF_CST_GYST");
            }
            if (!readerRom.IsReadOK) return;
            dGyst = ((byte[])tbl.Rows.Find("$CNF_CST_GYST")["data"])[0];

            string Z = (string)comboBoxZ.SelectedValue;

            // Reads every row whose key starts with the stage key followed by "_".
            if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], dMask((string)comboBoxSt.SelectedValue) + "_", -1))
            {
                MessageBox.Show(this, "В карте памяти отсутствуют параметры " + dMask((string)comboBoxSt.SelectedValue) + "... Дальнейшая работа невозможна.", this.Text);
                throw new InvalidOperationException("В карте памяти отсутствуют параметры " + dMask((string)comboBoxSt.SelectedValue));
            }
            if (!readerRom.IsReadOK) return;

            if (Z == "OZ")
            {
                if (groupBoxBitList.Visible) groupBoxBitList.Visible = false;
                // 16 is the length of "#UST_GRP1_OZ_STP" for a one-character group, so nn is
                // whatever follows that prefix in the selected key. The other zones use the length
                // of their own prefix, for example 17 for ZNZ and 18 for ACHR.
                string nn = ((string)comboBoxSt.SelectedValue).Substring(16);
                groupBoxOZ.Text = setTextGroupBoxNaz(comboBoxZ.Text.Trim() + " " + nn + "-" + nGroup);
                string[] texts = { "Назнач. KL на пуск " + groupBoxOZ.Text, "KL на раб. ускорения " + groupBoxOZ.Text, "KL на работу " + groupBoxOZ.Text };
                string[] masks = { "_FIZRL_PSK" + Z + nn, "_FIZRL_RABU" + Z + nn, "_FIZRL_RAB" + Z + nn };
                KLInf(texts, masks);
                findNaz(Z + nn);
                // Group-wide rows that GetRowData needs for OZ_ZN and OZ_FN below.
                if (!readerRom.ReadData((dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"], "$" + _mask, 2))
                {
                    MessageBox.Show(this, "В карте памяти отсутствуют параметры $" + _mask + "... Дальнейшая работа невозможна.", this.Text);
                    throw new InvalidOperationException("В карте памяти отсутствуют параметры $" + _mask);
                }
                if (!readerRom.IsReadOK) return;

                comboBoxOZ_TDEF.SelectedValue = GetRowData("TDEF").data[0];
                if (comboBoxOZ_TDEF.SelectedIndex == -1) comboBoxOZ_TDEF.Text = strErr;
                // Each converted value is rounded to the control's DecimalPlaces before it is
                // assigned.
                valueUpDownOZ_ISRB.Value = decimal.Round(dec2bin.to10(GetRowData("ISRB").data, 1, 1, 0), valueUpDownOZ_ISRB.DecimalPlaces);
                // BREG holds four OZ flags: bit 0 NAPR, bit 1 BLNAGR, bit 2 BL2GARM and bit 3
                // AUSK.
                checkBoxOZ_BREG_NAPR.Checked = dec2bin.bit(GetRowData("BREG").data, 0, 0);
                valueUpDownOZ_FMCH.Value = decimal.Round(dec2bin.to10(GetRowData("FMCH").data, 2, 0, 0), valueUpDownOZ_FMCH.DecimalPlaces);
                valueUpDownOZ_FSHZ.Value = decimal.Round(dec2bin.to10(GetRowData("FSHZ").data, 1, 0, 0), valueUpDownOZ_FSHZ.DecimalPlaces);
                // Times are divided by 1000, so a converted 1500 is shown as 1.5.
                valueUpDownOZ_TSRB.Value = decimal.Round(dec2bin.to10(GetRowData("TSRB").data, 2, 0, 0) / 1000, valueUpDownOZ_TSRB.DecimalPlaces);
                checkBoxOZ_BREG_AUSK.Checked = dec2bin.bit(GetRowData("BREG").data, 3, 0);
                valueUpDownOZ_TAVT.Value = decimal.Round(dec2bin.to10(GetRowData("TAVT").data, 2, 0, 0) / 1000, valueUpDownOZ_TAVT.DecimalPlaces);
                valueUpDownOZ_TOPR.Value = decimal.Round(dec2bin.to10(GetRowData("TOPR").data, 2, 0, 0) / 1000, valueUpDownOZ_TOPR.DecimalPlaces);
                comboBoxOZ_VMB.SelectedValue = GetRowData("VMB").data[0];
                if (comboBoxOZ_VMB.SelectedIndex == -1) comboBoxOZ_VMB.Text = strErr;
                valueUpDownOZ_UVMB.Value = decimal.Round(dec2bin.to10(GetRowData("UVMB").data, 1, 1, 0), valueUpDownOZ_UVMB.DecimalPlaces);
                comboBoxOZ_CHDZ.SelectedValue = GetRowData("CHDZ").data[0];
                if (comboBoxOZ_CHDZ.SelectedIndex == -1) comboBoxOZ_CHDZ.Text = strErr;
                valueUpDownOZ_ZSRB.Value = decimal.Round(dec2bin.to10(GetRowData("ZSRB").data, 2, 1, 0), valueUpDownOZ_ZSRB.DecimalPlaces);
                checkBoxOZ_BREG_BLNAGR.Checked = dec2bin.bit(GetRowData("BREG").data, 1, 0);
                checkBoxOZ_BREG_BL2GARM.Checked = dec2bin.bit(GetRowData("BREG").data, 2, 0);
                valueUpDownOZ_ZN.Value = decimal.Round(dec2bin.to10(GetRowData("OZ_ZN").data, 2, 1, 0), valueUpDownOZ_ZN.DecimalPlaces);
                valueUpDownOZ_FN.Value = decimal.Round(dec2bin.to10(GetRowData("OZ_FN").data, 1, 0, 0), valueUpDownOZ_FN.DecimalPlaces);
                comboBoxOZ_BLKACH.SelectedValue = GetRowData("BLKACH").data[0];
                if (comboBoxOZ_BLKACH.SelectedIndex == -1) comboBoxOZ_BLKACH.Text = strErr;
                valueUpDownOZ_K.Value = decimal.Round(dec2bin.to10(GetRowData("K").data, 1, 1, 0), valueUpDownOZ_K.DecimalPlaces);
                valueUpDownOZ_XYVP.Value = decimal.Round(dec2bin.to10(GetRowData("XYVP").data, 2, 1, 0), valueUpDownOZ_XYVP.DecimalPlaces);
                valueUpDownOZ_RPR.Value = decimal.Round(dec2bin.to10(GetRowData("RPR").data, 2, 1, 0), valueUpDownOZ_RPR.DecimalPlaces);
                valueUpDownOZ_FPR.Value = decimal.Round(dec2bin.to10(GetRowData("FPR").data, 1, 0, 0), valueUpDownOZ_FPR.DecimalPlaces);

                // These calls run only after every OZ value has been assigned.
                propertysOzVisible();
                visibleDataPanel(groupBoxOZ);
                gPanelChart.Refresh();

                if (!groupBoxCapt.Visible) groupBoxCapt.Visible = true;
            }
            else if (Z == "ZNZ")
            {
                if (groupBoxBitList.Visible) groupBoxBitList.Visible = false;
                string nn = ((string)comboBoxSt.SelectedValue).Substring(17);
                groupBoxZNZ.Text = setTextGroupBoxNaz(comboBoxZ.Text.Trim() + " " + nn + "-" + nGroup);
                string[] texts = { "Назнач. KL на пуск " + groupBoxZNZ.Text, "KL на раб. ускорения " + groupBoxZNZ.Text, "KL на работу " + groupBoxZNZ.Text };
                string[] masks = { "_FIZRL_PSK" + Z + nn, "_FIZRL_RABU" + Z + nn, "_FIZRL_RAB" + Z + nn };    
                
                KLInf(texts, masks);
                findNaz(Z + nn);
                setData(groupBoxZNZ);
                visibleDataPanel(groupBoxZNZ);

                propertysZnzVisible();
                gPanelChart.Refresh();

                if (!groupBoxCapt.Visible) groupBoxCapt.Visible = true;
            }
            else if (Z == "OBR")
            {
                if (groupBoxBitList.Visible) groupBoxBitList.Visible = false;
                string nn = ((string)comboBoxSt.SelectedValue).Substring(17);
                groupBoxOBR.Text = setTextGroupBoxNaz(comboBoxZ.Text.Trim() + " " + nn + "-" + nGroup);
                string[] texts = { "Назнач. KL на пуск " + groupBoxOBR.Text, "KL на раб. ускорения " + groupBoxOBR.Text, "KL на работу " + groupBoxOBR.Text };
                string[] masks = { "_FIZRL_PSK" + Z + nn, "_FIZRL_RABU" + Z + nn, "_FIZRL_RAB" + Z + nn };
                KLInf(texts, masks);
                findNaz(Z + nn);
                setData(groupBoxOBR);
                visibleDataPanel(groupBoxOBR);
                if (groupBoxCapt.Visible) groupBoxCapt.Visible = false;
            }
            else if (Z == "ZN")
            {
                if (groupBoxBitList.Visible) groupBoxBitList.Visible = false;
                string nn = ((string)comboBoxSt.SelectedValue).Substring(16);
                groupBoxZN.Text = setTextGroupBoxNaz(comboBoxZ.Text.Trim() + " " + nn + "-" + nGroup);
                string[] texts = { "Назнач. KL на пуск " + groupBoxZN.Text, "KL на раб. ускорения " + groupBoxZN.Text, "KL на работу " + groupBoxZN.Text };
                string[] masks = { "_FIZRL_PSK" + Z + nn, "_FIZRL_RABU" + Z + nn, "_FIZRL_RAB" + Z + nn };
                KLInf(texts, masks);
                findNaz(Z + nn);
                setData(groupBoxZN);
                visibleDataPanel(groupBoxZN);
                if (groupBoxCapt.Visible) groupBoxCapt.Visible = false;
            }
            else if (Z == "DF")
            {
                if (groupBoxBitList.Visible) groupBoxBitList.Visible = false;
                string nn = ((string)comboBoxSt.SelectedValue).Substring(16);
                // DF and UROV have no blocking or acceleration boxes: the title is set directly,
                // and setTextGroupBoxNaz() with no argument hides both boxes.
                groupBoxDF.Text = comboBoxZ.Text.Trim() + " " + nn + "-" + nGroup;
                // There are two masks for three texts; the empty third text stops KLInf from
                // reading masks[2].
                string[] texts = { "Назнач. KL на пуск " + groupBoxDF.Text, "KL на работу " + groupBoxDF.Text, "" };
                string[] masks = { "_FIZRL_PSK" + Z + nn, "_FIZRL_RAB" + Z + nn };
                KLInf(texts, masks);
                setTextGroupBoxNaz();
                setData(groupBoxDF);
                visibleDataPanel(groupBoxDF);
                if (groupBoxCapt.Visible) groupBoxCapt.Visible = false;

                // With mnemonics on, "&&" shows a single & in a Label, so the label reads =1 or &
                // depending on the ANOR box loaded just above.
                if (prmOnOffBoxBR1_ANOR.Checked)
                    labelLO.Text = "=1";
                else
                    labelLO.Text = "&&";
            }
            else if (Z == "ACHR")
            {
                if (groupBoxBitList.Visible) groupBoxBitList.Visible = false;

                string nn = ((string)comboBoxSt.SelectedValue).Substring(18);
                groupBoxACHR.Text = setTextGroupBoxNaz(comboBoxZ.Text.Trim() + " " + nn + "-" + nGroup);
                string[] texts = { "Назнач. KL на работу АЧР", "Назнач. KL на работу ЧАПВ", "" };
                string[] masks = { "_FIZRL_ACHR" + nn, "_FIZRL_CAPV" + nn };
                KLInf(texts, masks);
                findNaz(Z + nn);
                setData(groupBoxACHR);
                visibleDataPanel(groupBoxACHR);
                if (groupBoxCapt.Visible) groupBoxCapt.Visible = false;
            }
            else if (Z == "APV")
            {
                // APV and UROV show the bit list, so tblBitMap is rebuilt from the stage rows that
                // were just read.
                if (!groupBoxBitList.Visible) groupBoxBitList.Visible = true;
                groupBoxBitList.Text = "Условие пуска";
                ((dsMemory.tblBitMapDataTable)dsMemory.Tables["tblBitMap"]).Load(dsMemory.Tables["tblROM"], 0);

                string nn = ((string)comboBoxSt.SelectedValue).Substring(17);
                groupBoxAPV.Text = setTextGroupBoxNaz(comboBoxZ.Text.Trim() + " " + nn + "-" + nGroup);
                string[] texts = { "Назнач. KL на работу АПВ", "", "" };
                string[] masks = { "_FIZRL_APV" + nn };
                KLInf(texts, masks);
                findNaz(Z + nn);
                setData(groupBoxAPV);
                visibleDataPanel(groupBoxAPV);
                if (groupBoxCapt.Visible) groupBoxCapt.Visible = false;
            }
            else if (Z == "UROV")
            {
                if (!groupBoxBitList.Visible) groupBoxBitList.Visible = true;
                groupBoxBitList.Text = "Пуск от защит";
                ((dsMemory.tblBitMapDataTable)dsMemory.Tables["tblBitMap"]).Load(dsMemory.Tables["tblROM"], 0);

                string nn = ((string)comboBoxSt.SelectedValue).Substring(18);
                groupBoxUROV.Text = comboBoxZ.Text.Trim() + " " + nn + "-" + nGroup;
                string[] texts = { "Назнач. KL на работу УРОВ", "", "" };
                string[] masks = { "_FIZRL_UROV" + nn };
                KLInf(texts, masks);
                setTextGroupBoxNaz();
                setData(groupBoxUROV);
                visibleDataPanel(groupBoxUROV);
                if (groupBoxCapt.Visible) groupBoxCapt.Visible = false;
            }
            else
            {
                // Unknown zone code: every panel and assignment box is hidden, and fUserEdit stays
                // false.
                if (groupBoxBitList.Visible) groupBoxBitList.Visible = false;
                setTextGroupBoxNaz();
                visibleDataPanel(null);
                return;
            }

            fUserEdit = true;
        }
        
        /// <summary>
        /// When fClose is set the prompt is skipped. Otherwise Yes saves, No discards and Cancel
        /// keeps the form open. Both flags then drop so that no handler reloads while the form
        /// closes.
        /// </summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!fClose)
                if (isEdit)
                {
                    DialogResult result = MessageBox.Show(this, strWasSave, this.Text,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                        saveData();
                    else if (result == DialogResult.No)
                        OnCancelEditData();
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            fInitOK = false;
            fUserEdit = false;
        }
        /// <summary>
        /// A broken read does not close the form directly; fClose and the timer close it on the
        /// next tick once a handle exists.
        /// </summary>
        private void readerRom_BreakReadData(object sender, EventArgs e)
        {
            fClose = true;
            timer.Start();
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            if (fClose)
                if (IsHandleCreated)
                {
                    timer.Stop();
                    Close();
                }
        }

        /// <summary>
        /// Marks the request as handled when any of the four components synced.
        /// </summary>
        private void this_RequerySF(object sender, RequerySfEventArgs e)
        {
            if (Requery(e.Info.Update, e.Info.UpdateAll)) e.Info.IsRequery = true;
        }
        /// <summary>
        /// Each sync is a separate if, so all four run every time, and the result is true if any of
        /// them returned true.
        /// </summary>
        public bool Requery(bool update, bool updateAll)
        {
            bool ok = false;
            if (readerRom.sync()) ok = true;
            if (writerRom.sync()) ok = true;
            if (readerRomCopy.sync()) ok = true;
            if (writerRomCopy.sync()) ok = true;
            return ok;
        }
        public bool isRequery()
        {
            return true;
        }

        /// <summary>
        /// When a write completes, tblROM changes are accepted so the rows lose their modified
        /// state.
        /// </summary>
        private void writerRom_EndWrite(object sender, EventArgs e)
        {
            dsMemory.Tables["tblROM"].AcceptChanges();
        }
        /// <summary>
        /// tblBitMap edits are accepted and written into their parent tblROM rows first. Only then
        /// are the rows with onUpdate = True passed to writerRom. OnSaveData clears isEdit right
        /// after the WriteData call.
        /// </summary>
        public void saveData()
        {
            OnStartSaveData();

            dsMemory.Tables["tblBitMap"].AcceptChanges();

            ((dsMemory.tblBitMapDataTable)dsMemory.Tables["tblBitMap"]).UpdateParent(dsMemory.Tables["tblROM"]);

            writerRom.WriteData((dsMemory.tblROMRow[])dsMemory.Tables["tblROM"].Select("onUpdate = True"), true, true, true);

            OnSaveData();
        }
        private void buttonSave_Click(object sender, EventArgs e)
        {
            saveData();
        }
        /// <summary>
        /// Ignored until reLoadAll has finished. With unsaved edits the user may save, discard or
        /// cancel. Cancel restores _zIndex with fInitOK cleared, so the event that this raises
        /// again returns early.
        /// </summary>
        private void comboBoxZ_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fInitOK)
            {
                if (comboBoxZ.SelectedIndex > -1)
                {
                    if (isEdit)
                    {
                        DialogResult result = MessageBox.Show(this, strWasSave, this.Text,
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        if (result == DialogResult.Yes)
                            saveData();
                        else if (result == DialogResult.No)
                            OnCancelEditData();
                        else
                        {
                            fInitOK = false;
                            comboBoxZ.SelectedIndex = _zIndex;
                            fInitOK = true;
                            return;
                        }
                    }
                    // Rebinding replaces comboBoxSt's list, which can raise its
                    // SelectedIndexChanged; with fInitOK false that handler does nothing, and the
                    // new stage index is recorded afterwards.
                    fInitOK = false;
                    setDataSourceSt();
                    fInitOK = true;
                    _stIndex = comboBoxSt.SelectedIndex;
                }
                _zIndex = comboBoxZ.SelectedIndex;
                reLoad();
            }
        }
        /// <summary>
        /// Same prompt as the zone handler, but Cancel restores _stIndex. A -1 index skips the
        /// prompt but still records -1 and reloads.
        /// </summary>
        private void comboBoxSt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fInitOK)
            {
                if (comboBoxSt.SelectedIndex > -1)
                {
                    if (isEdit)
                    {
                        DialogResult result = MessageBox.Show(this, strWasSave, this.Text,
                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        if (result == DialogResult.Yes)
                            saveData();
                        else if (result == DialogResult.No)
                            OnCancelEditData();
                        else
                        {
                            fInitOK = false;
                            comboBoxSt.SelectedIndex = _stIndex;
                            fInitOK = true;
                            return;
                        }
                    }
                }
                _stIndex = comboBoxSt.SelectedIndex;
                reLoad();
            }
        }
    }

}
