/*
 * Partial form logic for editing the settings groups and steps held in a device memory table,
 * copying them to other groups or steps, and keeping one zone's parameter panels and chart in step
 * with user input. Every edit handler works only while fUserEdit is set: it looks up a row by its
 * parameter key through GetRowData, changes its bytes inside BeginEdit/EndEdit, sets onUpdate and
 * calls OnEditData. Copying rebuilds rows under a new key prefix and hands them to writerRomCopy,
 * bracketed by OnStartSaveData and OnSaveData. The copy selectors are rebuilt with fSetCopyTo
 * cleared, so their own change handlers stay idle during the rebuild.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.Ex.match;

namespace MONITOR_PRIROVIA_DZ.UST
{
    public partial class frmUst : Form,IRequeryForm,IEditData
    {
        /// <summary>
        /// Rebuilds the target-group list for copying and then the target-step list. fSetCopyTo is
        /// false for the whole rebuild, so radioButtonAll_CheckedChanged and
        /// comboBoxCopyToGr_SelectedIndexChanged do nothing while the binding sources change.
        /// </summary>
        private void setCopyTo()
        {
            fSetCopyTo = false;

            Devices.dsTemp ds = new Devices.dsTemp();

            // The source radio button is captioned with the current step and zone texts.
            radioButtonSt.Text = comboBoxSt.Text + " " + comboBoxZ.Text;

            bindingSourceStCopyTo.DataSource = null;
            // In whole-group mode the step selector is hidden and the current group is left out,
            // because a group cannot be copied onto itself. For example, with nGroup "3" the list
            // holds 1, 2, 4, 5 and 6.
            if (radioButtonAll.Checked)
            {
                labelCopyTo1.Visible = false;
                comboBoxCopyToSt.Visible = false;

                string strGr;
                // Groups are numbered 1 to 6 and compared as strings against nGroup.
                for (int g = 1; g < 7; g++)
                {
                    strGr = g.ToString();
                    if (strGr != nGroup)
                    {
                        DataRow newRow = ds.Tables["tblList"].NewRow();
                        newRow["item"] = strGr;
                        newRow["txt"] = " " + strGr;
                        ds.Tables["tblList"].Rows.Add(newRow);
                    }
                }
            }
            else
            {
                // In single-step mode all six groups are offered. The current group stays in the
                // list because setCopyToSt removes only the step being edited from it.
                labelCopyTo1.Visible = true;
                comboBoxCopyToSt.Visible = true;

                string strGr;
                for (int g = 1; g < 7; g++)
                {
                    strGr = g.ToString();
                    DataRow newRow = ds.Tables["tblList"].NewRow();
                    newRow["item"] = strGr;
                    newRow["txt"] = " " + strGr;
                    ds.Tables["tblList"].Rows.Add(newRow);
                }
            }

            bindingSourceGr.DataSource = ds;
            comboBoxCopyToGr.SelectedIndex = bindingSourceGr.Position; // Mono leaves the combo unselected when its list is replaced
            // The step list depends on the group just selected, so it has to be rebuilt after the
            // group list.
            setCopyToSt();
            fSetCopyTo = true;
        }

        /// <summary>
        /// Fills the target-step list from the configuration map, but only in single-step mode. The
        /// lookup key joins the group and zone values: group 2 with zone OZ gives
        /// "#UST_GRP2_OZ_STP".
        /// </summary>
        private void setCopyToSt()
        {
            if (!radioButtonAll.Checked)
            {
                map.ItemMap[] romitems = curConfig.map.getItems(new string[] { "#UST_GRP" + comboBoxCopyToGr.SelectedValue + "_" + comboBoxZ.SelectedValue + "_STP" });
                bindingSourceStCopyTo.DataSource = null;
                // When the target group is the current group, the list is one entry shorter than
                // the map result. Every item whose ID differs from the edited step's value is
                // copied across in order.
                if ((string)comboBoxCopyToGr.SelectedValue == nGroup)
                {
                    // исключаем редактируемую ступень из списка копирования
                    map.ItemMap[] emap = new map.ItemMap[romitems.Length - 1];
                    string strSt = (string)comboBoxSt.SelectedValue;
                    int cnt = 0;
                    for (int i = 0; i < romitems.Length; i++)
                    {
                        if (romitems[i].ID != strSt)
                        {
                            emap[cnt] = romitems[i];
                            cnt++;
                        }
                    }
                    bindingSourceStCopyTo.DataSource = emap;
                }
                else
                    bindingSourceStCopyTo.DataSource = romitems;
                comboBoxCopyToSt.SelectedIndex = bindingSourceStCopyTo.Position; // Mono leaves the combo unselected when its list is replaced
            }
        }

        /// <summary>
        /// Rebuilds the copy selectors when the mode changes, but only after initialisation and
        /// outside a rebuild already in progress.
        /// </summary>
        private void radioButtonAll_CheckedChanged(object sender, EventArgs e)
        {
            if (fInitOK && fSetCopyTo) setCopyTo();
        }        
        
        /// <summary>
        /// Same guards as the mode handler; a group change only refreshes the step list.
        /// </summary>
        private void comboBoxCopyToGr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fInitOK && fSetCopyTo) setCopyToSt();
        }

        /// <summary>
        /// Raised after a copy into a group other than the current one. Subscribers receive the
        /// target group value.
        /// </summary>
        internal event EventHandler<CopyDataEventArgs> CopyData;
        private void OnCopyData(string nGroup)
        {
            if (CopyData != null) CopyData(this, new CopyDataEventArgs(nGroup));
        }   

        /// <summary>
        /// Copies settings to another group or step on the device. Unsaved edits are first written
        /// through saveData, after the user confirms. The copy stops if that write does not report
        /// success, so the copy never starts from data that differs from the device.
        /// </summary>
        private void buttonCopyTo_Click(object sender, EventArgs e)
        {
            if (isEdit)
            {
                if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство.\nДо начала копирования текущие изменения будут записаны в устройство?", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

                saveData();
                if (!writerRom.IsWriteOK) return;
            }

            string strQuestion;
            // The confirmation text names the target group, and in single-step mode also the
            // target step.
            if (radioButtonAll.Checked)
            {
                strQuestion ="Выставить настройки группы уставок " + comboBoxCopyToGr.Text + " аналогично группе " + nGroup+"?";
            }
            else
            {
                strQuestion = "Выставить настройки уставок группa " + comboBoxCopyToGr.Text 
                    + ", " + labelCopyTo1.Text + ", " + comboBoxCopyToSt.Text  
                    + " аналогично текущим настройкам?";
             }

            if (MessageBox.Show(this, strQuestion, this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
 
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Whole-group copy reads the current group's rows from the device into a new table,
            // using the "$UST_GRP<n>_" prefix as the filter. CopyRows then renames that prefix to
            // the target group's prefix.
            if (radioButtonAll.Checked)
            {
                // Копирование устоек 
                dsMemory.tblROMDataTable tblRom =new dsMemory.tblROMDataTable();
                string strFilter="$UST_GRP" + nGroup + "_";
                readerRomCopy.ReadData(tblRom, strFilter, -1);

                // If the read fails, the cursor is restored before leaving, because the normal
                // restore at the end is skipped.
                if (!readerRomCopy.IsReadOK)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                romCopyRows = tblRom.CopyRows(strFilter, "$UST_GRP" + comboBoxCopyToGr.SelectedValue + "_");
            }
            else
            {
                // Копирование настроек 
                dsMemory.tblROMDataTable tblRom = (dsMemory.tblROMDataTable)dsMemory.Tables["tblROM"];

                romCopyRows = tblRom.CopyRows(dMask((string)comboBoxSt.SelectedValue) + "_", dMask((string)comboBoxCopyToSt.SelectedValue) + "_");

                // For zone OZ copied into another group, the two rows OZ_ZN and OZ_FN are appended
                // by hand. Their keys hold only the group and zone, so a step-prefix copy does not
                // pick them up. For example, copying from group 1 to group 3 stores the data of
                // "$UST_GRP1_OZ_ZN" in a new row keyed "$UST_GRP3_OZ_ZN".
                if ((string)comboBoxZ.SelectedValue == "OZ")
                {
                    if (nGroup != (string)comboBoxCopyToGr.SelectedValue)
                    {
                        // добавляем строки
                        int index=romCopyRows.Length;
                        Array.Resize<dsMemory.tblROMRow>(ref romCopyRows, index+2);
                        // New rows come from tblRom's row factory and are marked onUpdate, so the
                        // writer handles them along with the renamed rows.
                        romCopyRows[index] = tblRom.NewtblROMRow();
                        dsMemory.tblROMRow row = (dsMemory.tblROMRow)tblRom.Rows.Find("$UST_GRP" + nGroup + "_OZ_ZN");
                        romCopyRows[index].ID = "$UST_GRP" + comboBoxCopyToGr.SelectedValue + "_OZ_ZN";
                        romCopyRows[index].data = row.data;
                        romCopyRows[index].onUpdate = true;

                        romCopyRows[index + 1] = tblRom.NewtblROMRow();
                        row = (dsMemory.tblROMRow)tblRom.Rows.Find("$UST_GRP" + nGroup + "_OZ_FN");
                        romCopyRows[index + 1].ID = "$UST_GRP" + comboBoxCopyToGr.SelectedValue + "_OZ_FN";
                        romCopyRows[index + 1].data = row.data;
                        romCopyRows[index + 1].onUpdate = true;
                    }
                }
            }
            
            // OnStartSaveData and OnSaveData bracket the device write of the copied rows.
            OnStartSaveData();
            writerRomCopy.WriteData(romCopyRows, true, true, true);
            OnSaveData();

            // A copy within the current group changes nothing the caller tracks for other groups,
            // so CopyData is raised only when the target group differs.
            if (nGroup != (string)comboBoxCopyToGr.SelectedValue) OnCopyData((string)comboBoxCopyToGr.SelectedValue); // Если Гр не текущаяя, обновить синхронизацию

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        #region ОЗ

        /// <summary>
        /// Repaints the chart, then picks which OZ parameter panels are shown, and in what order,
        /// from the selected TDEF value. Each set call pairs a panel with a numbered label. When
        /// TDEF has no selection or an unlisted value, off is called instead.
        /// </summary>
        private void propertysOzVisible()
        {
            gPanelChart.Refresh();

            if (comboBoxOZ_TDEF.SelectedIndex < 0)
            {
                pnOz.off();
            }
            else
            {
                byte index = (byte)comboBoxOZ_TDEF.SelectedValue;
                switch (index)
                {
                    // Value 1 shows eleven panels, labelled lbOZ_01 to lbOZ_11.
                    case 1:	// Двигатель
                        pnOz
                        .set(pnOZ_ISRB, lbOZ_01)
                        .set(pnOZ_BREG_NAPR, lbOZ_02)
                        .set(pnOZ_FMCH, lbOZ_03)
                        .set(pnOZ_FSHZ, lbOZ_04)
                        .set(pnOZ_TSRB, lbOZ_05)
                        .set(pnOZ_BREG_AUSK, lbOZ_06)
                        .set(pnOZ_TAVT, lbOZ_07)
                        .set(pnOZ_TOPR, lbOZ_08)
                        .set(pnOZ_BREG_BL2GARM, lbOZ_09)
                        .set(pnOZ_VMB, lbOZ_10)
                        .set(pnOZ_UVMB, lbOZ_11)
                        .end();
                        break;

                    // Values 2, 3 and 4 share one layout. The CHDZ panel always comes first, and
                    // the rest depends on the CHDZ selection. With no CHDZ selection only the CHDZ
                    // panel is set before end.
                    case 2:	// Направление: прямое
                    case 3:	// Направление: обратное
                    case 4: // Двигатель - направление тока
                        pnOz
                        .set(pnOZ_CHDZ, lbOZ_01);
                        if (comboBoxOZ_CHDZ.SelectedIndex > -1)
                        {
                            index = (byte)comboBoxOZ_CHDZ.SelectedValue;
                            switch (index)
                            {
                                // CHDZ value 1 fills labels 02 to 13 and then lb14 for the ISRB
                                // panel.
                                case 1: // Мщность
                                    pnOz
                                    .set(pnOZ_ZSRB, lbOZ_02)
                                    .set(pnOZ_BREG_NAPR, lbOZ_03)
                                    .set(pnOZ_FMCH, lbOZ_04)
                                    .set(pnOZ_FSHZ, lbOZ_05)
                                    .set(pnOZ_TSRB, lbOZ_06)
                                    .set(pnOZ_BREG_AUSK, lbOZ_07)
                                    .set(pnOZ_TAVT, lbOZ_08)
                                    .set(pnOZ_TOPR, lbOZ_09)
                                    .set(pnOZ_BREG_BLNAGR, lbOZ_10)
                                    .set(pnOZ_OZ_ZN, lbOZ_11)
                                    .set(pnOZ_OZ_FN, lbOZ_12)
                                    .set(pnOZ_BLKACH, lbOZ_13)
                                    .set(pnOZ_ISRB, lb14);
                                    break;

                                // CHDZ value 2 replaces FSHZ and BREG_NAPR with K, so it ends at
                                // lbOZ_13.
                                case 2:	// Ток
                                    pnOz
                                    .set(pnOZ_ZSRB, lbOZ_02)
                                    .set(pnOZ_FMCH, lbOZ_03)
                                    .set(pnOZ_K, lbOZ_04)
                                    .set(pnOZ_TSRB, lbOZ_05)
                                    .set(pnOZ_BREG_AUSK, lbOZ_06)
                                    .set(pnOZ_TAVT, lbOZ_07)
                                    .set(pnOZ_TOPR, lbOZ_08)
                                    .set(pnOZ_BREG_BLNAGR, lbOZ_09)
                                    .set(pnOZ_OZ_ZN, lbOZ_10)
                                    .set(pnOZ_OZ_FN, lbOZ_11)
                                    .set(pnOZ_BLKACH, lbOZ_12)
                                    .set(pnOZ_ISRB, lbOZ_13);
                                    break;

                                // CHDZ value 3 adds XYVP, RPR and FPR and runs on to lb14 and
                                // lb15.
                                case 3:	// Мощность с ПВ
                                    pnOz
                                    .set(pnOZ_XYVP, lbOZ_02)
                                    .set(pnOZ_FMCH, lbOZ_03)
                                    .set(pnOZ_FSHZ, lbOZ_04)
                                    .set(pnOZ_RPR, lbOZ_05)
                                    .set(pnOZ_FPR, lbOZ_06)
                                    .set(pnOZ_TSRB, lbOZ_07)
                                    .set(pnOZ_BREG_AUSK, lbOZ_08)
                                    .set(pnOZ_TAVT, lbOZ_09)
                                    .set(pnOZ_TOPR, lbOZ_10)
                                    .set(pnOZ_BREG_BLNAGR, lbOZ_11)
                                    .set(pnOZ_OZ_ZN, lbOZ_12)
                                    .set(pnOZ_OZ_FN, lbOZ_13)
                                    .set(pnOZ_BLKACH, lb14)
                                    .set(pnOZ_ISRB, lb15);
                                    break;
                            }
                        }

                        // end is called once for all three CHDZ variants, and also when CHDZ is
                        // unselected.
                        pnOz.end();

                        break;

                    default:
                        pnOz.off();
                        break;
                }
            }
        }

        /// <summary>
        /// The TDEF byte decides the panel layout, so after it is stored the visible panels are
        /// rebuilt.
        /// </summary>
        private void comboBoxTDEF_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("TDEF");
                row.BeginEdit();

                // Only the first byte of the row is replaced, and the row keeps its length.
                row.data[0] = (byte)comboBoxOZ_TDEF.SelectedValue;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                propertysOzVisible();
            }
        }

        private void valueUpDownISRB_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("ISRB");
                row.BeginEdit();

                // A whole new byte array replaces the row data. The second and third arguments to
                // toBin differ from field to field and are kept exactly as written for each one.
                row.data = dec2bin.toBin(valueUpDownOZ_ISRB.Value, 1, 1);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void checkBoxBREG_NAPR_CheckedChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("BREG");
                row.BeginEdit();

                // NAPR is bit 0 of the shared BREG byte. BLNAGR is bit 1, BL2GARM bit 2 and AUSK
                // bit 3, and each handler changes only its own bit.
                dec2bin.setBit(checkBoxOZ_BREG_NAPR.Checked, row.data, 0, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void valueUpDownFMCH_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("FMCH");
                row.BeginEdit();

                row.data = dec2bin.toBin(valueUpDownOZ_FMCH.Value, 2, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void valueUpDownFSHZ_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("FSHZ");
                row.BeginEdit();

                row.data = dec2bin.toBin(valueUpDownOZ_FSHZ.Value, 1, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void valueUpDownTSRB_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("TSRB");
                row.BeginEdit();

                // Time values are scaled by 1000 and rounded before conversion, so 0.25 in the
                // control is stored as 250. Unlike the chart-related fields, this one does not
                // repaint the chart.
                row.data = dec2bin.toBin(Math.Round(valueUpDownOZ_TSRB.Value * 1000m, 0), 2, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        private void checkBoxBREG_AUSK_CheckedChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("BREG");
                row.BeginEdit();

                dec2bin.setBit(checkBoxOZ_BREG_AUSK.Checked, row.data, 3, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        private void valueUpDownTAVT_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("TAVT");
                row.BeginEdit();

                // Same scaling as TSRB: 1.5 becomes 1500.
                row.data = dec2bin.toBin(Math.Round(valueUpDownOZ_TAVT.Value * 1000m, 0), 2, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        private void valueUpDownTOPR_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("TOPR");
                row.BeginEdit();

                // Same scaling as TSRB.
                row.data = dec2bin.toBin(Math.Round(valueUpDownOZ_TOPR.Value * 1000m, 0), 2, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        private void comboBoxVMB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("VMB");
                row.BeginEdit();

                // Stores the selected option's byte directly, so the combo must have a selection.
                row.data[0] = (byte)comboBoxOZ_VMB.SelectedValue;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        private void valueUpDownUVMB_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("UVMB");
                row.BeginEdit();

                row.data = dec2bin.toBin(valueUpDownOZ_UVMB.Value, 1, 1);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        private void comboBoxCHDZ_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("CHDZ");
                row.BeginEdit();

                // CHDZ selects the layout variant inside TDEF values 2 to 4, so the panels are
                // rebuilt after the byte is stored.
                row.data[0] = (byte)comboBoxOZ_CHDZ.SelectedValue;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                propertysOzVisible();
            }
        }

        private void valueUpDownZSRB_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("ZSRB");
                row.BeginEdit();

                row.data = dec2bin.toBin(valueUpDownOZ_ZSRB.Value, 2, 1);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void checkBoxBREG_BLNAGR_CheckedChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("BREG");
                row.BeginEdit();

                // BLNAGR drives the sector clamping in blNagr, hence the chart repaint.
                dec2bin.setBit(checkBoxOZ_BREG_BLNAGR.Checked, row.data, 1, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void valueUpDownOZ_ZN_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("OZ_ZN");
                row.BeginEdit();

                // The OZ_ZN threshold is also the clamp level used by blNagr.
                row.data = dec2bin.toBin(valueUpDownOZ_ZN.Value, 2, 1);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void valueUpDownOZ_FN_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("OZ_FN");
                row.BeginEdit();
                // The OZ_FN angle sets the sector edges in blNagr.
                row.data = dec2bin.toBin(valueUpDownOZ_FN.Value, 1, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void comboBoxBLKACH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("BLKACH");
                row.BeginEdit();

                row.data[0] = (byte)comboBoxOZ_BLKACH.SelectedValue;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        private void valueUpDownK_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("K");
                row.BeginEdit();

                row.data = dec2bin.toBin(valueUpDownOZ_K.Value, 1, 1);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void valueUpDownXYVP_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("XYVP");
                row.BeginEdit();

                row.data = dec2bin.toBin(valueUpDownOZ_XYVP.Value, 2, 1);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void valueUpDownRPR_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("RPR");
                row.BeginEdit();

                row.data = dec2bin.toBin(valueUpDownOZ_RPR.Value, 2, 1);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void valueUpDownFPR_ValueChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("FPR");
                row.BeginEdit();

                row.data = dec2bin.toBin(valueUpDownOZ_FPR.Value, 1, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();

                gPanelChart.Refresh();
            }
        }

        private void checkBoxBREG_BL2GARM_CheckedChanged(object sender, EventArgs e)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData("BREG");
                row.BeginEdit();

                dec2bin.setBit(checkBoxOZ_BREG_BL2GARM.Checked, row.data, 2, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }
        #endregion

        /// <summary>
        /// Shared writer for the generic parameter controls. The replacement array must be exactly
        /// as long as the stored data, otherwise InvalidOperationException is thrown, so a row's
        /// size never changes. Nothing happens outside user edits.
        /// </summary>
        private void UpdateDataRow(string prm, byte[] bytes)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData(prm);

                if (row.data.Length != bytes.Length) throw new InvalidOperationException();

                row.BeginEdit();
                row.data = bytes;
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        /// <summary>
        /// Sets one bit of the row's first byte. Only single-byte rows are accepted; any other
        /// length throws InvalidOperationException.
        /// </summary>
        private void UpdateDataRow(string prm, int bitNumber, bool value)
        {
            if (fUserEdit)
            {
                dsMemory.tblROMRow row = GetRowData(prm);

                if (row.data.Length != 1) throw new InvalidOperationException();

                row.BeginEdit();
                dec2bin.setBit(value, row.data, bitNumber, 0);
                row.onUpdate = true;
                row.EndEdit();
                OnEditData();
            }
        }

        /// <summary>
        /// Generic handler for ValueUpDown controls: the control supplies both its row key and its
        /// encoded bytes.
        /// </summary>
        private void valueUpDown_ValueChanged(object sender, EventArgs e)
        {
            ValueUpDown vud = (ValueUpDown)sender;
            UpdateDataRow(vud.PrmName, vud.getBin());
        }

        private void prmComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrmComboBox pcb = (PrmComboBox)sender;
            // Selection changes to -1, such as while a list is being replaced, are ignored.
            // Otherwise the selected value is stored as a one-byte array.
            if(pcb.SelectedIndex > -1) UpdateDataRow(pcb.PrmName, new byte[] { (byte)pcb.SelectedValue });
        }

        private void prmCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            PrmCheckBox pcb = (PrmCheckBox)sender;
            UpdateDataRow(pcb.PrmName, pcb.BitNumber, pcb.Checked);
        }

        private void prmOnOffBox_CheckedChanged(object sender, EventArgs e)
        {
            PrmOnOffBox onoff = (PrmOnOffBox)sender;
            UpdateDataRow(onoff.PrmName, onoff.BitNumber, onoff.Checked);
        }

        private void prmComboBox_SelectedIndexChanged_gpUpdate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the value, then repaints the chart only for user edits. The stored value is
        /// written first so the repaint shows it.
        /// </summary>
        private void valueUpDown_ValueChanged_gpUpdate(object sender, EventArgs e)
        {
            valueUpDown_ValueChanged(sender, e);
            if (fUserEdit) gPanelChart.Refresh();
        }

        private void prmCheckBox_CheckedChanged_gpUpdate(object sender, EventArgs e)
        {
            prmCheckBox_CheckedChanged(sender, e);
            if (fUserEdit) gPanelChart.Refresh();
        }

        /// <summary>
        /// After an edit in column 1, the column 2 cell of the same row is set to true and the edit
        /// is committed. The form is then marked as changed.
        /// </summary>
        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                DataGridView dgv = (DataGridView)sender;
                dgv.Rows[e.RowIndex].Cells[2].Value = true;
                dgv.EndEdit();
                OnEditData();
            }
        }

        /// <summary>
        /// Starting an edit in column 1 already marks the form as changed, before the value is
        /// committed.
        /// </summary>
        private void dataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                OnEditData();
            }
        }

        /// <summary>
        /// Reloads the data. Any unsaved changes are lost, so the user must confirm first.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (isEdit)
                if (MessageBox.Show(this, "Изменения, внесенные в текущие данные, не записаны в устройство, при обновлении, эти изменения будут потеряны!", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            refreshData();
        }

        /// <summary>
        /// Builds the arrow head used when drawing lines on the chart. It is a stroked V of two
        /// segments from the tip at the origin back to (1, -3) and (-1, -3), with no fill path.
        /// </summary>
        private void initPoligons()
        { 
            GraphicsPath myCapP2 = new GraphicsPath();
            myCapP2.AddLine(0, 0, 1, -3);
            myCapP2.AddLine(0, 0, -1, -3);
            capArrow = new CustomLineCap(null,myCapP2);
        }

        /// <summary>
        /// Maps an array index to an angle in tenths of a degree, offset by one: index 0 gives 0.1,
        /// index 9 gives 1.0, and index 3599 gives 360.0.
        /// </summary>
        private float toAngle(int indx)
        {
            return (indx+1) / 10.0f;
        }

        /// <summary>
        /// Clamps the on and off curves inside the blocking sectors, but only when BLNAGR is
        /// checked. The sectors sit around 0/360 and 180 degrees and are bounded by the OZ_FN
        /// angle. With FN 30 the on-sectors are [0, 30), (150, 210) and (330, 360].
        /// </summary>
        private void blNagr(ref float[] OZon, ref float[] OZoff)
        {
            if (checkBoxOZ_BREG_BLNAGR.Checked)
            {
                float ff0 = (float)valueUpDownOZ_FN.Value;
                float ff0on = ff0;
                float ff0off = 360.0f - ff0;
                float ff180on = 180.0f - ff0;
                float ff180off = 180.0f + ff0;

                // The off-sectors are narrowed by dGyst on each inner edge: with FN 30 they become
                // [0, 30 - dGyst), (150 + dGyst, 210 - dGyst) and (330 + dGyst, 360].
                float ff0onGyst = ff0on - dGyst;
                float ff0offGyst = ff0off + dGyst;
                float ff180onGyst = ff180on + dGyst;
                float ff180offGyst = ff180off - dGyst;

                float ff1 = (float)valueUpDownOZ_ZN.Value;
                // The off curve is capped 5% higher than the on curve, so a ZN of 2 gives an on
                // cap of 2 and an off cap of 2.1.
                float ff1a = (float)valueUpDownOZ_ZN.Value*1.05f;

                float angle;
                for (int i = 0; i < OZon.Length; i++)
                {
                    angle = toAngle(i);
                    // Only values above the cap are lowered; values already below it are left
                    // unchanged.
                    if (( 0.0f <= angle && angle < ff0on)
                        || (ff180on < angle && angle < ff180off)
                        || (ff0off < angle && angle <= 360.0f))
                     if (OZon[i] > ff1) OZon[i] = ff1; 
                    
                    if ((0.0f <= angle && angle < ff0onGyst)
                        || (ff180onGyst < angle && angle < ff180offGyst)
                        || (ff0offGyst < angle && angle <= 360.0f))
                        if (OZoff[i] > ff1a) OZoff[i] = ff1a;  
                }
            }
        }
    }
}
