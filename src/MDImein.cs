/*
 * Main MDI window that opens device windows over serial ports or memory-image files. It groups the
 * windows into lines keyed by port name or file name. Each line owns a channel and a background
 * thread that repeatedly calls Requery on its windows, sleeping 50 ms after a pass where none
 * reported work. A window joins its line when opened and leaves on close, and the last one out
 * removes the line and closes it. The window also moves the active device window's menu items into
 * the main menu and back, and switches the user or engineering mode for all device windows.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.IO;
using MONITOR_PRIROVIA_DZ.Virtual.VDevices;

namespace MONITOR_PRIROVIA_DZ
{
    /// <summary>
    /// Главное окно: окна устройств, каналы связи и их опрос
    /// </summary>
    public partial class MDImein : Form
    {
        /// <summary>
        /// Канал связи и его поток опроса окон устройств
        /// </summary>
        private class Line
        {
            /// <summary>
            /// Either a serial port or the virtual device's channel, shared by every window on the
            /// line.
            /// </summary>
            public IChannel Channel;
            /// <summary>
            /// Set only for file-backed lines; Close disposes it.
            /// </summary>
            public VPRIROVIA_DZ Virtual;
            /// <summary>
            /// Guarded by locking the list itself, because the UI thread adds and removes windows
            /// while Poll copies it.
            /// </summary>
            public List<ftmDevice> Devices = new List<ftmDevice>();
            /// <summary>
            /// Volatile so Close on the UI thread stops the loop without a lock.
            /// </summary>
            public volatile bool Run = true;

            public void Poll()
            {
                while (Run)
                {
                    ftmDevice[] devs;
                    // Polls a copy taken under the lock, so windows can be added or removed during
                    // Requery without breaking the enumeration.
                    lock (Devices) devs = Devices.ToArray();
                    bool busy = false;
                    foreach (ftmDevice dev in devs)
                    {
                        if (!Run) break;
                        try
                        {
                            // A window disposed after the copy is skipped. Exceptions from a
                            // window being torn down are swallowed so the thread keeps running.
                            if (!dev.IsDisposed && dev.Requery()) busy = true;
                        }
                        catch (ObjectDisposedException) { }
                        catch (InvalidOperationException) { }
                    }
                    // Example: with three windows all returning false the thread sleeps 50 ms; if
                    // any returns true the next pass starts at once.
                    if (!busy) Thread.Sleep(50);
                }
            }

            public void Close()
            {
                // Clears the flag first, so the thread exits at its next check. Only a serial
                // channel is closed here.
                Run = false;
                if (Channel is SerialCannel) ((SerialCannel)Channel).Close();
                if (Virtual != null) Virtual.Dispose();
            }
        }

        private ds data = new ds();
        /// <summary>
        /// Port name is the key for serial lines and file name for virtual ones.
        /// </summary>
        private Dictionary<string, Line> lines = new Dictionary<string, Line>();

        public MDImein()
        {
            // Текстовые параметры устройства - по байту на символ в кодировке ANSI (Encoding.Default, 1251 в русской
            // Windows); в Mono Encoding.Default следует локали (UTF-8 или ASCII): задаём 1251
            System.Reflection.FieldInfo encoding = typeof(System.Text.Encoding).GetField("defaultEncoding", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // Does anything only on Mono and only if the private field exists; on other runtimes
            // the default encoding is left as is.
            if (Type.GetType("Mono.Runtime") != null && encoding != null) encoding.SetValue(null, System.Text.Encoding.GetEncoding(1251));
            InitializeComponent();
            sets.Control.ResetDataFrms();
            RefreshModeItems();
        }

        /// <summary>
        /// Строка устройства по ответу INFO; null - устройство не ответило
        /// </summary>
        private ds.dtDevicesRow newRow(IChannel channel, byte address, int offline)
        {
            Devices.PRIROVIA_DZ dev = new Devices.PRIROVIA_DZ() { ResponseTime = 45 };
            dev.Address = address;
            dev.Channel = channel;
            Devices.PRIROVIA_DZ.INFO inf = dev.getINFO();
            // The INFO query doubles as a presence check: a non-OK result shows a warning and
            // returns null without adding a row.
            if (inf.Result != Devices.QueryResults.OK)
            {
                MessageBox.Show(this, "Нет связи с устройством по адресу " + address.ToString() + ".\n" + inf.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            ds.dtDevicesRow row = data.dtDevices.NewdtDevicesRow();
            row.Address = address;
            // Connect passes 0 and OpenVirtual passes 1.
            row.Offline = offline;
            row.DEVNAME = inf.DEVNAME;
            row.COD = inf.COD;
            row.SN = inf.SN;
            row.VERCPU = inf.VERCPU;
            row.VERAI = inf.VERAI;
            row.VERPW = inf.VERPW;
            data.dtDevices.AdddtDevicesRow(row);
            return row;
        }

        /// <summary>
        /// Окно устройства на канале линии
        /// </summary>
        private ftmDevice openDevice(string key, Line line, ds.dtDevicesRow row)
        {
            ftmDevice frm = new ftmDevice(row, line.Channel) { MdiParent = this };
            // пункты меню возвращаются в окно до его уничтожения: Mono уничтожает окно до FormClosed
            // и не сообщает MdiChildActivate следующему окну
            frm.FormClosing += (s, e) => { if (!e.Cancel) revertMerge(); };
            frm.FormClosed += (s, e) =>
            {
                // Example: closing window A while B is active leaves ActiveMdiChild as B.
                // FormClosing has already reverted B's items, so they are merged again here.
                if (ActiveMdiChild != frm) MDImein_MdiChildActivate(this, EventArgs.Empty);
                bool last;
                // Removal and the emptiness test share one lock, so the count reflects this
                // removal.
                lock (line.Devices)
                {
                    line.Devices.Remove(frm);
                    last = line.Devices.Count == 0;
                }
                if (last)
                {
                    // The last window out drops the line and closes its channel; a later open with
                    // the same key builds a new line.
                    lines.Remove(key);
                    line.Close();
                }
            };
            // The window is added before any thread starts, so the first poll pass already sees
            // it.
            lock (line.Devices) line.Devices.Add(frm);
            // An existing line keeps its running thread; only a new key starts one, named after
            // the key.
            if (!lines.ContainsKey(key))
            {
                lines.Add(key, line);
                new Thread(line.Poll) { IsBackground = true, Name = key }.Start();
            }
            frm.Show();
            return frm;
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmConnect frm = new frmConnect();
            if (frm.ShowDialog(this) == DialogResult.OK) Connect(frm.PortName, frm.BaudRate, frm.Address);
        }

        /// <summary>
        /// Окно устройства на последовательном порту; null - нет связи
        /// </summary>
        internal ftmDevice Connect(string portName, int baudRate, byte address)
        {
            Line line;
            // A second address on an already open port reuses that line's channel and settings,
            // and baudRate is then ignored.
            bool isNew = !lines.TryGetValue(portName, out line);
            if (isNew)
            {
                SerialCannel port = new SerialCannel(portName, baudRate, Parity.None, 8, StopBits.One);
                try
                {
                    port.Open();
                }
                catch (Exception ex)
                {
                    // A port that fails to open is reported and gives null with no line created.
                    MessageBox.Show(this, "Порт " + portName + " не открыт.\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                line = new Line() { Channel = port };
            }
            ds.dtDevicesRow row = newRow(line.Channel, address, 0);
            if (row != null) return openDevice(portName, line, row);
            // A failed INFO closes only a port opened by this call, so an existing line stays open
            // for its other windows.
            if (isNew) line.Close();
            return null;
        }

        private void openVirtualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK) OpenVirtual(openFileDialog.FileName);
        }

        /// <summary>
        /// Окно виртуального устройства над файлом образа памяти; null - файл не открыт или нет связи
        /// </summary>
        internal ftmDevice OpenVirtual(string fileName)
        {
            VPRIROVIA_DZ vdev;
            try
            {
                // Any exception from opening the image file is shown as a warning and gives null.
                vdev = new VPRIROVIA_DZ(fileName) { Address = 1 };
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // Each image gets its own line, whose Close also disposes the virtual device.
            Line line = new Line() { Channel = vdev.Channel, Virtual = vdev };
            ds.dtDevicesRow row = newRow(line.Channel, vdev.Address, 1);
            if (row != null) return openDevice(fileName, line, row);
            line.Close();
            return null;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RefreshModeItems()
        {
            int mode = new sets.UserAppSetings().Mode;
            // Any saved mode other than engineering counts as user, so exactly one item is ticked.
            userModeToolStripMenuItem.Checked = mode != (int)sets.Control.modes.engineering;
            engineeringModeToolStripMenuItem.Checked = mode == (int)sets.Control.modes.engineering;
        }

        private void modeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both mode items share this handler: the sender picks the mode, which is saved and
            // then applied to each open device window.
            new sets.UserAppSetings().Mode = (int)(sender == engineeringModeToolStripMenuItem ? sets.Control.modes.engineering : sets.Control.modes.user);
            RefreshModeItems();
            foreach (Form frm in MdiChildren)
                if (frm is ftmDevice) ((ftmDevice)frm).RefreshMode();
        }

        /// <summary>
        /// Пункты меню активного окна устройства ("Файл", "Настройки") - в главное меню
        /// (MergeAction Insert по MergeIndex, MatchOnly - по тексту пункта)
        /// </summary>
        private void MDImein_MdiChildActivate(object sender, EventArgs e)
        {
            // Puts back the previous window's items before merging the new one, so the main menu
            // holds only one window's items at a time.
            revertMerge();
            if (ActiveMdiChild != null) mergeMenus(ActiveMdiChild);
        }

        private void revertMerge()
        {
            // Each item goes back to its recorded index, clamped to the collection size; inserting
            // it there takes it out of the main menu.
            for (int i = 0; i < mergedItems.Count; i++)
                mergedHomes[i].Insert(Math.Min(mergedIndexes[i], mergedHomes[i].Count), mergedItems[i]);
            mergedItems.Clear();
            mergedHomes.Clear();
            mergedIndexes.Clear();
        }

        /// <summary>
        /// Three parallel lists, one entry per moved item: the item, the collection it came from
        /// and its index there.
        /// </summary>
        private List<ToolStripItem> mergedItems = new List<ToolStripItem>();
        private List<ToolStripItemCollection> mergedHomes = new List<ToolStripItemCollection>();
        private List<int> mergedIndexes = new List<int>();

        private void mergeMenus(Control control)
        {
            foreach (Control c in control.Controls)
            {
                // Once any item has moved, further strips in the child's control tree are skipped.
                if (c is MenuStrip && ((MenuStrip)c).AllowMerge && mergedItems.Count == 0)
                    mergeItems(((MenuStrip)c).Items, menuStrip.Items);
                mergeMenus(c);
            }
        }

        private void mergeItems(ToolStripItemCollection source, ToolStripItemCollection target)
        {
            // Loops over a copy because moving an item into target removes it from source.
            ToolStripItem[] items = new ToolStripItem[source.Count];
            source.CopyTo(items, 0);
            for (int i = 0; i < items.Length; i++)
            {
                ToolStripItem item = items[i];
                if (item.MergeAction == MergeAction.Insert)
                {
                    mergedItems.Add(item);
                    mergedHomes.Add(source);
                    // i is the item's original position in source, used to restore it later.
                    mergedIndexes.Add(i);
                    // Example: MergeIndex 1 on a main menu holding File and Settings places the
                    // item between them, while an index of 5 clamps to 2 and appends it.
                    target.Insert(Math.Min(item.MergeIndex, target.Count), item);
                }
                else if (item.MergeAction == MergeAction.MatchOnly && item is ToolStripMenuItem)
                    foreach (ToolStripItem match in target)
                        if (match is ToolStripMenuItem && match.Text == item.Text)
                        {
                            // A MatchOnly item stays put; its drop-down children merge into the
                            // first main-menu item with the same text.
                            mergeItems(((ToolStripMenuItem)item).DropDownItems, ((ToolStripMenuItem)match).DropDownItems);
                            break;
                        }
            }
        }

        private void MDImein_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops every polling thread and releases each line's channel when the main window
            // closes.
            foreach (Line line in lines.Values) line.Close();
            lines.Clear();
        }
    }
}
