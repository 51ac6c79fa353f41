/*
 * Drives the program's configuration windows against a simulated device through the Ui helper,
 * then checks the data rules beneath them without any window. Each window test builds a
 * DeviceImage with a few known bytes and opens the window from the device toolbar. It checks that
 * those bytes are shown and that controls stay disabled until edit mode, then changes values,
 * saves and reads the bytes back from the image. Controls are touched only inside Ui.Run, Ui.Do or
 * Ui.Post, and results are awaited with Ui.WaitFor. Being in the xUnit "UI" collection, these
 * tests never run in parallel with others of that collection.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Analysis;
using MONITOR_PRIROVIA_DZ.CNF;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU.extended;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    // The configuration windows (tab "Конфигурация"): each reads its block, shows it, writes an edit made in edit mode
    // (F66, then apply) and re-reads; the assignment report. Then the rules they rest on.
    [Collection("UI")]
    public class ConfigTests : IDisposable
    {
        /// <summary>
        /// xUnit makes one instance per test, so the setting is saved here and restored in Dispose
        /// around each test, and the constructor's change does not outlast it.
        /// </summary>
        readonly decimal closeWriteDialog = Properties.Settings.Default.CloseWriteDialog;

        public ConfigTests()
        {
            Properties.Settings.Default.CloseWriteDialog = 0;   // the write dialog closes as soon as the write ends
        }

        public void Dispose()
        {
            Properties.Settings.Default.CloseWriteDialog = closeWriteDialog;
        }

        /// <summary>
        /// Reads the member named name of o through Ui.field inside Ui.Run and casts it to T; a
        /// wrong T throws InvalidCastException.
        /// </summary>
        static T F<T>(object o, string name) { return Ui.Run(() => (T)Ui.field(o, name)); }

        /// <summary>Clicks a button or menu item of a window</summary>
        static void Press(object form, string name)
        {
            // Posted rather than done with Ui.Do: a click can open a modal window, which Modal<T>
            // waits for afterwards, so the test goes on without waiting for the click to return.
            Ui.Post(() =>
            {
                object item = Ui.field(form, name);
                // Buttons and ToolStrip items have separate PerformClick methods; any other
                // control fails the cast.
                if (item is Button) ((Button)item).PerformClick();
                else ((ToolStripItem)item).PerformClick();
            });
        }

        /// <summary>A value typed by the user (the control's own Value setter is the program's and raises no change)</summary>
        static void Type(ValueUpDown box, decimal value) { Ui.Do(() => ((NumericUpDown)box).Value = value); }

        /// <summary>
        /// Code page 1251, padded with spaces to 16 bytes, the layout the tests use for
        /// 16-character text parameters; a longer string is not cut and gives more bytes.
        /// </summary>
        static byte[] Text16(string s) { return Encoding.GetEncoding(1251).GetBytes(s.PadRight(16)); }

        /// <summary>
        /// Raw bytes of the simulated device's memory image, length of them starting at parameter
        /// firstId.
        /// </summary>
        static byte[] Get(VirtualDevice dev, string firstId, int length) { return dev.Image.Get(firstId, length); }

        /// <summary>No write dialog is open</summary>
        static bool Written() { return !Application.OpenForms.OfType<frmWriteData>().Any(); }

        /// <summary>Picks a text from the list of a grid's value cell, as the user does</summary>
        static void Choose(DataGridView grid, int row, string text)
        {
            Ui.Do(() =>
            {
                grid.CurrentCell = grid.Rows[row].Cells[1];
                // BeginEdit(true) creates the grid's editing control, a ComboBox for these value
                // cells; any other column type fails the cast below.
                grid.BeginEdit(true);
                ComboBox list = (ComboBox)grid.EditingControl;
                // FindStringExact gives -1 for a text not in the list, which leaves nothing
                // selected.
                list.SelectedIndex = list.FindStringExact(text);
                // Marking the cell dirty before EndEdit makes the grid commit the combo choice
                // into the cell, as a pick by the user does.
                grid.NotifyCurrentCellDirty(true);
                grid.EndEdit();
            });
        }

        /// <summary>Edit mode from the menu of an output's window (modal: the device window's menu is out of reach)</summary>
        static bool EditOn(VirtualDevice dev, Form sub)
        {
            // Answers only the password prompt, with 1234 and OK; returning false leaves any other
            // dialog to the default handling.
            Ui.OnDialog = f =>
            {
                if (!(f is frmPSW)) return false;
                ((frmPSW)f).maskedTextBox.Text = "1234";
                f.DialogResult = DialogResult.OK;
                return true;
            };
            Ui.Post(() => F<ToolStripItem>(sub, "editToolStripMenuItem").PerformClick());
            // Edit mode is read from the device window's info, not from the output window, with a
            // limit of 5 seconds.
            bool on = Ui.WaitFor(() => ((ParentInfo)Ui.field(dev.Window, "info")).onEdits, 5000);
            // Cleared so that later dialogs of the test are not taken for password prompts.
            Ui.OnDialog = null;
            return on;
        }

        /// <summary>The modal window of type T over the device window</summary>
        static T Modal<T>() where T : Form
        {
            T frm = null;
            // Only a visible form counts, so this waits until the modal window is actually shown,
            // and fails with the type's name if none appears.
            Assert.True(Ui.WaitFor(() => (frm = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null), typeof(T).Name + " did not open");
            return frm;
        }

        [Fact]
        public void CommonSettingsWindowShowsWritesAndRereadsItsBlock()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$CNF_CST_KTT", 0x01, 0x2C);          // 300
            img.Set("$CNF_CST_K", 0x01, 0x80);            // 1,5
            img.Set("$INFO_STATION_S1", Text16("ПС-7"));
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonCNF_CST");
                frmCST frm = dev.WaitChild<frmCST>();
                ValueUpDown ktt = F<ValueUpDown>(frm, "valueUpDownCST_KTT");
                PrmTextBox station = F<PrmTextBox>(frm, "prmTextBoxINFO_STATION_S");
                // The block is read after the window opens, so the first value is waited for; the
                // checks after it rely on the rest of the block having arrived with it.
                Assert.True(Ui.WaitFor(() => ktt.Value == 300));
                Assert.Equal(1.5m, F<ValueUpDown>(frm, "valueUpDownK").Value);
                Assert.Equal("ПС-7", Ui.Run(() => station.Text));
                // Before edit mode both fields are disabled.
                Assert.False(Ui.Run(() => ktt.Enabled || station.Enabled));

                Assert.True(dev.EditOn());
                Assert.True(Ui.Run(() => ktt.Enabled && station.Enabled));
                Type(ktt, 400);
                Ui.Do(() => station.Text = "ПС-8");
                Press(frm, "buttonSave");
                // 400 = 0x0190, stored high byte first like the 300 = 0x012C set above.
                Assert.True(Ui.WaitFor(() => Get(dev, "$CNF_CST_KTT", 2).SequenceEqual(new byte[] { 0x01, 0x90 })));
                Assert.Equal(Text16("ПС-8"), Get(dev, "$INFO_STATION_S1", 16));
                // The window leaves its edit state once the write has ended.
                Assert.True(Ui.WaitFor(() => !frm.isEdit));

                Type(ktt, 500);
                Ui.Answers.Enqueue(DialogResult.OK);      // "changes will be lost"
                Press(frm, "buttonRefresh");
                // The unsaved 500 is dropped after the confirmation and the 400 read back from the
                // device is shown.
                Assert.True(Ui.WaitFor(() => ktt.Value == 400 && !frm.isEdit));
            }
        }

        [Fact]
        public void InputsWindowKeepsItsGroupOnCancelAndCopiesTheSavedInput()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$CNF_IDI_DI01_BLOZ1", 2);
            img.Set("$CNF_IDI_DI01_TDEMP", 10);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonCNF_IDI");
                frmIDI frm = dev.WaitChild<frmIDI>();
                ValueUpDown tdemp = F<ValueUpDown>(frm, "valueUpDownTDEMP");
                DataGridView grid = F<DataGridView>(frm, "dataGridView1");     // "Блокировка ОЗ"
                // Eight rows in the ОЗ-blocking grid; its value column stays read-only until edit
                // mode.
                Assert.True(Ui.WaitFor(() => tdemp.Value == 10 && grid.Rows.Count == 8));
                // The stored 2 for ОЗ-1 is shown as "Вкл инверсно".
                Assert.Equal(new object[] { "Блокировка ОЗ-1", "Вкл инверсно" }, Ui.Run(() => new[] { grid.Rows[0].Cells[0].FormattedValue, grid.Rows[0].Cells[1].FormattedValue }));
                Assert.True(Ui.Run(() => grid.Columns[1].ReadOnly));

                Assert.True(dev.EditOn());
                Choose(grid, 1, "Вкл прямо");                                     // ОЗ-2
                ListBox groups = F<ListBox>(frm, "listBoxGroup");
                Ui.Answers.Enqueue(DialogResult.Cancel);  // "write the changes?" at the first switch of group
                Ui.Do(() => groups.SelectedIndex = 1);
                // Cancelling keeps the old group selected and the pending edit: one message was
                // shown, nothing was written and the window is still in edit state.
                Assert.Equal(0, Ui.Run(() => groups.SelectedIndex));
                Assert.Single(Ui.Messages);                                        // asked once, nothing written
                Assert.True(frm.isEdit);

                Ui.Do(() => F<ComboBox>(frm, "comboBoxCopyTo").SelectedValue = "#CNF_IDI_DI02");
                Press(frm, "buttonCopyTo");
                // Two bytes from DI02_BLOZ1: ОЗ-1 gets the 2 of DI01, ОЗ-2 the 1 chosen above but
                // never saved.
                Assert.True(Ui.WaitFor(() => dev.Image.Get("$CNF_IDI_DI02_BLOZ1", 2).SequenceEqual(new byte[] { 2, 1 })));
                // DI01 itself now holds the choice too, so the copy writes the current input as
                // well.
                Assert.Equal(1, dev.Image.Get("$CNF_IDI_DI01_BLOZ2", 1)[0]);
                Assert.Equal(10, dev.Image.Get("$CNF_IDI_DI02_TDEMP", 1)[0]);
                Assert.True(Ui.WaitFor(() => !frm.isEdit && Written()));
            }
        }

        [Fact]
        public void OutputsWindowOpensTheChosenOutputAndWritesItsResetConditions()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$CNF_RKL_KL02_USLSBR_SBRDI", 3);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonCNF_RKL");
                frmRKL frm = dev.WaitChild<frmRKL>();
                // Picks output KL02 by its id, so the conditions window opens for it.
                Ui.Do(() => F<ListBox>(frm, "listBoxOut").SelectedValue = "#CNF_RKL_KL02");
                Press(frm, "buttonUSLSBR");
                frmRKL_OLD_USLSBR sub = Modal<frmRKL_OLD_USLSBR>();
                ComboBox di = F<ComboBox>(sub, "comboBoxDI");
                // The stored 3 is shown as DI03; the combo's SelectedValue is a byte.
                Assert.True(Ui.WaitFor(() => di.Text == "DI03"));
                Assert.Equal("KL02", F<Label>(sub, "label2").Text);
                Assert.False(Ui.Run(() => di.Enabled));

                Assert.True(EditOn(dev, sub));
                Ui.Do(() => di.SelectedValue = (byte)5);
                // An edit in the modal window marks the parent output window as edited.
                Assert.True(frm.isEdit);
                Press(sub, "saveToolStripMenuItem");
                Assert.True(Ui.WaitFor(() => dev.Image.Get("$CNF_RKL_KL02_USLSBR_SBRDI", 1)[0] == 5));
                Assert.True(Ui.WaitFor(() => !frm.isEdit));

                Ui.Do(() => di.SelectedValue = (byte)7);
                Ui.Do(() => frm.refreshData());           // as the device window refreshes its windows
                // refreshData drops the unsaved 7 and shows the 5 written before, leaving edit
                // state.
                Assert.True(Ui.WaitFor(() => di.Text == "DI05" && !frm.isEdit));
                Ui.Do(() => sub.Close());
                Assert.True(Ui.WaitFor(() => sub.IsDisposed));
            }
        }

        [Fact]
        public void LedsWindowSwitchesOffTheAssignmentsOfTheChosenLed()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$CNF_OVD_VD03_FIZRL_RABOZ2", 2);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonCNF_OVD");
                frmOLD frm = dev.WaitChild<frmOLD>();
                Ui.Do(() => F<ListBox>(frm, "listBoxOut").SelectedValue = "#CNF_OVD_VD03");
                Press(frm, "buttonFIZRL");
                frmRKL_FIZRL sub = Modal<frmRKL_FIZRL>();
                DataGridView grid = F<DataGridView>(sub, "dataGridView2");   // "Работа ОЗ"
                Assert.True(Ui.WaitFor(() => grid.Rows.Count == 8));
                // Row 1 is ОЗ-2, whose stored 2 shows as "Вкл инверсно".
                Assert.Equal("Вкл инверсно", Ui.Run(() => grid.Rows[1].Cells[1].FormattedValue));
                // "Switch off all" is disabled until edit mode.
                Assert.False(Ui.Run(() => F<Button>(sub, "buttonOffAll").Enabled));

                Assert.True(EditOn(dev, sub));
                Ui.Answers.Enqueue(DialogResult.OK);      // "switch off all assignments"
                Press(sub, "buttonOffAll");
                // Confirming clears the assignment set in the image to 0.
                Assert.True(Ui.WaitFor(() => dev.Image.Get("$CNF_OVD_VD03_FIZRL_RABOZ2", 1)[0] == 0));
                // Done when no frmWriteData window is open.
                Assert.True(Ui.WaitFor(Written));
                Ui.Do(() => sub.Close());
                Assert.True(Ui.WaitFor(() => sub.IsDisposed));
            }
        }

        [Fact]
        public void BreakerAndOscillographWindowsShowAndWriteTheirBlocks()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$CNF_CVV_BR", 0x02);
            img.Set("$CNF_CVV_DIRPO", 7);
            img.Set("$CNF_CVV_TVKL", 0x01, 0x80);         // 1,5 s
            img.Set("$CNF_OSC_SELDI", 4);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonCNF_CVV");
                frmCVV frm = dev.WaitChild<frmCVV>();
                ValueUpDown tvkl = F<ValueUpDown>(frm, "valueUpDownCVV_TVKL");
                PrmCheckBox vkl = F<PrmCheckBox>(frm, "prmCheckBoxCVV_BR_VKL");
                Assert.True(Ui.WaitFor(() => tvkl.Value == 1.5m));
                Assert.True(F<PrmCheckBox>(frm, "prmCheckBoxCVV_BR_TU").Checked);
                Assert.False(vkl.Checked);
                // The stored 7 of DIRPO is shown as DI07.
                Assert.Equal("DI07", Ui.Run(() => F<ComboBox>(frm, "prmComboBoxDIRPO").Text));
                Assert.False(Ui.Run(() => tvkl.Enabled || vkl.Enabled));

                Assert.True(dev.EditOn());
                Type(tvkl, 2.25m);
                Ui.Do(() => vkl.Checked = true);
                Press(frm, "buttonSave");
                // 2,25 s is stored as 0x0240 = 576 = 2,25·256, the same 1/256 steps as 0x0180 for
                // 1,5 s.
                Assert.True(Ui.WaitFor(() => dev.Image.Get("$CNF_CVV_TVKL", 2).SequenceEqual(new byte[] { 0x02, 0x40 })));
                // The VKL bit is added to the 0x02 already set, giving 0x03; the TU bit stays.
                Assert.Equal(0x03, dev.Image.Get("$CNF_CVV_BR", 1)[0]);
                Assert.True(Ui.WaitFor(() => !frm.isEdit));

                dev.Click("toolStripButtonCNF_OSC");
                frmOSC osc = dev.WaitChild<frmOSC>();
                Assert.True(Ui.WaitFor(() => F<ComboBox>(osc, "prmComboBoxSELDI").Text == "DI04"));
                // Edit mode turned on from the breaker window is still on, so the new window's
                // combo is enabled at once.
                Assert.True(Ui.Run(() => F<ComboBox>(osc, "prmComboBoxSELDI").Enabled));
            }
        }

        [Fact]
        public void ProtectionNamesWindowWritesANameAndMarksTheNamesSet()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$LOGFL_AN_ACK_NAMECORRECT", 0x81);
            img.Set("$LOGFL_AN_OZ1_S1", Text16("Line A"));
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonLOGFL_AN");
                frmLOGFL_AN frm = dev.WaitChild<frmLOGFL_AN>();
                DataGridView grid = F<DataGridView>(frm, "dataGridView");
                Assert.True(Ui.WaitFor(() => (string)grid.Rows[0].Cells[1].Value == "Line A"));
                Assert.Equal("ОЗ-1", Ui.Run(() => grid.Rows[0].Cells[0].Value));
                // The ОЗ-2 name cell stays read-only before edit mode.
                Assert.True(Ui.Run(() => grid.Rows[1].Cells[1].ReadOnly));

                Assert.True(dev.EditOn());
                Ui.Do(() => grid.Rows[1].Cells[1].Value = "Feeder 2");
                Press(frm, "buttonSave");
                Assert.True(Ui.WaitFor(() => dev.Image.Get("$LOGFL_AN_OZ2_S1", 16).SequenceEqual(Text16("Feeder 2"))));
                // Writing a name leaves this byte as it was set.
                Assert.Equal(0x81, dev.Image.Get("$LOGFL_AN_ACK_NAMECORRECT", 1)[0]);
            }
        }

        [Fact]
        public void AssignmentReportListsTheAssignmentsSet()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$CNF_IDI_DI05_USKOZ3", 2);
            img.Set("$CNF_RKL_KL07_FIZRL_DI12", 1);
            img.Set("$CNF_RKL_KL07_NAZLOUT_BR0", 0x04);
            img.Set("$CNF_OVD_VD02_FIZRL_PSKOZ1", 1);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("findRL_DI_VDToolStripMenuItem");
                frmAnalysis frm = dev.WaitChild<frmAnalysis>();
                dsReport report = F<dsReport>(frm, "dsReport");
                // The report is built over up to 30 s; once tblVD has rows, the other tables are
                // read as complete.
                Assert.True(Ui.WaitFor(() => report.tblVD.Rows.Count > 0, 30000));
                // Each row as its third column, the two-digit input or output number, then its
                // text.
                Func<DataTable, string[]> rows = t => Ui.Run(() => t.Rows.Cast<DataRow>().Select(r => r[2] + ": " + r["txt"]).ToArray());
                Assert.Equal(new[] { "05: Ускорение ОЗ-3 - Вкл инверсно" }, rows(report.tblDI));
                // Output 07 gets one row from its DI12 assignment and one from its NAZLOUT byte.
                Assert.Equal(new[] { "07: DI12 - Вкл прямо", "07: Блокировка ОЗ-3 - Вкл" }, rows(report.tblKL));
                Assert.Equal(new[] { "02: Пуск ОЗ-1 - Вкл прямо" }, rows(report.tblVD));
                Assert.Equal(3, Ui.Run(() => F<Control>(frm, "reportViewer").Controls.OfType<Panel>().Single().Controls.OfType<DataGridView>().Count()));
            }
        }

        [Fact]
        public void AssignmentIsListedByItsValue()
        {
            dsMemory ds = new dsMemory();
            ds.tblROM.Rows.Add("$CNF_IDI_DI01_BLOZ1", new byte[] { 0 });
            ds.tblROM.Rows.Add("$CNF_IDI_DI01_BLOZ2", new byte[] { 1 });
            ds.tblROM.Rows.Add("$CNF_IDI_DI01_BLTU", new byte[] { 1 });
            ds.tblROM.Rows.Add("$CNF_IDI_DI01_TDEMP", new byte[] { 50 });
            ds.tblROM.Rows.Add("$CNF_RKL_KL40_FIZRL_RBM", new byte[] { 2 });
            ds.tblROM.Rows.Add("$CNF_RKL_KL40_USLSBR_SBRDI", new byte[] { 3 });
            ds.tblBitMap.Load(ds.tblROM, 0);
            dsReport report = new dsReport();

            report.tblDI.Load(ds);
            report.tblKL.Load(ds);

            // BLOZ1 holds 0 and gets no row; 1 reads as "Вкл прямо".
            Assert.Equal(new object[] { "$CNF_IDI_DI01_BLOZ2", "Блокировка ОЗ-2 - Вкл прямо", "01" }, report.tblDI.Rows[0].ItemArray);
            Assert.Equal(new object[] { "$CNF_IDI_DI01_BLTU", "Блокировка ТУ - Вкл прямо", "01" }, report.tblDI.Rows[1].ItemArray);
            // TDEMP gives no row although it is 50.
            Assert.Equal(2, report.tblDI.Rows.Count);
            // For KL40 only FIZRL_RBM is listed, 2 reading as "Вкл инверсно"; USLSBR_SBRDI with 3
            // gives no row.
            Assert.Equal(new object[] { "$CNF_RKL_KL40_FIZRL_RBM", "РБМ - Вкл инверсно", "40" }, report.tblKL.Rows.Cast<DataRow>().Single().ItemArray);
        }

        [Fact]
        public void ValueUpDownKeepsTheStoredValueRoundedToItsSteps()
        {
            // With IntPart 1 and Fraction 1 the value is kept in two bytes as value·256, as the
            // bytes below show.
            ValueUpDown box = new ValueUpDown() { IntPart = 1, Fraction = 1, DecimalPlaces = 2, Minimum = 0, Maximum = 5 };
            box.Value = 0.1m;
            byte[] stored = box.getBin();
            Assert.Equal(new byte[] { 0x00, 0x1A }, stored);          // 0,1·256 = 25,6 → 26
            box.Value = 3;
            // Setting 3 first proves that the value shown next comes from the stored bytes.
            box.setValue(stored);
            Assert.Equal(0.1m, box.Value);                              // 26/256 shown with two decimals
        }

        [Fact]
        public void WrittenRowsMergeIntoContiguousBlocksOfAtMost128Bytes()
        {
            // Every item under the KL01 prefix; more than 128 of them, so the merge has to split
            // them.
            map.ItemMap[] outRows = curConfig.map.getItems(new[] { "$CNF_RKL_KL01_FIZRL_" });
            Assert.True(outRows.Length > 128);
            dsMemory.tblROMDataTable tbl = new dsMemory.tblROMDataTable();
            // Each row's byte is its own index, so a block's data shows which rows it holds.
            foreach (map.ItemMap item in outRows) tbl.Rows.Add(item.ID, new byte[] { (byte)tbl.Rows.Count });
            // A row of another block, which ends up as a block of one byte.
            tbl.Rows.Add("$CNF_CST_GYST", new byte[] { 0xEE });
            IDataBlock[] blocks = new IDataBlock[0];
            string err = "";

            Assert.True(curConfig.map.dataTableToArrys(tbl, ref blocks, ref err));

            uint first = outRows[0].Address;
            // The GYST block comes first, then the KL01 rows as a full 128-byte block and the rest
            // starting 128 bytes later, which needs the KL01 rows at consecutive addresses.
            Assert.Equal(new uint[] { curConfig.map.getItem("$CNF_CST_GYST").Address, first, first + 128 }, blocks.Select(b => b.Address));
            Assert.Equal(new[] { 1, 128, outRows.Length - 128 }, blocks.Select(b => b.Data.Length));
            Assert.Equal(Enumerable.Range(0, 128).Select(i => (byte)i), blocks[1].Data);
        }

        [Fact]
        public void AnalysisReportResourceHoldsTheThreeDataSetsAndTheDeviceParameter()
        {
            // The report layout embedded in the program's assembly; the viewer in use never reads
            // it, so its content is checked here directly.
            using (System.IO.Stream s = typeof(frmAnalysis).Assembly.GetManifestResourceStream("MONITOR_PRIROVIA_DZ.CNF.rptAnalysis.rdlc"))
            {
                System.Xml.Linq.XDocument rdlc = System.Xml.Linq.XDocument.Load(s);
                System.Xml.Linq.XNamespace ns = rdlc.Root.Name.Namespace;
                // Data set names in document order.
                Assert.Equal(new[] { "DS_Report_tblDI", "DS_Report_tblKL", "DS_Report_tblVD" },
                    rdlc.Descendants(ns + "DataSet").Select(d => (string)d.Attribute("Name")));
                Assert.Equal("ReportParameter_DevName", (string)rdlc.Descendants(ns + "ReportParameter").Single().Attribute("Name"));
            }
        }
    }
}
