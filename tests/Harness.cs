using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MONITOR_PRIROVIA_DZ.Tests
{
    /// <summary>
    /// The UI thread of the tests: one message loop, as the program has. Message boxes the program shows
    /// are recorded in Messages and answered from Answers (else with their first button).
    /// </summary>
    static class Ui
    {
        static Form host;
        static Thread thread;
        static readonly List<Form> seen = new List<Form>();
        public static readonly List<string> Messages = new List<string>();
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>Called on the UI thread for every other form that opens modally; true = handled</summary>
        public static Func<Form, bool> OnDialog;

        static void Start()
        {
            if (host != null) return;
            ManualResetEvent ready = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                Application.ThreadException += (s, ev) => Console.WriteLine("UI EXCEPTION " + ev.Exception);
                host = new Form() { ShowInTaskbar = false };
                IntPtr h = host.Handle;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
                timer.Tick += watch;
                timer.Start();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        /// <summary>Closes every window and ends the UI thread (before the process ends)</summary>
        public static void Stop()
        {
            if (host == null) return;
            host.Invoke(new Action(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
                Application.ExitThread();
            }));
            thread.Join(10000);
            host = null;
        }

        static void watch(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible || seen.Contains(f)) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(f);
                    Messages.Add((string)field(f, "msgbox_text"));
                    // Mono's OK button has no DialogResult of its own (its click sets it): click it
                    if (Answers.Count > 0) f.DialogResult = Answers.Dequeue();
                    else ((Button[])field(f, "buttons"))[0].PerformClick();
                }
                else if (f.Modal && OnDialog != null && OnDialog(f)) seen.Add(f);
            }
            seen.RemoveAll(f => f.IsDisposed || !f.Visible);
        }

        public static object field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Run<T>(Func<T> f)
        {
            Start();
            return (T)host.Invoke(f);
        }

        public static void Do(Action a)
        {
            Start();
            host.Invoke(a);
        }

        /// <summary>Runs an action that may open a modal dialog, without waiting for it</summary>
        public static void Post(Action a)
        {
            Start();
            host.BeginInvoke(a);
        }

        /// <summary>Waits until the condition, checked on the UI thread, holds</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (Run(condition)) return true;
                Thread.Sleep(50);
            }
            return false;
        }
    }

    /// <summary>Tests that use the UI thread; it ends after the last of them</summary>
    [CollectionDefinition("UI")]
    public class UiCollection : ICollectionFixture<UiCollection.End>
    {
        public class End : IDisposable
        {
            public void Dispose() { Ui.Stop(); }
        }
    }

    /// <summary>
    /// A memory image of the device (page p at p·0x10000, registers 0xF000.. in page 15),
    /// addressed by the shipped memory map.
    /// </summary>
    class DeviceImage
    {
        public byte[] Bytes = new byte[0x100000];

        public static int Address(string id)
        {
            map.ItemMap item = curConfig.map.getItem(id);
            if (item.ID == id) return (int)item.Address;
            item = curConfig.map1.getItem(id);
            Assert.Equal(id, item.ID);
            return 0x10000 + (int)item.Address;
        }

        public void Set(string id, params byte[] data)
        {
            Array.Copy(data, 0, Bytes, Address(id), data.Length);
        }

        public byte[] Get(string id, int length)
        {
            byte[] data = new byte[length];
            Array.Copy(Bytes, Address(id), data, 0, length);
            return data;
        }

        public void SetRegister(int register, ushort value)
        {
            Bytes[0xF0000 + (register - 0xF000) * 2] = (byte)(value >> 8);
            Bytes[0xF0000 + (register - 0xF000) * 2 + 1] = (byte)value;
        }

        public ushort Register(int register)
        {
            return (ushort)(Bytes[0xF0000 + (register - 0xF000) * 2] * 256 + Bytes[0xF0000 + (register - 0xF000) * 2 + 1]);
        }

        /// <summary>An image that answers INFO: name, code 1011100005, SN 123456, versions 1.01/1.02/1.03; password 1234</summary>
        public static DeviceImage WithInfo()
        {
            DeviceImage img = new DeviceImage();
            byte[] info = System.Text.Encoding.ASCII.GetBytes("PRIROVIA-DZ ");
            byte[] cod = { 1, 0, 1, 1, 1, 0, 0, 0, 0, 5 };
            for (int i = 0; i < 6; i++) img.SetRegister(0xF200 + i, (ushort)(info[2 * i] << 8 | info[2 * i + 1]));
            for (int i = 0; i < 5; i++) img.SetRegister(0xF206 + i, (ushort)(cod[2 * i] << 8 | cod[2 * i + 1]));
            img.SetRegister(0xF20B, 123456 >> 16);
            img.SetRegister(0xF20C, 123456 & 0xFFFF);
            img.SetRegister(0xF20D, 101);
            img.SetRegister(0xF20E, 102);
            img.SetRegister(0xF20F, 103);
            img.Set("$INFO_COD_A", 1);
            img.Set("$SET_PSWD", 1234 >> 8, 1234 & 0xFF);
            return img;
        }

        /// <summary>The image file as the device holds it now</summary>
        public static DeviceImage Read(string file)
        {
            DeviceImage img = new DeviceImage();
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                fs.Read(img.Bytes, 0, img.Bytes.Length);
            return img;
        }
    }

    /// <summary>
    /// The program's main window with one device window on the virtual device over a temporary image file
    /// </summary>
    class VirtualDevice : IDisposable
    {
        public readonly string File = Path.Combine(Path.GetTempPath(), "vdev" + Guid.NewGuid().ToString("N") + ".bin");
        public readonly MDImein Main;
        public readonly ftmDevice Window;

        public VirtualDevice(DeviceImage image = null)
        {
            System.IO.File.WriteAllBytes(File, (image ?? DeviceImage.WithInfo()).Bytes);
            Ui.Messages.Clear();
            Ui.Answers.Clear();
            Ui.OnDialog = null;
            Main = Ui.Run(() => { MDImein m = new MDImein(); m.Show(); return m; });
            Window = Ui.Run(() => Main.OpenVirtual(File));
        }

        /// <summary>The device image as the device holds it now</summary>
        public DeviceImage Image { get { return DeviceImage.Read(File); } }

        /// <summary>A private member of the device window (control, menu item, field)</summary>
        public T Get<T>(string name) { return Ui.Run(() => (T)Ui.field(Window, name)); }

        /// <summary>Clicks a tool button or menu item of the device window by its field name</summary>
        public void Click(string name) { Ui.Post(() => ((ToolStripItem)Ui.field(Window, name)).PerformClick()); }

        /// <summary>Edit mode through the device window's password dialog</summary>
        public bool EditOn(string password = "1234")
        {
            Ui.OnDialog = f =>
            {
                if (!(f is frmPSW)) return false;
                ((frmPSW)f).maskedTextBox.Text = password;
                f.DialogResult = DialogResult.OK;
                return true;
            };
            Click("editToolStripMenuItem");
            bool on = Ui.WaitFor(() => ((ParentInfo)Ui.field(Window, "info")).onEdits, 5000);
            Ui.OnDialog = null;
            return on;
        }

        /// <summary>The open child window of the given type in the device window</summary>
        public T Child<T>() where T : Form
        {
            return Ui.Run(() => ((Ex.MdiPanel)Ui.field(Window, "mdiPanel")).MdiChildren.OfType<T>().FirstOrDefault());
        }

        public T WaitChild<T>() where T : Form
        {
            Assert.True(Ui.WaitFor(() => Child<T>() != null), typeof(T).Name + " did not open");
            return Child<T>();
        }

        public void Dispose()
        {
            Ui.OnDialog = null;
            try { Ui.Do(() => Main.Close()); } catch { }
            for (int i = 0; i < 20; i++)
            {
                try { System.IO.File.Delete(File); break; } catch (IOException) { Thread.Sleep(100); }
            }
        }
    }
}
