/*
 * Opens settings groups 1 to 6 in the device window and checks how frmUst reads, shows, edits,
 * copies and writes their stage values. Open turns off both refresh modes, presses the group's
 * tool button and waits until that group's window has read its first stage. Stage then picks a
 * zone and a stage the way a user does, which makes the window read that stage. Values are set in
 * the DeviceImage before the VirtualDevice starts and checked in dev.Image after saves. The last
 * test checks ValueUpDown alone: how its bytes scale to a value and back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.UST;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    // Settings groups 1..6 (UST/frmUst), opened from the device window's tool buttons.
    [Collection("UI")]
    public class UstTests
    {
        /// <summary>Opens group n from the device window and waits until its first stage is read</summary>
        static frmUst Open(VirtualDevice dev, int n)
        {
            // With both refresh modes off, only the settings window itself rereads after a write,
            // so each test sees exactly its own reads.
            Ui.Do(() =>
            {
                // no refresh of every window after a write: only what the settings window itself does
                ((ToolStripMenuItem)Ui.field(dev.Main, "cascadeRefresh")).Checked = false;
                ((ToolStripMenuItem)Ui.field(dev.Main, "autuRefresh")).Checked = false;
            });
            dev.Click("toolStripButtonUst" + n);
            // The window counts as open only when fUserEdit is set, i.e. after its first stage has
            // been loaded.
            Assert.True(Ui.WaitFor(() => ((Ex.MdiPanel)Ui.field(dev.Window, "mdiPanel")).MdiChildren.OfType<frmUst>()
                .Any(f => f.nGroup == n.ToString() && (bool)Ui.field(f, "fUserEdit"))), "group " + n + " did not open");
            return Ui.Run(() => ((Ex.MdiPanel)Ui.field(dev.Window, "mdiPanel")).MdiChildren.OfType<frmUst>().First(f => f.nGroup == n.ToString()));
        }

        /// <summary>
        /// Reads a private control of the settings window by field name.
        /// </summary>
        static T C<T>(frmUst f, string name) { return (T)Ui.field(f, name); }

        /// <summary>Chooses a zone and a stage as the user does (each choice reads the stage)</summary>
        static void Stage(frmUst f, string zone, int stage)
        {
            // The zone is chosen first because it decides which stages the stage box lists; the
            // stage is 1-based, so stage 2 is index 1.
            Ui.Do(() =>
            {
                C<ComboBox>(f, "comboBoxZ").SelectedValue = zone;
                C<ComboBox>(f, "comboBoxSt").SelectedIndex = stage - 1;
            });
        }

        [Fact]
        public void OpenGroupShowsItsZonesStagesAndValues()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$UST_GRP2_OZ_STP1_TDEF", 2);
            img.Set("$UST_GRP2_OZ_STP1_CHDZ", 1);
            // Two integer bytes and one fraction byte: 0, 12 and 0x80 / 256 = 0.5 give 12.5.
            img.Set("$UST_GRP2_OZ_STP1_ZSRB", 0, 12, 0x80);
            img.Set("$UST_GRP2_OZ_ZN", 0, 100, 0);
            // Group 1 holds another value, so reading the wrong group would show 99.
            img.Set("$UST_GRP1_OZ_STP1_ZSRB", 0, 99, 0);
            img.Set("$CNF_RKL_KL03_FIZRL_PSKOZ1", 1);
            // One integer byte and one fraction byte: 57 + 0x80 / 256 = 57.5.
            img.Set("$UST_GRP2_ZN_STP2_U", 57, 0x80);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                frmUst f = Open(dev, 2);
                Ui.Do(() =>
                {
                    Assert.Equal("Группа уставок 2", f.Text);
                    Assert.Equal(8, C<ComboBox>(f, "comboBoxZ").Items.Count);
                    Assert.Equal(8, C<ComboBox>(f, "comboBoxSt").Items.Count);
                    Assert.Equal("Ступень 1", C<ComboBox>(f, "comboBoxSt").Text);
                    Assert.Equal("ДЗ фаза-N", C<ComboBox>(f, "comboBoxOZ_TDEF").Text);
                    Assert.Equal(12.5m, C<ValueUpDown>(f, "valueUpDownOZ_ZSRB").Value);
                    Assert.Equal(100m, C<ValueUpDown>(f, "valueUpDownOZ_ZN").Value);
                    Assert.Equal("KL03 п.", C<Label>(f, "labelKLInf1").Text);
                });
                Stage(f, "ZN", 2);
                // The ZN zone has only two stages, so the stage box shrinks to 2.
                Assert.Equal(2, Ui.Run(() => C<ComboBox>(f, "comboBoxSt").Items.Count));
                Assert.Equal(57.5m, Ui.Run(() => C<ValueUpDown>(f, "valueUpDownZN_U").Value));
                // Nothing in the read may raise a message box.
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void AnotherSpecificationCodeClosesTheWindow()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // A specification code the group window does not accept makes it report that and close
            // itself.
            img.Set("$INFO_COD_A", 3);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonUst1");
                Assert.True(Ui.WaitFor(() => Ui.Messages.Any(m => m.StartsWith("Неверный код спецификации"))));
                Assert.True(Ui.WaitFor(() => dev.Child<frmUst>() == null));
            }
        }

        [Fact]
        public void LastStageOfEveryZoneLoadsWithEachControlBoundToItsBytes()
        {
            using (VirtualDevice dev = new VirtualDevice())
            {
                frmUst f = Open(dev, 6);
                foreach (var z in new[] { "OZ", "ZNZ", "OBR", "ZN", "DF", "APV", "ACHR", "UROV" })
                {
                    // Selecting a zone refills the stage box; its count is the zone's number of
                    // stages.
                    int stages = Ui.Run(() => { C<ComboBox>(f, "comboBoxZ").SelectedValue = z; return C<ComboBox>(f, "comboBoxSt").Items.Count; });
                    // OZ, ZNZ and DF have 8 stages, the other zones 2.
                    Assert.Equal(z == "OZ" || z == "ZNZ" || z == "DF" ? 8 : 2, stages);
                    Stage(f, z, stages);
                    Ui.Do(() =>
                    {
                        var rom = (dsMemory.tblROMDataTable)C<dsMemory>(f, "dsMemory").Tables["tblROM"];
                        // Exactly one data panel is visible for the chosen zone.
                        Control panel = C<Control[]>(f, "dataPanels").Single(p => p.Visible);
                        foreach (ValueUpDown v in panel.Controls.OfType<ValueUpDown>().Where(v => v.PrmName != ""))
                            Assert.Equal(v.IntPart + v.Fraction, ((dsMemory.tblROMRow)rom.Rows.Find("$UST_GRP6_" + z + "_STP" + stages + "_" + v.PrmName)).data.Length);
                        // The panel caption ends in stage and group, e.g. " 8-6" for the eighth
                        // stage of group 6.
                        Assert.EndsWith(" " + stages + "-6", panel.Text);
                    });
                }
                Assert.Empty(Ui.Messages);
            }
        }

        [Fact]
        public void EditedStageIsWrittenToTheDevice()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // 1500 is stored as two bytes, high first; shown in seconds it reads 1.5.
            img.Set("$UST_GRP1_APV_STP2_TR1K", 1500 >> 8, 1500 & 0xFF);
            img.Set("$UST_GRP1_APV_STP1_TR1K", 22000 >> 8, 22000 & 0xFF);     // above the window's 1..20 s
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                Assert.True(dev.EditOn());
                frmUst f = Open(dev, 1);
                Stage(f, "APV", 2);
                Ui.Do(() =>
                {
                    // One step up makes 1.6 s, stored as 1600.
                    C<ValueUpDown>(f, "valueUpDownAPV_TR1K").UpButton();
                    C<CheckBox>(f, "prmCheckBoxAPV_BR0_VKL2K").Checked = true;
                    DataGridView grid = C<DataGridView>(f, "dataGridViewBitList");
                    // The bit list is a grid; checking the row named "ЗНЗ-3" sets a bit in BR2.
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "ЗНЗ-3");
                    grid.CurrentCell = row.Cells[1];
                    grid.BeginEdit(false);
                    ((IDataGridViewEditingCell)row.Cells[1]).EditingCellFormattedValue = true;
                    grid.EndEdit();
                    Assert.True(C<Button>(f, "buttonSave").Enabled);
                    C<Button>(f, "buttonSave").PerformClick();
                });
                Stage(f, "ACHR", 1);
                Ui.Do(() =>
                {
                    // List index 6 is stored as 7, one above the index.
                    C<ComboBox>(f, "prmComboBoxACHR_ACHRDI").SelectedIndex = 6;
                    C<Button>(f, "buttonSave").PerformClick();
                });
                // The save button turns off once nothing is left unsaved.
                Assert.True(Ui.WaitFor(() => !C<Button>(f, "buttonSave").Enabled));
                DeviceImage now = dev.Image;
                Assert.Equal(new byte[] { 1600 >> 8, 1600 & 0xFF }, now.Get("$UST_GRP1_APV_STP2_TR1K", 2));
                // The checkbox sets bit 1 of BR0, the grid row bit 2 of BR2.
                Assert.Equal(new byte[] { 0x02 }, now.Get("$UST_GRP1_APV_STP2_BR0", 1));
                Assert.Equal(new byte[] { 0x04 }, now.Get("$UST_GRP1_APV_STP2_BR2", 1));
                Assert.Equal(new byte[] { 7 }, now.Get("$UST_GRP1_ACHR_STP1_ACHRDI", 1));
                Assert.Equal(2, now.Register(0xF144) & 0xFF); // "apply" after each write
                Stage(f, "APV", 2);
                // Rereading stage 2 shows the written 1.6.
                Assert.Equal(1.6m, Ui.Run(() => C<ValueUpDown>(f, "valueUpDownAPV_TR1K").Value));
                Stage(f, "APV", 1);
                // Stage 1 holds 22000, i.e. 22 s, above the box's limit, so it is flagged rather
                // than shown as a value.
                Assert.True(Ui.Run(() => C<ValueUpDown>(f, "valueUpDownAPV_TR1K").IsErrValue));
            }
        }

        [Fact]
        public void CopiesAStageAndAWholeGroupIntoAnotherGroup()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$UST_GRP1_OZ_ZN", 0, 200, 0);
            img.Set("$UST_GRP1_OZ_STP1_TDEF", 1);
            img.Set("$UST_GRP1_OZ_STP1_ISRB", 3, 0x40);
            img.Set("$UST_GRP1_ZN_STP2_U", 20, 0);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                Assert.True(dev.EditOn());
                // Group 3 is opened first so the test can see it refreshed once the copy lands
                // there.
                frmUst target = Open(dev, 3);
                frmUst f = Open(dev, 1);
                Ui.Do(() =>
                {
                    // Copying one stage: group 1's stage 1 of OZ goes to group 3's stage 1.
                    C<RadioButton>(f, "radioButtonSt").Checked = true;
                    C<ComboBox>(f, "comboBoxCopyToGr").SelectedValue = "3";
                    C<ComboBox>(f, "comboBoxCopyToSt").SelectedValue = "#UST_GRP3_OZ_STP1";
                    C<Button>(f, "buttonCopyTo").PerformClick();
                });
                DeviceImage now = dev.Image;
                // The 40 bytes from TDEF on must match the source, and the zone's shared ZN value
                // is copied too.
                Assert.Equal(img.Get("$UST_GRP1_OZ_STP1_TDEF", 40), now.Get("$UST_GRP3_OZ_STP1_TDEF", 40));
                Assert.Equal(new byte[] { 0, 200, 0 }, now.Get("$UST_GRP3_OZ_ZN", 3));
                // ISRB 3 and 0x40 / 256 = 0.25 make 3.25 in the group 3 window.
                Assert.True(Ui.WaitFor(() => C<ValueUpDown>(target, "valueUpDownOZ_ISRB").Value == 3.25m));

                Ui.Do(() =>
                {
                    // Copying the whole group to group 5.
                    C<RadioButton>(f, "radioButtonAll").Checked = true;
                    C<ComboBox>(f, "comboBoxCopyToGr").SelectedValue = "5";
                    C<Button>(f, "buttonCopyTo").PerformClick();
                });
                int from = DeviceImage.Address("$UST_GRP1_OZ_ZN"), to = DeviceImage.Address("$UST_GRP5_OZ_ZN");
                // The span from group 1's OZ_ZN to group 2's is taken as one whole group, so the
                // same span at group 5 must match byte for byte.
                int length = DeviceImage.Address("$UST_GRP2_OZ_ZN") - from;
                Assert.Equal(img.Bytes.Skip(from).Take(length), dev.Image.Bytes.Skip(to).Take(length));
                Assert.Equal(new byte[] { 20, 0 }, dev.Image.Get("$UST_GRP5_ZN_STP2_U", 2));
                // Each copy asks once, so two prompts of that text are counted.
                Assert.Equal(2, Ui.Messages.Count(m => m.StartsWith("Выставить настройки")));
            }
        }

        [Fact]
        public void ChartDrawsTheZonesOfOzAndZnz()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$UST_GRP1_OZ_STP1_TDEF", 2);
            img.Set("$UST_GRP1_OZ_STP1_CHDZ", 1);
            img.Set("$UST_GRP1_OZ_STP1_ZSRB", 0, 10, 0);
            img.Set("$UST_GRP1_OZ_STP1_FSHZ", 90);
            img.Set("$UST_GRP1_ZNZ_STP1_TDEF", 3);
            img.Set("$UST_GRP1_ZNZ_STP1_CHZ0", 1);
            img.Set("$UST_GRP1_ZNZ_STP1_Z0SR", 0, 10, 0);
            img.Set("$UST_GRP1_ZNZ_STP1_FSHZ", 90);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                frmUst f = Open(dev, 1);
                // Counts strongly red pixels (R above 200, G and B below 80) in a snapshot of the
                // chart; a drawn zone gives well over 100.
                Func<int> red = () => Ui.Run(() =>
                {
                    Control chart = C<Control>(f, "gPanelChart");
                    using (Bitmap bmp = new Bitmap(chart.Width, chart.Height))
                    {
                        chart.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                        int n = 0;
                        for (int x = 0; x < bmp.Width; x++)
                            for (int y = 0; y < bmp.Height; y++)
                            {
                                Color c = bmp.GetPixel(x, y);
                                if (c.R > 200 && c.G < 80 && c.B < 80) n++;
                            }
                        return n;
                    }
                });
                Assert.True(red() > 100);
                // ZNZ stage 1 has its own settings and must also be drawn.
                Stage(f, "ZNZ", 1);
                Assert.True(red() > 100);
                // ZNZ stage 2 is empty, so nothing red is drawn.
                Stage(f, "ZNZ", 2);
                Assert.Equal(0, red());
            }
        }

        [Fact]
        public void RefreshAndCloseAskBeforeDroppingEdits()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$UST_GRP4_UROV_STP1_ISRB", 1, 0);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                Assert.True(dev.EditOn());
                frmUst f = Open(dev, 4);
                Stage(f, "UROV", 1);
                decimal read = Ui.Run(() => C<ValueUpDown>(f, "valueUpDownUROV_ISRB").Value);
                // One step adds 0.01 to the read value and marks it as edited.
                Ui.Do(() => C<ValueUpDown>(f, "valueUpDownUROV_ISRB").UpButton());
                // Cancel at the refresh prompt keeps the edit.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                Ui.Do(() => C<Button>(f, "buttonRefresh").PerformClick());
                Assert.Equal(read + 0.01m, Ui.Run(() => C<ValueUpDown>(f, "valueUpDownUROV_ISRB").Value));
                // No answer is queued, so the prompt takes the Ui default and the value is reread
                // from the device.
                Ui.Do(() => C<Button>(f, "buttonRefresh").PerformClick());
                Assert.Equal(read, Ui.Run(() => C<ValueUpDown>(f, "valueUpDownUROV_ISRB").Value));

                Ui.Do(() => C<ValueUpDown>(f, "valueUpDownUROV_ISRB").UpButton());
                // Answering No at close drops the edit without writing it.
                Ui.Answers.Enqueue(DialogResult.No);
                Ui.Do(() => f.Close());
                Assert.True(f.IsDisposed || !Ui.Run(() => f.Visible));
                // Two refresh prompts and the close prompt, in that order, so the third is the
                // close prompt.
                Assert.Equal(3, Ui.Messages.Count);
                Assert.StartsWith("Изменения, внесенные в текущие данные, не записаны", Ui.Messages[2]);
                Assert.Equal(new byte[] { 1, 0 }, dev.Image.Get("$UST_GRP4_UROV_STP1_ISRB", 2));
            }
        }

        [Fact]
        public void ValueBoxScalesRoundsToItsStepAndFlagsValuesOutOfLimits()
        {
            Ui.Do(() =>
            {
                // K = 1000 scales the two stored bytes down, so 1260 reads 1.26; the step of 0.1
                // rounds it to 1.3.
                ValueUpDown v = new ValueUpDown() { IntPart = 2, Fraction = 0, K = 1000, DecimalPlaces = 1, Increment = 0.1m, Minimum = 1, Maximum = 25 };
                v.setValue(new byte[] { 1260 >> 8, 1260 & 0xFF });
                Assert.Equal(1.3m, v.Value);
                // One step up gives 1.4, stored as 1400.
                v.UpButton();
                Assert.Equal(new byte[] { 1400 >> 8, 1400 & 0xFF }, v.getBin());
                // 30000 scales to 30, above Maximum 25, so the box shows an error instead of a
                // value.
                v.setValue(new byte[] { 30000 >> 8, 30000 & 0xFF });
                Assert.True(v.IsErrValue);
                Assert.StartsWith("Err", v.Text);

                ValueUpDown z = new ValueUpDown() { IntPart = 2, Fraction = 1, DecimalPlaces = 2, Maximum = 500 };
                // 0x012C = 300 and the fraction byte 0x40 / 256 = 0.25 give 300.25, and getBin
                // gives back the same three bytes.
                z.setValue(new byte[] { 0x01, 0x2C, 0x40 });
                Assert.Equal(300.25m, z.Value);
                Assert.Equal(new byte[] { 0x01, 0x2C, 0x40 }, z.getBin());
            });
        }
    }
}
