/*
 * Sets registers or settings in a device image, opens a window of the measurement tab on a virtual
 * device over it, and waits on the UI thread for the expected cells, labels or indicators. Polled
 * windows fill in later, so reads go through Ui.WaitFor rather than being read once. Writes go
 * back to the image file through the window's own device object, and tests that change the device
 * check the file afterwards. Two tests call the decoding and vector code directly, with the
 * numbers traced in their comments.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    // The windows of the tab "Измерение и контроль" on the virtual device, whose registers are set in page 15 of its image.
    [Collection("UI")]
    public class MeasureTests
    {
        /// <summary>Text of a cell of a grid of a window, read on the UI thread</summary>
        static string Cell(Form form, string grid, int row, int column)
        {
            // FormattedValue is the text the grid shows, so expected values are written with a
            // decimal comma and units.
            return Ui.Run(() => (string)((DataGridView)Ui.field(form, grid)).Rows[row].Cells[column].FormattedValue);
        }

        /// <summary>A control or field of a window, used on the UI thread</summary>
        static void Set<T>(Form form, string name, Action<T> action)
        {
            Ui.Do(() => action((T)Ui.field(form, name)));
        }

        static T Get<T>(Form form, string name)
        {
            return Ui.Run(() => (T)Ui.field(form, name));
        }

        /// <summary>A query of the test to the device of the window, repeated while the poll keeps the line busy</summary>
        static void Query(VirtualDevice dev, Func<PRIROVIA_DZ, FunctionResult> query)
        {
            PRIROVIA_DZ device = dev.Get<PRIROVIA_DZ>("priroVia_DZ");
            // The query is retried every 20 ms, up to 100 times, until it returns OKQuery; a poll
            // of the window may be using the same line at that moment.
            for (int i = 0; i < 100 && query(device).Result != FunctionResults.OKQuery; i++) Thread.Sleep(20);
        }

        /// <summary>The value column of the row of a measured value in the telemetry window</summary>
        static string Telemetry(frmAnalogValues form, string name)
        {
            // Value and angle are joined with a space, for example "5,50 А 30°". The result is
            // null when no row carries the name, as after the rows are closed.
            return Ui.Run(() => ((DataGridView)Ui.field(form, "dataGridViewAnalogValues")).Rows.Cast<DataGridViewRow>()
                .Where(r => (string)r.Cells["ColumnName"].Value == name).Select(r => r.Cells["ColumnValue"].Value + " " + r.Cells["ColumnAngle"].Value).FirstOrDefault());
        }

        [Fact]
        public void MeasuredValuesDecodeFixedPointNoValueAndPrimaryValues()
        {
            // Reply buffers: one byte each for address, function and byte count, then 54 registers
            // of two bytes from 0xF100 (register n at offset 3 + 2n), then two trailing bytes. k
            // follows the same layout for four registers from 0xF210.
            byte[] values = new byte[3 + 54 * 2 + 2];
            values[2] = 54 * 2;
            values[3] = 0x05; values[4] = 0x80;                              // Ia 5.5 A (8.8)
            values[7] = 0xFF; values[8] = 0xFF;                              // Ib: no value
            values[3 + 0x17 * 2] = 0x00; values[4 + 0x17 * 2] = 0x64; values[5 + 0x17 * 2] = 0x80;   // 3U0 100.5 V (16.8)
            values[3 + 0x20 * 2] = 0x00; values[4 + 0x20 * 2] = 0x02; values[5 + 0x20 * 2] = 0x00;   // Zab 2 Ohm
            byte[] k = { 1, 3, 8, 0, 120, 0, 1, 0, 100, 0, 60, 0, 0 };       // KTT 120, KTT0 1, KTN 100, KTN0 60
            PRIROVIA_DZ dev = new PRIROVIA_DZ();
            IComplexValue[] cvs = dev.ComplexValues();
            foreach (complexValue cv in cvs)
                cv.upbate(new FunctionResult(FunctionResults.OKQuery, values, DateTime.Now, null), 0xF100,
                          new FunctionResult(FunctionResults.OKQuery, k, DateTime.Now, null), 0xF210);
            // Secondary values: Ia is 0x05 + 0x80/256 = 5,5 and 3Uo is 0x64 + 0x80/256 = 100,5.
            // Ib's 0xFFFF shows as dashes.
            Func<string, string> value = name => cvs.First(cv => cv.Name == name).strValue;

            Assert.Equal("5,50 А", value("I A"));
            Assert.Equal("--------", value("I B"));
            Assert.Equal("100,50 В", value("3Uo"));
            // Primary values: Ia 5,5 · 120 / 1000 = 0,66 кА, 3Uo 100,5 · 60 / 1000 = 6,03 кВ, Zab
            // 2 · 100 / 120 = 1,667 Ом. The no-value dashes stay.
            foreach (IComplexValue cv in cvs) cv.Primary = true;
            Assert.Equal("0,660 кА", value("I A"));
            Assert.Equal("6,030 кВ", value("3Uo"));
            Assert.Equal("1,667 Ом", value("Z A-B"));
            Assert.Equal("--------", value("I B"));
        }

        [Fact]
        public void TelemetryWindowShowsSecondaryAndPrimaryValuesAndTheChosenOnes()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF100, 0x0580);        // Ia 5.5 A
            img.SetRegister(0xF101, 30);            // at 30°
            img.SetRegister(0xF210, 120);           // KTT
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonAnalogValues");
                frmAnalogValues av = dev.WaitChild<frmAnalogValues>();
                // Register 0x0580 is 5,5 А; with KTT 120 its primary value is 5,5 · 120 / 1000 =
                // 0,660 кА, while the angle stays 30°.
                Set<RadioButton>(av, "radioButtonSe", r => r.Checked = true);
                Assert.True(Ui.WaitFor(() => Telemetry(av, "I A") == "5,50 А 30°"), Telemetry(av, "I A"));
                Set<RadioButton>(av, "radioButtonFirst", r => r.Checked = true);
                Assert.True(Ui.WaitFor(() => Telemetry(av, "I A") == "0,660 кА 30°"), Telemetry(av, "I A"));
                // CheckBox has no PerformClick, so its OnClick is invoked by reflection.
                Set<CheckBox>(av, "checkBoxSets", c => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }));
                Set<Button>(av, "buttonCloseAll", b => b.PerformClick());
                Assert.Null(Telemetry(av, "I A"));
                Set<RadioButton>(av, "radioButtonSe", r => r.Checked = true);
            }
        }

        [Fact]
        public void AutoUpdateKeepsTheOpenWindowsRefreshing()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF100, 0x0100);        // Ia 1 A
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonAnalogValues");
                frmAnalogValues av = dev.WaitChild<frmAnalogValues>();
                Set<RadioButton>(av, "radioButtonSe", r => r.Checked = true);
                Assert.True(Ui.WaitFor(() => Telemetry(av, "I A").StartsWith("1,00 А")));

                // After auto-update is switched off, the half-second wait lets a poll already
                // under way end. The new value 0x0200 written to 0xF100 must then stay unseen for
                // a second.
                Ui.Do(() => dev.Get<ToolStripButton>("checkBoxAutoUpdate").Checked = false);
                Thread.Sleep(500);
                Query(dev, d => d.F47(0xF100, new ushort[] { 0x0200 }));
                Thread.Sleep(1000);
                Assert.StartsWith("1,00 А", Telemetry(av, "I A"));

                Ui.Do(() => dev.Get<ToolStripButton>("checkBoxAutoUpdate").Checked = true);
                // With auto-update back on, the window picks up the 2,00 А written earlier and
                // then a further write of 3,00 А.
                Assert.True(Ui.WaitFor(() => Telemetry(av, "I A").StartsWith("2,00 А")));
                Query(dev, d => d.F47(0xF100, new ushort[] { 0x0300 }));
                Assert.True(Ui.WaitFor(() => Telemetry(av, "I A").StartsWith("3,00 А")));
            }
        }

        [Fact]
        public void InputsWindowShowsTheStateOfAnInputAndTheModuleVersions()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // Bit 3 of the DI2 module register is grid row 3, named DI15; the rows before it stay
            // "Откл".
            img.SetRegister(0xF136, 1 << 3);        // DI2 module, bit 3: input DI15
            img.SetRegister(0xF153, 0x0102);        // versions of DI1, DI2
            img.SetRegister(0xF154, 0xFFFF);        // DI3, DI4 absent
            img.Set("$CNF_IDI_DI15_BLOZ1", 2);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonDI");
                frmDIs dis = dev.WaitChild<frmDIs>();
                Set<CheckBox>(dis, "checkBoxDI2", c => c.Checked = true);
                formDI di2 = Get<formDI>(dis, "frmDI2");
                Assert.True(Ui.WaitFor(() => Cell(di2, "dataGridView", 3, 1) == "Вкл"));
                Assert.Equal("DI15", Cell(di2, "dataGridView", 3, 0));
                Assert.Equal("Откл", Cell(di2, "dataGridView", 2, 1));
                // The setting of $CNF_IDI_DI15_BLOZ1 shows in column 2 of the input's row only;
                // other rows have an empty caption.
                Assert.True(Ui.WaitFor(() => Cell(di2, "dataGridView", 3, 2) == "Блокировка ОЗ-1 - Вкл инверсно"));
                Assert.Equal("", Cell(di2, "dataGridView", 2, 2));
                Assert.True(Ui.WaitFor(() => Get<CheckBox>(dis, "checkBoxDI2").Text == "DI2 (v0.03)"));
                Assert.Equal("DI3 X", Get<CheckBox>(dis, "checkBoxDI3").Text);
            }
        }

        [Fact]
        public void OutputsWindowShowsTheStateAndCaptionOfAnOutput()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // Bit 9 of the KL3 module register is row 9, named KL30; its setting gives the caption
            // in column 2.
            img.SetRegister(0xF13B, 1 << 9);        // KL3 module, bit 9: output KL30
            img.Set("$CNF_RKL_KL30_FIZRL_PSKOZ1", 1);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonRL");
                frmRLs rls = dev.WaitChild<frmRLs>();
                Set<CheckBox>(rls, "checkBoxRL3", c => c.Checked = true);
                formRL rl3 = Get<formRL>(rls, "frmRL3");
                Assert.True(Ui.WaitFor(() => Cell(rl3, "dataGridView", 9, 1) == "Вкл"));
                Assert.Equal("KL30", Cell(rl3, "dataGridView", 9, 0));
                Assert.Equal("Откл", Cell(rl3, "dataGridView", 8, 1));
                Assert.True(Ui.WaitFor(() => Cell(rl3, "dataGridView", 9, 2) == "Пуск ОЗ-1 - Вкл прямо"));
                Assert.Equal("", Cell(rl3, "dataGridView", 8, 2));
            }
        }

        [Fact]
        public void LedWindowShowsTheLedsOfRegisterF13D()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // Bits 0 and 15 light rows 0 and 15 of the LED grid, VD01 and VD16.
            img.SetRegister(0xF13D, 0x8001);        // VD01 and VD16
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonDV");
                formDVs dvs = dev.WaitChild<formDVs>();
                Assert.True(Ui.WaitFor(() => Cell(dvs, "dataGridView", 0, 1) == "Вкл"));
                Assert.Equal("Откл", Cell(dvs, "dataGridView", 1, 1));
                Assert.Equal("VD16", Cell(dvs, "dataGridView", 15, 0));
                Assert.Equal("Вкл", Cell(dvs, "dataGridView", 15, 1));
            }
        }

        [Fact]
        public void ChartDrawsTheChosenVectors()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF100, 0x0500);        // Ia 5 A at 0°
            img.SetRegister(0xF102, 0x0400);        // Ib 4 A at 240°
            img.SetRegister(0xF103, 240);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonChart");
                chart.frmChart ch = dev.WaitChild<chart.frmChart>();
                // Looks up a drawn vector by its text; once a vector is hidden, the lookup gives
                // one whose txt is null.
                Func<string, Memo.ChartPolar.vector> vector = name => Ui.Run(() =>
                {
                    Memo.ChartPolar.vectors vs = Get<Memo.ChartPolar>(ch, "chartPolar").Vectors;
                    return Enumerable.Range(0, vs.count).Select(i => vs[i]).FirstOrDefault(v => v.txt == name);
                });
                Set<ToolStripMenuItem>(ch, "toolStripMenuItemSetsAV", m => m.PerformClick());
                chart.frmSetsAV sets = dev.WaitChild<chart.frmSetsAV>();
                // Rows 0 and 1 of the visibility grid switch on I A and I B; I B comes from
                // registers 0xF102 and 0xF103, which give 4 А at 240°.
                Set<DataGridView>(sets, "dataGridViewVisible", g => { g.Rows[0].Cells[1].Value = true; g.Rows[1].Cells[1].Value = true; });
                Assert.True(Ui.WaitFor(() => vector("I B").txt == "I B"));
                Assert.Equal(240f, vector("I B").pe.a, 1);
                Assert.Equal("I A", vector("I A").txt);

                Set<DataGridView>(sets, "dataGridViewVisible", g => g.Rows[0].Cells[1].Value = false);
                Assert.True(Ui.WaitFor(() => vector("I A").txt == null));
                Assert.Equal("I B", vector("I B").txt);
                Set<DataGridView>(sets, "dataGridViewVisible", g => g.Rows[0].Cells[1].Value = true);
            }
        }

        [Fact]
        public void LineVoltageOfEqualPhaseVoltagesKeepsItsDirection()
        {
            // 14771/256 is about 57,7, so u is about 1. U B-N minus U C-N is (0; -1,732), so the
            // line voltage points at 270° with length √3·u.
            float u = 14771 / 256f / 57.7f;     // U B-N and U C-N of 57,7 V at 240° and 120°, on the chart's scale
            Assert.Equal(270f, (new Ex.match.polar.point(u, 240) - new Ex.match.polar.point(u, 120)).a, 0);
        }

        [Fact]
        public void ChartGivesThePointsOfAStageAndForgetsItWhenSwitchedOff()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$UST_GRP1_OZ_STP1_TDEF", 1);   // МТЗ
            // The current setting is two bytes, 3 and 0, so 3 + 0/256 = 3,00 А. The next column
            // shows 2,85 А, which is 0,95 of that setting.
            img.Set("$UST_GRP1_OZ_STP1_ISRB", 3, 0);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonChart");
                chart.frmChart ch = dev.WaitChild<chart.frmChart>();
                Set<ToolStripMenuItem>(ch, "calcToolStripMenuItem", m => m.PerformClick());
                Form rules = Ui.Run(() => (Form)Ui.field(ch, "_frmRulesProtection"));
                Assert.True(Ui.WaitFor(() => rules != null && ((DataGridView)Ui.field(rules, "dataGridViewPoints")).Rows.Count == 1));
                Assert.Equal("ОЗ 1-1", Cell(rules, "dataGridViewPoints", 0, 0));
                Assert.Equal("МТЗ", Cell(rules, "dataGridViewPoints", 0, 1));
                Assert.Equal("3,00 А", Cell(rules, "dataGridViewPoints", 0, 2));
                Assert.Equal("2,85 А", Cell(rules, "dataGridViewPoints", 0, 3));

                // Writing 0 to the stage's TDEF in page 0 switches the stage off; after a new
                // protection query, the points grid must have no rows.
                Query(dev, d => d.F66((byte)0, (ushort)DeviceImage.Address("$UST_GRP1_OZ_STP1_TDEF"), new byte[] { 0 }));
                Set<ToolStripMenuItem>(ch, "toolStripMenuItemRqProtection", m => m.PerformClick());
                Assert.True(Ui.WaitFor(() => ((DataGridView)Ui.field(rules, "dataGridViewPoints")).Rows.Count == 0));

                // Printing may show a box saying no printer is installed, so an OK answer is
                // queued and the click is posted. Either that box or a print window counts as
                // success, and any print window is closed afterwards.
                Ui.Answers.Enqueue(DialogResult.OK);
                Set<ToolStripMenuItem>(ch, "toolStripMenuItemPrint", m => Ui.Post(() => m.PerformClick()));
                Assert.True(Ui.WaitFor(() => Ui.Messages.Contains("Печать невозможна: не установлен ни один принтер.")
                    || Application.OpenForms.OfType<chart.frmPrintChart>().Any()));
                Ui.Do(() => { foreach (Form f in Application.OpenForms.OfType<chart.frmPrintChart>().ToArray()) f.Close(); });
            }
        }

        [Fact]
        public void ProtectionStateShowsStartWorkOperatedAndAcknowledges()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF148, 1 << 2);        // Пуск ОЗ-3
            img.SetRegister(0xF145, 1 << 9);        // Работа ЗНЗ-2
            img.SetRegister(0xF14A, 1 << 0);        // Сработала ОЗ-1
            img.SetRegister(0xF14B, 1 << 14);       // Сработало АПВ-1
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonProtectionState");
                frmProtectionState ps = dev.WaitChild<frmProtectionState>();
                Assert.True(Ui.WaitFor(() => Get<Memo.Indicators.IndicatorH>(ps, "indicatorHStartOZ3").state == 1));
                Assert.Equal(1, Get<Memo.Indicators.IndicatorH>(ps, "indicatorHWkZNZ2").state);
                Assert.Equal(0, Get<Memo.Indicators.IndicatorH>(ps, "indicatorHStartOZ2").state);
                Assert.True(Get<CheckBox>(ps, "checkBoxOZ1").Checked);
                Assert.True(Get<CheckBox>(ps, "checkBoxAPV1").Checked);
                Assert.False(Get<CheckBox>(ps, "checkBoxOZ2").Checked);

                // Acknowledging clears the operated registers 0xF14A and 0xF14B in the image, but
                // leaves the start register 0xF148 unchanged.
                Set<Button>(ps, "buttonAcknowledgment", b => b.PerformClick());
                Assert.True(Ui.WaitFor(() => !Get<CheckBox>(ps, "checkBoxOZ1").Checked));
                Assert.Equal(0, dev.Image.Register(0xF14A));
                Assert.Equal(0, dev.Image.Register(0xF14B));
                Assert.Equal(1 << 2, dev.Image.Register(0xF148));
            }
        }

        [Fact]
        public void DateTimeWindowShowsTheClockAndSetsItOnAllDevices()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF140, (26 << 8) | 12);
            img.SetRegister(0xF141, (18 << 8) | 10);
            img.SetRegister(0xF142, (30 << 8) | 5);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                // Edit mode is switched on before the window opens; setting the clock writes
                // registers.
                Assert.True(dev.EditOn());
                dev.Click("toolStripButtonDateTime");
                frmDateTime dt = dev.WaitChild<frmDateTime>();
                Assert.True(Ui.WaitFor(() => Get<Label>(dt, "labelH").Text == "10" && Get<Label>(dt, "labelS").Text == "05"));
                Assert.Equal("18", Get<Label>(dt, "labelD").Text);

                Set<CheckBox>(dt, "checkBoxHend", c => c.Checked = true);
                Set<CheckBox>(dt, "checkBoxAll", c => c.Checked = true);
                // The picked value is written packed as two-digit year and month, day and hour,
                // then minute and second. checkBoxAll covers all devices, and the queued OK
                // answers the box the sync shows.
                Set<DateTimePicker>(dt, "dateTimePicker", p => p.Value = new DateTime(2025, 3, 4, 5, 6, 7));
                Ui.Answers.Enqueue(DialogResult.OK);
                Set<Button>(dt, "buttonSync", b => Ui.Post(() => b.PerformClick()));
                Assert.True(Ui.WaitFor(() => dev.Image.Register(0xF142) == ((6 << 8) | 7)));
                Assert.Equal((25 << 8) | 3, dev.Image.Register(0xF140));
                Assert.Equal((4 << 8) | 5, dev.Image.Register(0xF141));
                Assert.True(Ui.WaitFor(() => Get<Label>(dt, "labelY").Text == "25" && Get<Label>(dt, "labelMinute").Text == "06"));
            }
        }
    }
}
