/*
 * Drives the device window's engineering tools against a VirtualDevice whose memory is a
 * DeviceImage prepared per test. Each test then checks what the form shows or what it wrote back
 * into the image. EngDevice switches the process-wide settings Mode when it is built and resets it
 * on dispose, so the tests share one mode value. The "UI" collection keeps them from running in
 * parallel. Controls are read and changed through Ui.Do, Ui.Run and Ui.Post, and results that
 * arrive later are awaited with Ui.WaitFor.
 */
using System.Linq;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Ex;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    // The tab "Техническая" of the device window (engineering mode): specification, password, link,
    // memory read, SRAM test, AI board.
    [Collection("UI")]
    public class EngineeringTests
    {
        /// <summary>The device window in engineering mode (the mode is process-global: back to 0 at the end)</summary>
        class EngDevice : VirtualDevice, System.IDisposable
        {
            public EngDevice(DeviceImage img) : base(img)
            {
                // Runs after the base constructor, so Window exists. RefreshMode makes the window
                // apply the new Mode at once.
                Ui.Do(() => { new sets.UserAppSetings().Mode = 64; Window.RefreshMode(); });
            }

            /// <summary>
            /// Clicks a toolbar button of the device window and waits for the child form of type T
            /// that it opens.
            /// </summary>
            public T Open<T>(string button) where T : Form
            {
                Click(button);
                return WaitChild<T>();
            }

            /// <summary>
            /// Declared with new, but the class lists IDisposable again, so a using block on an
            /// EngDevice calls this method. The mode is reset before the base disposes the window.
            /// </summary>
            public new void Dispose()
            {
                Ui.Do(() => new sets.UserAppSetings().Mode = 0);
                base.Dispose();
            }
        }

        /// <summary>
        /// Reads a private field of the form by name on the UI thread, cast to T.
        /// </summary>
        static T Field<T>(Form frm, string name) { return Ui.Run(() => (T)Ui.field(frm, name)); }

        /// <summary>
        /// The click is posted to the UI thread; the tests then poll for its effect.
        /// </summary>
        static void Press(Form frm, string button) { Ui.Post(() => Field<Button>(frm, button).PerformClick()); }

        [Fact]
        public void InfoWindowShowsCodeAndSerial()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // Ten bytes, one per code combo A..J. The combos' texts, read back in order, give
            // 5243210106.
            img.Set("$INFO_COD_A", 5, 2, 4, 3, 2, 1, 0, 1, 0, 6);
            // Three bytes read high first: 0x09FBF1 = 9·65536 + 251·256 + 241 = 654321.
            img.Set("$INFO_SN", 0x09, 0xFB, 0xF1);
            // The bytes 0, 101 make 101, shown as 1.01.
            img.Set("$INFO_VERCPU", 0, 101);
            using (EngDevice dev = new EngDevice(img))
            {
                INFO.frmINFO frm = dev.Open<INFO.frmINFO>("toolStripButtonINFO");
                // Waits because the form fills its fields only after reading the device.
                Assert.True(Ui.WaitFor(() => Field<ValueUpDown>(frm, "valueUpDownSN").Value == 654321));
                Assert.Equal("5243210106", Ui.Run(() => string.Concat("ABCDEFGHIJ".Select(d => ((ComboBox)frm.Controls["prmComboBoxCOD_" + d]).Text))));
                Assert.Equal(1.01m, Field<ValueUpDown>(frm, "valueUpDownVERCPU").Value);
            }
        }

        [Fact]
        public void NewPasswordIsWrittenAndEditModeAcceptsIt()
        {
            using (EngDevice dev = new EngDevice(DeviceImage.WithInfo()))
            {
                INFO.frmPSV frm = dev.Open<INFO.frmPSV>("toolStripButtonPSV");
                ValueUpDown psw = Field<ValueUpDown>(frm, "valueUpDownPSWD");
                // The starting value 1234 comes from the image DeviceImage.WithInfo builds.
                Assert.True(Ui.WaitFor(() => psw.Value == 1234));
                // Edit mode must be on for the save to write.
                Assert.True(dev.EditOn());
                Ui.Do(() => psw.UpButton());
                Press(frm, "buttonSave");
                // 1235 is stored high byte first: 1235 = 4·256 + 211, so the bytes are 0x04, 0xD3.
                Assert.True(Ui.WaitFor(() => dev.Image.Get("$SET_PSWD", 2).SequenceEqual(new byte[] { 1235 >> 8, 1235 & 0xFF })));

                // The write dialog must be gone first. Mode 0 and a toggle of edit off then leave
                // the window needing a password again, and only the new one, 1235, must open it.
                Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<frmWriteData>().Any()));
                Ui.Do(() => { new sets.UserAppSetings().Mode = 0; dev.Window.RefreshMode(); });
                dev.Click("editToolStripMenuItem");
                Assert.True(Ui.WaitFor(() => !((ParentInfo)Ui.field(dev.Window, "info")).onEdits));
                Assert.True(dev.EditOn("1235"));
            }
        }

        [Fact]
        public void LinkWindowWritesTheAddress()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // The address field shows the first byte, 5, and the rate combo is expected to read
            // 115200.
            img.Set("$LNK_ADR", 5, 9);
            using (EngDevice dev = new EngDevice(img))
            {
                INFO.frmLNK frm = dev.Open<INFO.frmLNK>("toolStripButtonLNK");
                ValueUpDown adr = Field<ValueUpDown>(frm, "valueUpDownADR");
                Assert.True(Ui.WaitFor(() => adr.Value == 5));
                Assert.Equal("115200", Field<ComboBox>(frm, "prmComboBoxRATE").Text);
                Assert.True(dev.EditOn());
                // One step up makes the address 6, which the save writes into the first $LNK_ADR
                // byte.
                Ui.Do(() => adr.UpButton());
                Press(frm, "buttonSave");
                Assert.True(Ui.WaitFor(() => dev.Image.Get("$LNK_ADR", 1)[0] == 6));
            }
        }

        [Fact]
        public void ReadBytesShowsTheBytesAtPageAndAddress()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // Page 3, address 0x1234 is the linear offset 0x31234 (page · 0x10000 + address).
            img.Bytes[0x31234] = 0xAB; img.Bytes[0x31235] = 0xCD; img.Bytes[0x31236] = 0xEF;
            using (EngDevice dev = new EngDevice(img))
            {
                INFO.frmReadBytes frm = dev.Open<INFO.frmReadBytes>("toolStripButtonReadRom");
                Ui.Do(() =>
                {
                    // typed, as a user does (not yet committed to Value)
                    Field<NumericUpDown>(frm, "numericUpDownPage").Text = "3";
                    // The address text 1234 must be taken as hexadecimal for the bytes set at
                    // 0x31234 to come back.
                    Field<NumericUpDown>(frm, "numericUpDownAddress").Text = "1234";
                    Field<NumericUpDown>(frm, "numericUpDownLength").Text = "3";
                });
                Press(frm, "buttonRead");
                // Each byte is shown as two hex digits and a space.
                Assert.True(Ui.WaitFor(() => Field<TextBox>(frm, "textBoxInf").Text == "AB CD EF "));
                // The read's message form must close by itself.
                Assert.True(Ui.WaitFor(() => Ui.Run(() => !Application.OpenForms.OfType<INFO.frmReadBytesMsg>().Any())));
            }
        }

        /// <summary>The range crosses a page: the device refuses a write or read across a page end</summary>
        [Fact]
        public void SramTestWritesAcrossAPageAndListsMismatches()
        {
            using (EngDevice dev = new EngDevice(DeviceImage.WithInfo()))
            {
                INFO.Tests.frmSRAM frm = dev.Open<INFO.Tests.frmSRAM>("toolStripButtonTestSRAM");
                TextBox log = Field<TextBox>(frm, "infoTextBox");
                Ui.Do(() =>
                {
                    // Start 2:FFF0 and end 3:000F cover offsets 0x2FFF0..0x3000F: 32 bytes across
                    // the end of page 2.
                    Field<NumericUpDown>(frm, "homeMumericUpDownPage").Value = 2;
                    Field<NumericUpDown>(frm, "homeNumericUpDownAddress").Value = 0xFFF0;
                    Field<NumericUpDown>(frm, "endMumericUpDownPage").Value = 3;
                    Field<NumericUpDown>(frm, "endNumericUpDownAddress").Value = 0x000F;
                    Field<RadioButton>(frm, "h55RadioButton").Checked = true;
                });
                Press(frm, "writeButton");
                Assert.True(Ui.WaitFor(() => log.Text.Contains("Запись тестовой последовательности завершена.")));
                byte[] mem = dev.Image.Bytes;
                // All 32 bytes get 0x55, while the bytes just before and after the range stay 0.
                Assert.All(mem.Skip(0x2FFF0).Take(32), b => Assert.Equal(0x55, b));
                Assert.Equal(0, mem[0x2FFEF] + mem[0x30010]);

                Press(frm, "testButton");
                Assert.True(Ui.WaitFor(() => log.Text.Contains("завершена. Ошибок: 0")));
                // Testing against 0xAA while memory holds 0x55 makes all 32 bytes mismatch. Each
                // is logged with its address, the value read and the expected one in brackets.
                Ui.Do(() => Field<RadioButton>(frm, "hAARadioButton").Checked = true);
                Press(frm, "testButton");
                Assert.True(Ui.WaitFor(() => log.Text.Contains("завершена. Ошибок: 32")));
                Assert.Contains("Err Byte a=30000 :   b= 55 (AA)", log.Text);
            }
        }

        [Fact]
        public void AiBoardShowsTheMeasurements()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF100, 0x0A80);                // Ia = 10.5
            img.SetRegister(0xF117, 0x0064);                // 3U0 = 0x006480 / 256 = 100.5 (3 bytes)
            img.SetRegister(0xF118, 0x8000);
            img.SetRegister(0xF134, 180);                   // the last register: angle Zp_0p
            using (EngDevice dev = new EngDevice(img))
            {
                INFO.frmAI frm = dev.Open<INFO.frmAI>("toolStripButtonAI");
                DataGridView grid = Field<DataGridView>(frm, "dataGridView");
                Assert.True(Ui.WaitFor(() => grid.Rows.Count > 0));
                // Each grid row becomes name=value. Values have a decimal comma and two places,
                // except the angle.
                string[] rows = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray());
                Assert.Contains("Ia=10,50", rows);
                Assert.Contains("3U0=100,50", rows);
                Assert.Contains("Угол Zp_0p=180", rows);
                // A register left at zero shows as 0,00.
                Assert.Contains("Ib=0,00", rows);
            }
        }
    }
}
