/*
 * Runs the program's device windows and its Modbus master against in-process or serial virtual
 * devices and checks what the user would see. StartTests builds a VirtualDevice from a
 * DeviceImage, drives its controls through the Ui helpers, and reads private fields by name with
 * Ui.field. Device state is changed behind the window's back through Query, which sends a request
 * on the window's own device object and retries while the channel is busy. ModbusTests talks
 * directly to a VPRIROVIA_DZ slave whose Channel is shared with each PRIROVIA_DZ master. Frames
 * built by hand get their CRC from Frame.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.IO;
using MONITOR_PRIROVIA_DZ.IO.ModBus_RTU;
using MONITOR_PRIROVIA_DZ.Virtual.VDevices;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    /// <summary>
    /// xUnit runs tests of one collection one after another, so tests that share the UI thread,
    /// Ui.Messages and Ui.Answers do not overlap.
    /// </summary>
    [Collection("UI")]
    public class StartTests
    {
        /// <summary>Asks the device through the device window's own device object, until the channel is free</summary>
        static FunctionResult Query(VirtualDevice dev, Func<PRIROVIA_DZ, FunctionResult> f)
        {
            // Using the window's own device object makes the request share its channel, so it
            // competes with the window's polling; that is why Busy and BusyChannel are retried.
            PRIROVIA_DZ d = dev.Get<PRIROVIA_DZ>("priroVia_DZ");
            FunctionResult r;
            while ((r = f(d)).Result == FunctionResults.Busy || r.Result == FunctionResults.BusyChannel) Thread.Sleep(5);
            return r;
        }

        /// <summary>
        /// Reads a private field of the main window by name on the UI thread, e.g. a menu item such
        /// as autuRefresh.
        /// </summary>
        static T Main<T>(VirtualDevice dev, string name) { return Ui.Run(() => (T)Ui.field(dev.Main, name)); }

        [Fact]
        public void VirtualDeviceWindowShowsItsInfoAndClock()
        {
            // Time registers pack two fields each, high byte first: F140 holds year and month,
            // F141 day and hour, F142 minute and second, so F142 = (30 << 8) | 5 gives the
            // ":30:05" shown below.
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF140, (26 << 8) | 12);
            img.SetRegister(0xF141, (18 << 8) | 10);
            img.SetRegister(0xF142, (30 << 8) | 5);
            // F143 selects the settings group shown in the UST box, here 3.
            img.SetRegister(0xF143, 3);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                Assert.NotNull(dev.Window);
                string title = Ui.Run(() => dev.Window.Text);
                Assert.Contains("PRIROVIA-DZ", title);
                Assert.Contains("1011100005", title);
                Assert.Contains("SN 123456", title);
                Assert.NotNull(dev.Get<Ex.MdiPanel>("mdiPanel").BackgroundImage);
                // The clock is filled in after the window opens, so the test waits for it rather
                // than reading it at once.
                Assert.True(Ui.WaitFor(() => dev.Get<ToolStripTextBox>("toolStripTextBoxTime").Text == "18.12.26 10:30:05"));
                Assert.Equal("3-я гр. уст.", dev.Get<ToolStripTextBox>("toolStripTextBoxUST").Text);
                // Moving the minute from 30 to 31 on the device must show up in the window within
                // 2 s, which proves the clock is reread rather than only shown once.
                Query(dev, d => d.F47(0xF142, new ushort[] { (31 << 8) | 5 }));
                Assert.True(Ui.WaitFor(() => dev.Get<ToolStripTextBox>("toolStripTextBoxTime").Text == "18.12.26 10:31:05", 2000));
            }
        }

        /// <summary>
        /// "__Internal" makes the symbol resolve in the running process itself, where the runtime
        /// exports it.
        /// </summary>
        [DllImport("__Internal")]
        static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        [Fact]
        public void SerialStandInAnswersAtItsAddressOnly()
        {
            // Mono 6.8's SerialPort fails on a pty (DTR/RTS: TIOCMGET gives ENOTTY); that call becomes a no-op
            // here, as MONO_CONFIG does it for the program in the README
            mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libMonoPosixHelper.so", "getpid");
            // A fresh folder per run keeps the image and the two pty links apart from other runs;
            // it is removed in finally.
            string dir = Path.Combine(Path.GetTempPath(), "sd" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string image = Path.Combine(dir, "dev.bin"), a = Path.Combine(dir, "a"), b = Path.Combine(dir, "b");
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF143, 2);
            File.WriteAllBytes(image, img.Bytes);
            // socat joins two raw ptys: the serial-device process listens on a, the program
            // connects on b.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + a + " pty,raw,echo=0,link=" + b) { UseShellExecute = false });
            Process device = null;
            MDImein main = null;
            try
            {
                // Waits up to 100 × 50 ms for socat to create both links before the device process
                // is given a.
                for (int i = 0; i < 100 && !(File.Exists(a) && File.Exists(b)); i++) Thread.Sleep(50);
                // The device serves the image at address 5. Its working directory is the test
                // output folder, where serial-device.exe is looked up.
                device = Process.Start(new ProcessStartInfo("mono", "serial-device.exe " + a + " " + image + " 5")
                    { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
                // Reading the first output line blocks until the device process reports itself, so
                // the connects below do not race its start.
                Assert.StartsWith("serial-device:", device.StandardOutput.ReadLine());
                Ui.Messages.Clear();
                main = Ui.Run(() => { MDImein m = new MDImein(); m.Show(); return m; });
                // Address 7 has no device on the line, so Connect returns no window and reports
                // the missing link instead.
                Assert.Null(Ui.Run(() => main.Connect(b, 9600, 7)));
                Assert.Contains(Ui.Messages, m => m.StartsWith("Нет связи с устройством по адресу 7."));
                ftmDevice w = Ui.Run(() => main.Connect(b, 9600, 5));
                Assert.NotNull(w);
                Assert.Contains("SN 123456", Ui.Run(() => w.Text));
                // The connected window must use the serial channel, not an in-process one.
                Assert.IsType<SerialCannel>(((PRIROVIA_DZ)Ui.field(w, "priroVia_DZ")).Channel);
                // The device image set group 2 in F143, so the UST box must show it once it is
                // read over the line.
                Assert.True(Ui.WaitFor(() => ((ToolStripTextBox)Ui.field(w, "toolStripTextBoxUST")).Text == "2-я гр. уст."));
            }
            finally
            {
                if (main != null) Ui.Do(() => main.Close());
                // The device is stopped before socat so it never sees its pty vanish while
                // running. Kill throws InvalidOperationException when a process has already
                // exited, which is ignored.
                foreach (Process p in new[] { device, socat })
                    if (p != null) { try { p.Kill(); } catch (InvalidOperationException) { } p.WaitForExit(); }
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WindowMenuMinimizesCascadesAndClosesChildWindows()
        {
            using (VirtualDevice dev = new VirtualDevice())
            {
                dev.Click("toolStripButtonAnalogValues");
                dev.WaitChild<frmAnalogValues>();
                dev.Click("toolStripButtonDateTime");
                dev.WaitChild<frmDateTime>();
                // Evaluated again at each call, since the child list changes with every menu
                // command.
                Func<Form[]> children = () => ((Ex.MdiPanel)Ui.field(dev.Window, "mdiPanel")).MdiChildren;
                dev.Click("collapseAllToolStripMenuItem");
                Assert.True(Ui.WaitFor(() => children().All(f => f.WindowState == FormWindowState.Minimized)));
                dev.Click("cascadeToolStripMenuItem");
                Assert.True(Ui.WaitFor(() => children().All(f => f.WindowState == FormWindowState.Normal)));
                // After cascade the two children are offset by exactly one caption height.
                Assert.True(Ui.Run(() => Math.Abs(children()[1].Top - children()[0].Top) == SystemInformation.CaptionHeight));
                // The children are minimized again before close-all so the reopened window below
                // must reset its state.
                dev.Click("collapseAllToolStripMenuItem");
                dev.Click("closeAllToolStripMenuItem");
                Assert.True(Ui.WaitFor(() => children().Length == 0));
                dev.Click("toolStripButtonAnalogValues");                  // closed minimized, it opens in its normal state
                frmAnalogValues av = dev.WaitChild<frmAnalogValues>();
                Assert.Equal(FormWindowState.Normal, Ui.Run(() => av.WindowState));
            }
        }

        [Fact]
        public void UpdateAllRereadsTheOpenWindows()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // Gives the settings window a known starting group to compare against.
            img.Set("$CNF_GUS_GRP", 2);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                dev.Click("toolStripButtonCNF_GUS");
                ComboBox grp = (ComboBox)Ui.field(dev.WaitChild<CNF.frmGUS>(), "prmComboBoxGRP");
                Assert.True(Ui.WaitFor(() => Equals((byte)2, grp.SelectedValue)));
                // Writes the group straight to the device; the open window only shows the new
                // value after the update command rereads it.
                Query(dev, d => d.F66((uint)DeviceImage.Address("$CNF_GUS_GRP"), new byte[] { 5 }));
                dev.Click("updateToolStripMenuItem");
                Assert.True(Ui.WaitFor(() => Equals((byte)5, grp.SelectedValue)));
            }
        }

        [Fact]
        public void QuickAccessPanelIsSwitchedFromTheMainMenu()
        {
            using (VirtualDevice dev = new VirtualDevice())
            {
                ToolStripMenuItem item = dev.Get<ToolStripMenuItem>("toolMenuTool2StripMenuItem");
                // The quick-access toggle must sit inside the interface options menu of the main
                // window.
                Assert.True(Ui.Run(() => Main<ToolStripMenuItem>(dev, "interfaceOptionsToolStripMenuItem").DropDownItems.Contains(item)));
                TabControl tabs = dev.Get<TabControl>("tabControlToolMenu");
                // Each click flips the tab panel's visibility, so two clicks bring it back.
                Ui.Do(() => item.PerformClick());
                Assert.False(Ui.Run(() => tabs.Visible));
                Ui.Do(() => item.PerformClick());
                Assert.True(Ui.Run(() => tabs.Visible));
            }
        }

        [Fact]
        public void RightPasswordTurnsEditModeOnWrongOneIsRefused()
        {
            using (VirtualDevice dev = new VirtualDevice())
            {
                // A wrong password leaves edit mode off, shows a message and keeps saving to the
                // PC disabled.
                Assert.False(dev.EditOn("4321"));
                Assert.Contains("Неверно введен пароль устройства.", Ui.Messages);
                Assert.False(dev.Get<ToolStripMenuItem>("saveToToolPCStripMenuItem").Enabled);
                Assert.True(dev.EditOn("1234"));
                Assert.True(dev.Get<ToolStripMenuItem>("saveToToolPCStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void ChangedDeviceSettingsOfferToRefreshUntilCancelled()
        {
            using (VirtualDevice dev = new VirtualDevice())
            {
                dev.Click("toolStripButtonDateTime");
                dev.WaitChild<frmDateTime>();
                // Waiting for the UST box ensures the first read is done before the device is
                // changed.
                Assert.True(Ui.WaitFor(() => dev.Get<ToolStripTextBox>("toolStripTextBoxUST").Text == "0-я гр. уст."));
                // Queues Cancel as the answer to the prompt that follows.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                Query(dev, d => d.F78(0x02FD));
                // The F78 request is followed within 3 s by the prompt offering to refresh the
                // open windows.
                Assert.True(Ui.WaitFor(() => Ui.Messages.Any(m => m.StartsWith("Изменилась конфигурация устройства, обновить открытые окна?")), 3000));
                // Answering Cancel turns automatic refresh off, so the prompt is not offered
                // again.
                Assert.False(Main<ToolStripMenuItem>(dev, "autuRefresh").Checked);
            }
        }

        [Fact]
        public void SavingOneWindowRefreshesTheOthersWhenCascadeRefreshIsOn()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.Set("$CNF_GUS_GRP", 2);
            img.Set("$CNF_KVT_SELDI", 2);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                // Automatic refresh is turned off so only the refresh that follows a save can
                // update the other window; cascadeRefresh is left as it is.
                Ui.Do(() => Main<ToolStripMenuItem>(dev, "autuRefresh").Checked = false);
                Assert.True(dev.EditOn());
                dev.Click("toolStripButtonCNF_KVT");
                ComboBox kvt = (ComboBox)Ui.field(dev.WaitChild<CNF.frmKVT>(), "prmComboBoxDIs");
                Assert.True(Ui.WaitFor(() => Equals((byte)2, kvt.SelectedValue)));
                dev.Click("toolStripButtonCNF_GUS");
                CNF.frmGUS gus = dev.WaitChild<CNF.frmGUS>();
                ComboBox grp = (ComboBox)Ui.field(gus, "prmComboBoxGRP");
                Assert.True(Ui.WaitFor(() => Equals((byte)2, grp.SelectedValue)));
                // Changes the value under the KVT window without telling it; only a refresh can
                // bring 7 into its box.
                Query(dev, d => d.F66((uint)DeviceImage.Address("$CNF_KVT_SELDI"), new byte[] { 7 }));
                Ui.Do(() => grp.SelectedValue = (byte)3);
                // Posted rather than run, so the test thread is free to wait for the KVT window
                // while the save runs.
                Ui.Post(() => ((Button)Ui.field(gus, "buttonSave")).PerformClick());
                Assert.True(Ui.WaitFor(() => Equals((byte)7, kvt.SelectedValue)));
                // The save itself must also have reached the device.
                Assert.Equal(3, dev.Image.Get("$CNF_GUS_GRP", 1)[0]);
            }
        }

        [Fact]
        public void EngineeringModeShowsTheTechnicalTab()
        {
            using (VirtualDevice dev = new VirtualDevice())
            {
                TabControl tabs = dev.Get<TabControl>("tabControlToolMenu");
                TabPage tech = dev.Get<TabPage>("tabPageEngineering");
                try
                {
                    Ui.Do(() => Main<ToolStripMenuItem>(dev, "engineeringModeToolStripMenuItem").PerformClick());
                    Assert.True(Ui.Run(() => tabs.TabPages.Contains(tech)));
                    Ui.Do(() => Main<ToolStripMenuItem>(dev, "userModeToolStripMenuItem").PerformClick());
                    Assert.False(Ui.Run(() => tabs.TabPages.Contains(tech)));
                }
                finally
                {
                    // Sets Mode back to 0 on a fresh settings object, whatever the asserts did, so
                    // later tests start in user mode.
                    new sets.UserAppSetings().Mode = 0;
                }
            }
        }

        [Fact]
        public void ClosingWindowsLeavesMenusAndChildrenInOrder()
        {
            using (VirtualDevice dev = new VirtualDevice())
            {
                dev.Click("toolStripButtonDateTime");
                frmDateTime child = dev.WaitChild<frmDateTime>();
                // A closed child must be disposed, not only hidden.
                Ui.Do(() => child.Close());
                Assert.True(Ui.Run(() => child.IsDisposed));
                ToolStripMenuItem file = Main<ToolStripMenuItem>(dev, "fileMenu");
                ToolStripMenuItem save = dev.Get<ToolStripMenuItem>("saveToToolPCStripMenuItem");
                string file2 = Path.GetTempFileName();
                File.WriteAllBytes(file2, DeviceImage.WithInfo().Bytes);
                // A second device window from another image file becomes the active child of the
                // main window.
                ftmDevice second = Ui.Run(() => dev.Main.OpenVirtual(file2));
                Assert.Same(second, Ui.Run(() => dev.Main.ActiveMdiChild));
                // The active device window's own save item is merged into the first place of the
                // main File menu.
                Assert.Same(Ui.field(second, "saveToToolPCStripMenuItem"), Ui.Run(() => file.DropDownItems[0]));
                Ui.Do(() => second.Close());
                File.Delete(file2);
                // Closing the second window brings the first window's save item back into the
                // menu.
                Assert.True(Ui.WaitFor(() => file.DropDownItems.Contains(save)));
                Ui.Do(() => dev.Window.Close());
                // With every device window closed, the File menu is left with its own 4 items
                // only.
                Assert.True(Ui.Run(() => dev.Window.IsDisposed && !file.DropDownItems.Contains(save) && file.DropDownItems.Count == 4));
            }
        }
    }

    /// <summary>The Modbus rules of the device and of the program's master</summary>
    public class ModbusTests
    {
        /// <summary>
        /// A 1 MB zeroed memory stream is the slave's whole memory; it answers at address 1.
        /// </summary>
        VPRIROVIA_DZ slave = new VPRIROVIA_DZ(new MemoryStream(new byte[0x100000])) { Address = 1 };

        /// <summary>
        /// Each master uses the slave's channel directly, so requests are answered in process with
        /// a 45 ms response time.
        /// </summary>
        PRIROVIA_DZ Master(byte address) { return new PRIROVIA_DZ() { ResponseTime = 45, Address = address, Channel = slave.Channel }; }

        /// <summary>
        /// Fills the last two bytes with the Modbus CRC of the bytes before them, low byte first;
        /// the array is changed in place and returned.
        /// </summary>
        static byte[] Frame(params byte[] f)
        {
            ushort crc = SlaveModBusRTU.CRC(f, f.Length - 2);
            f[f.Length - 2] = (byte)crc;
            f[f.Length - 1] = (byte)(crc >> 8);
            return f;
        }

        [Fact]
        public void FrameWithBadCrcOrOtherAddressGetsNoAnswer()
        {
            // Reads one register at F140 from address 1; the two trailing zeros are replaced by
            // the CRC.
            byte[] f = Frame(1, 3, 0xF1, 0x40, 0, 1, 0, 0);
            Assert.NotNull(((SlaveModBusRTU)slave.Channel).Answer(f));
            // Flipping one bit of the CRC's high byte must make the slave stay silent.
            f[7] ^= 1;
            Assert.Null(((SlaveModBusRTU)slave.Channel).Answer(f));
            // The slave is at address 1, so a master asking address 2 gets no answer at all.
            Assert.Equal(FunctionResults.NoAnswer, Master(2).F03(0xF140, 1).Result);
        }

        [Fact]
        public void UnknownRegisterGetsAnExceptionAnswer()
        {
            // Register 0x1000 is outside what the slave serves, so it answers with a Modbus
            // exception whose text the master maps to the message below.
            FunctionResult r = Master(1).F03(0x1000, 1);
            Assert.Equal(FunctionResults.ErrModbys, r.Result);
            Assert.Equal("Адрес данных, указанный в запросе, не доступен", r.MessageErrorModbus);
        }

        [Fact]
        public void WriteAnswerThatIsNoEchoOfTheRequestIsRefused()
        {
            SlaveModBusRTU line = new SlaveModBusRTU() { Address = 1 };
            // For F06 the answer must echo the request; byte 5 is the value's low byte, so value 1
            // comes back as 0.
            line.F += (s, e) => { e.Responce = (byte[])e.Query.Clone(); e.Responce[5] ^= 1; };   // the sixth byte differs
            Assert.Equal(FunctionResults.ErrBytes, new PRIROVIA_DZ() { ResponseTime = 45, Address = 1, Channel = line }.F06(0xF140, 1).Result);
        }

        [Fact]
        public void BroadcastIsDoneWithoutAnswer()
        {
            // Address 0 is broadcast: function 0x47 writes one register (2 data bytes) at F140,
            // and the slave writes it but sends nothing back.
            Assert.Null(((SlaveModBusRTU)slave.Channel).Answer(Frame(0, 0x47, 0xF1, 0x40, 0, 1, 2, 0x1A, 0x0C, 0, 0)));
            Assert.Equal(0x1A0C, slave.GetRegister(0xF140));
            PRIROVIA_DZ master = Master(1);
            // SyncDateTime with true followed by upbate writes the time packed as year/month,
            // day/hour, minute/second into F140..F142.
            master.RunTimeInfo.SyncDateTime(new DateTime(2027, 3, 4, 5, 6, 7), true);
            master.RunTimeInfo.upbate();
            Assert.Equal(new[] { (27 << 8) | 3, (4 << 8) | 5, (6 << 8) | 7 }, new[] { 0xF140, 0xF141, 0xF142 }.Select(r => (int)slave.GetRegister(r)));
        }
    }
}
