/*
 * Places log records into a device image through the memory map, opens the log windows of a
 * virtual device over that image and checks the decoded rows. Each log is then erased with the
 * engineering-mode buttons, and the test waits for its window to empty. Two tests skip the UI and
 * call the record decoding and record addressing directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Logs;
using MONITOR_PRIROVIA_DZ.Virtual.VDevices;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    // The logs: fault log (F14 records of page 1), event log (page 1 by F44), oscillograph start and oscillograms,
    // and their erases from the engineering tab. Record layouts: Logs/dsLogs.cs, Logs/frmLogEvent.cs.
    [Collection("UI")]
    public class LogsTests
    {
        /// <summary>A fault record: source, phases, time 18.12.26 10:30:05.250, DI1 and KL4 on, Ia, φIa; the rest "no value"</summary>
        static byte[] FaultRecord(byte source, byte ia, byte iaFraction, byte angle)
        {
            // Every byte starts as 0xFF, so the fields after the head decode as "no value"; the Ub
            // check of the fixed-point test relies on this.
            byte[] r = new byte[dsLogs.RECORD_LENGTH];
            for (int i = 0; i < r.Length; i++) r[i] = 0xFF;
            // Head layout: source, phases, six clock bytes, milliseconds as 0 and 250 (high byte
            // first), the DI byte (0x01 is DI1), the relay byte (0x08 is bit 3, KL4), Ia as
            // integer and 1/256 bytes, and φIa as two bytes.
            byte[] head = { source, 3, 26, 12, 18, 10, 30, 5, 0, 250, 0x01, 0x08, ia, iaFraction, 0, angle };
            head.CopyTo(r, 0);
            return r;
        }

        static void EngineeringMode(VirtualDevice dev, int mode)
        {
            // The tests switch to mode 64 before clicking an erase button. Callers put 0 back in a
            // finally block, so the mode is reset even when an assertion fails.
            Ui.Do(() => { new sets.UserAppSetings().Mode = mode; dev.Window.RefreshMode(); });
        }

        /// <summary>Clicks an erase button of the engineering tab and answers "Да"</summary>
        static void Erase(VirtualDevice dev, string button)
        {
            // The answer is queued before the click is posted, so the watcher of Ui finds it when
            // the confirmation box appears. With the queue empty, the watcher would press the
            // box's first button instead.
            Ui.Answers.Enqueue(DialogResult.Yes);
            dev.Click(button);
        }

        static void Press(Form form, string button)
        {
            // The click is posted rather than run with Ui.Do, so a modal box it opens cannot block
            // the test thread.
            Ui.Post(() => ((Button)Ui.field(form, button)).PerformClick());
        }

        [Fact]
        public void FaultLogShowsPlacedRecordsAndEraseEmptiesIt()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF210, 100);   // KTT
            img.SetRegister(0xF212, 1000);  // KTN
            // The record count is two bytes, high byte first: 0, 2 gives 2.
            img.Set("$LOGFL_RECORDSAMOUNT", 0, 2);
            img.Set("$LOGFL_ZAP01", FaultRecord(1, 5, 0x80, 30));
            img.Set("$LOGFL_ZAP02", FaultRecord(9, 0, 0x40, 0));
            img.Set("$LOGFL_AN_OZ1_S1", System.Text.Encoding.ASCII.GetBytes("Line 1          "));
            img.Set("$LOGFL_AN_ACK_NAMECORRECT", 0x81);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonLogErr");
                frmLogErr log = dev.WaitChild<frmLogErr>();
                dsLogs ds = Ui.Run(() => (dsLogs)Ui.field(log, "dsLogs"));
                Assert.True(Ui.WaitFor(() => ds.tblLogErrUs.Rows.Count == 2));
                DataRow row = ds.tblLogErrUs.Rows[0];
                Assert.Equal("ОЗ-1", row["AText"]);
                Assert.Equal("Line 1", row["userName"]);
                Assert.Equal("AB", row["ABC"]);
                Assert.Equal("18.12.26 10:30:05.250", row["time"]);
                Assert.Equal("Вкл", row["DI_1"]);
                Assert.Equal("Откл", row["RL_1"]);
                Assert.Equal("Вкл", row["RL_4"]);
                Assert.Equal("0,550", row["Ia"]);   // 5,5 А · KTT 100 = 0,55 кА
                Assert.Equal("30", row["fIa"]);
                Assert.Equal("ЗНЗ-1", ds.tblLogErrUs.Rows[1]["AText"]);

                EngineeringMode(dev, 64);
                try
                {
                    Erase(dev, "toolStripButtonEraseLogErr");
                    // The test waits for the window's records field to reach 0 and only then
                    // presses Refresh, which reloads the table to empty.
                    Assert.True(Ui.WaitFor(() => (int)Ui.field(log, "records") == 0));
                    Press(log, "buttonRefresh");
                    Assert.True(Ui.WaitFor(() => ds.tblLogErrUs.Rows.Count == 0));
                }
                finally { EngineeringMode(dev, 0); }
            }
        }

        [Fact]
        public void EventLogShowsPlacedRecordsAndEraseEmptiesIt()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$LOGEV_RECORDSAMOUNT", 0, 2);
            // An event record has the same eight clock and millisecond bytes as a fault record,
            // then the event as two bytes: 0, 17 shows "17". The second record's 0xFF, 0xFF leaves
            // that cell empty.
            img.Set("$LOGEV_ZAP001", 26, 12, 18, 10, 30, 5, 0, 250, 0, 17);
            img.Set("$LOGEV_ZAP002", 26, 12, 19, 0, 0, 1, 0, 0, 0xFF, 0xFF);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonLogEvents");
                frmLogEvent log = dev.WaitChild<frmLogEvent>();
                DataGridView grid = Ui.Run(() => (DataGridView)Ui.field(log, "dataGridView"));
                Assert.True(Ui.WaitFor(() => grid.Rows.Count == 2));
                Assert.Equal("18.12.26 10:30:05.250", Ui.Run(() => grid.Rows[0].Cells[1].Value));
                Assert.Equal("17", Ui.Run(() => grid.Rows[0].Cells[2].Value));
                Assert.Null(Ui.Run(() => grid.Rows[1].Cells[2].Value));

                EngineeringMode(dev, 64);
                try
                {
                    Erase(dev, "toolStripButtonEraseLogEvents");
                    Assert.True(Ui.WaitFor(() => grid.Rows.Count == 0));
                }
                finally { EngineeringMode(dev, 0); }
            }
        }

        [Fact]
        public void OscillographStartAddsAnOscillogramAndEraseRemovesThem()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // Each clock register packs two values, high byte first; the oscillogram list reads
            // them back as its time column.
            img.SetRegister(0xF140, (26 << 8) | 12);
            img.SetRegister(0xF141, (18 << 8) | 10);
            img.SetRegister(0xF142, (30 << 8) | 5);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonOscillogrf");
                frmOscilloscopeStart start = dev.WaitChild<frmOscilloscopeStart>();
                Button button = Ui.Run(() => (Button)Ui.field(start, "buttonStart"));
                // The start button stays disabled until edit mode is switched on through the
                // password dialog.
                Assert.False(Ui.Run(() => button.Enabled));
                Assert.True(Ui.Run(() => dev.Get<ToolStripMenuItem>("editToolStripMenuItem").Available));  // the edit switch shows while it is active
                Assert.True(dev.EditOn());
                Assert.True(Ui.Run(() => button.Enabled));
                Press(start, "buttonStart");
                // The start is checked in the image file itself: register 0xF300 reads 1
                // afterwards.
                Assert.True(Ui.WaitFor(() => dev.Image.Register(0xF300) == 1));

                dev.Click("toolStripButtonOscillograms");
                frmLogOscillograms list = dev.WaitChild<frmLogOscillograms>();
                DataGridView grid = Ui.Run(() => (DataGridView)Ui.field(list, "dataGridView"));
                Assert.True(Ui.WaitFor(() => grid.Rows.Count == 1));
                Assert.Equal("18.12.26 10:30:05", Ui.Run(() => grid.Rows[0].Cells[1].Value));

                EngineeringMode(dev, 64);
                try
                {
                    Erase(dev, "toolStripButtonEraseOscillograms");
                    Assert.True(Ui.WaitFor(() => grid.Rows.Count == 0));
                }
                finally { EngineeringMode(dev, 0); }
            }
        }

        [Fact]
        public void FaultRecordValuesAreFixedPointWithNoValueAndPrimaryScaling()
        {
            // The record sits at offset 5 of a reply buffer, and LoadLine is given that offset;
            // the 3 becomes the row ID.
            byte[] answer = new byte[135];
            byte[] r = FaultRecord(99, 0x01, 0x40, 0xFF);
            // Byte 14 set to 0xFF, together with the 0xFF angle byte, makes φIa 0xFFFF, which
            // decodes to DBNull.
            r[14] = 0xFF;                                          // φIa: no value
            new byte[] { 0x00, 0x0C, 0x40 }.CopyTo(r, 12 + 0x20 * 2);  // Zab = 12,25 Ом (3 bytes)
            new byte[] { 0x00, 0x64, 0x80 }.CopyTo(r, 12 + 0x17 * 2);  // 3Uo = 100,5 В (3 bytes)
            r.CopyTo(answer, 5);
            dsLogs ds = new dsLogs();
            ds.tblLogErr.LoadLine(3, 5, answer, new Devices.dsMemory().tblROM, true);

            // Secondary values: Ia is 1 + 0x40/256 = 1,25, Zab is 12 + 0x40/256 = 12,25 and 3Uo is
            // 100 + 0x80/256 = 100,5.
            ds.tblLogErrUs.LoadVals(ds.tblLogErr, false, 100, 1000, 500);
            DataRow row = ds.tblLogErrUs.Rows[0];
            Assert.Equal(3, row["ID"]);
            Assert.Equal("Код 99", row["AText"]);
            Assert.Equal("1,25", row["Ia"]);
            Assert.Equal(DBNull.Value, row["fIa"]);
            Assert.Equal(DBNull.Value, row["Ub"]);
            Assert.Equal("12,250", row["Zab"]);
            Assert.Equal("100,50", row["_3Uo_"]);

            // Primary values with KTT 100, KTN 1000 and KTN0 500: Ia 1,25 · 100 / 1000 = 0,125,
            // Zab 12,25 · 1000 / 100 = 122,5, 3Uo 100,5 · 500 / 1000 = 50,25.
            ds.tblLogErrUs.LoadVals(ds.tblLogErr, true, 100, 1000, 500);
            row = ds.tblLogErrUs.Rows[0];
            Assert.Equal("0,125", row["Ia"]);       // · KTT / 1000, кА
            Assert.Equal("122,500", row["Zab"]);    // · KTN / KTT
            Assert.Equal("50,250", row["_3Uo_"]);   // · KTN0 / 1000, кВ
        }

        [Fact]
        public void FaultRecordNumberGivesItsPageOneRow()
        {
            // Record numbers 1 to 32 give the addresses DeviceImage.Address computes for
            // $LOGFL_ZAP01 to $LOGFL_ZAP32, which include page 1's 0x10000. 0 and 33 give -1.
            Assert.Equal(DeviceImage.Address("$LOGFL_ZAP01"), VPRIROVIA_DZ.FaultRecordAddress(1));
            Assert.Equal(DeviceImage.Address("$LOGFL_ZAP02"), VPRIROVIA_DZ.FaultRecordAddress(2));
            Assert.Equal(DeviceImage.Address("$LOGFL_ZAP32"), VPRIROVIA_DZ.FaultRecordAddress(32));
            Assert.Equal(-1, VPRIROVIA_DZ.FaultRecordAddress(0));
            Assert.Equal(-1, VPRIROVIA_DZ.FaultRecordAddress(33));
        }
    }
}
