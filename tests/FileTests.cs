/*
 * Runs each "Файл" command of the device window against a VirtualDevice, then compares what
 * reached the disk or the device image with what the test put there. FileDialogAnswers fills the
 * Mono file dialog with a temp path. Ui.Answers queues the replies for the message boxes that
 * follow, and Ui.Messages records their texts. A write is detected when the counter byte at
 * Applied changes, and the image is then compared byte for byte with an expected one. The last two
 * tests call the dataset classes directly to check the XML value text and the import checks
 * without the window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex.match;
using MONITOR_PRIROVIA_DZ.toXML;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    // The device window's "Файл" jobs: settings files (.ust, factory), XML export and import, memory dump,
    // telemetry file; then the rules they rest on (XML value text, import checks).
    [Collection("UI")]
    public class FileTests
    {
        const string ISRB = "$UST_GRP1_OZ_STP1_ISRB";      // 1.1 fixed point, 0,02..125 step 0,01
        const string ZSRB = "$UST_GRP1_OZ_STP1_ZSRB";      // 2.1 fixed point
        const string TSRB = "$UST_GRP1_OZ_STP1_TSRB";      // 2 bytes, 0..60000 step 10
        const string BREG = "$UST_GRP1_OZ_STP1_BREG";      // bits NAPR 0, BLNAGR 1, BL2GARM 2, AUSK 3
        /// <summary>
        /// Register 0xF144 starts at 0xF0000 + 0x144·2 = 0xF0288, and the counter is the byte after
        /// it. In the tests here, a completed write adds one to it.
        /// </summary>
        const int Applied = 0xF0000 + (0xF144 - 0xF000) * 2 + 1;   // "apply" counter byte (F78 0x02FD)

        /// <summary>Answers every file dialog (Mono: a modal DialogForm of the FileDialog) with this file name</summary>
        static void FileDialogAnswers(string file)
        {
            // The handler returns false for forms it leaves alone; only the file dialog's
            // DialogForm is answered.
            Ui.OnDialog = f =>
            {
                if (f.GetType().Name != "DialogForm") return false;
                // The dialog's internals are reached by reflection: its FileDialog owner, that
                // owner's file view, name box and open/save button.
                object fd = Ui.field(f, "owner"), view = Ui.field(fd, "mwfFileView");
                // the dialog may open in a folder that doesn't exist here (Desktop)
                view.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(view, new object[] { null, Path.GetDirectoryName(file) });
                ((ComboBox)Ui.field(fd, "fileNameComboBox")).Text = file;
                ((Button)Ui.field(fd, "openSaveButton")).PerformClick();
                return true;
            };
        }

        static string Temp(string ext)
        {
            // A fresh name in the temp folder. The file is not created, so a test can tell whether
            // a command made it.
            return Path.Combine(Path.GetTempPath(), "file" + Guid.NewGuid().ToString("N") + ext);
        }

        static bool Until(Func<bool> condition, int ms = 20000)
        {
            // Checks the condition every 50 ms until it holds or ms pass (20 s by default).
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(50))
                if (condition()) return true;
            return false;
        }

        /// <summary>
        /// The same reflective field read as in the other UI tests, but on any object, not only
        /// forms.
        /// </summary>
        static T Field<T>(object o, string name) { return Ui.Run(() => (T)Ui.field(o, name)); }

        /// <summary>Waits for the "apply" command that ends a write and for the write dialog to close</summary>
        static void WaitWritten(VirtualDevice dev, byte applied)
        {
            // applied is the counter before the write. On failure, the message lists every box
            // text shown so far.
            Assert.True(Until(() => dev.Image.Bytes[Applied] != applied), "no write: " + string.Join(" | ", Ui.Messages));
            // Then waits until no frmWriteData is open, so the next step starts with the window
            // free.
            Assert.True(Ui.WaitFor(() => !Application.OpenForms.OfType<frmWriteData>().Any()));
        }

        /// <summary>Every $UST/$CNF byte of the image set to a pattern</summary>
        static DeviceImage WithSettings()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // The bytes run from the first $UST item's address to the end of the last $CNF item.
            // The value depends on the address (address 37: 37·7+3 = 262, stored as 6), so a byte
            // in the wrong place shows up.
            int first = DeviceImage.Address(curConfig.map.getFirstItem("$UST").ID);
            map.ItemMap last = curConfig.map.getLastItem("$CNF");
            for (int a = first; a < last.Address + last.Length; a++) img.Bytes[a] = (byte)(a * 7 + 3);
            return img;
        }

        [Fact]
        public void UstFileHoldsTheDeviceSettings()
        {
            DeviceImage img = WithSettings();
            string file = Temp(".ust");
            try
            {
                using (VirtualDevice dev = new VirtualDevice(img))
                {
                    // The queued No answers the box the command shows; its text must begin with
                    // the success line.
                    Ui.Answers.Enqueue(DialogResult.No);
                    FileDialogAnswers(file);
                    dev.Click("readToolPCToolStripMenuItem");
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0));
                    Assert.StartsWith("Данные успешно сохранены.", Ui.Messages[0]);
                }
                // The .ust file is tblROM as XML: one row per $UST and $CNF map item, each holding
                // the image's bytes for that item.
                dsMemory.tblROMDataTable tbl = new dsMemory.tblROMDataTable();
                tbl.ReadXml(file);
                Assert.Equal(curConfig.map.getItems(new[] { "$UST", "$CNF" }).Length, tbl.Rows.Count);
                foreach (dsMemory.tblROMRow row in tbl.Rows)
                    Assert.Equal(img.Get(row.ID, row.data.Length), row.data);
            }
            finally { File.Delete(file); }
        }

        static string UstFile(params dsMemory.tblROMRow[] rows)
        {
            string file = Temp(".ust");
            // Writes the whole table of the first row as a DiffGram, so the rows keep their added
            // state in the file.
            rows[0].Table.WriteXml(file, XmlWriteMode.DiffGram);
            return file;
        }

        [Fact]
        public void WritingAnEditedUstFileChangesExactlyItsBytes()
        {
            dsMemory.tblROMDataTable tbl = new dsMemory.tblROMDataTable();
            tbl.Rows.Add(TSRB, new byte[] { 0x12, 0x34 });
            tbl.Rows.Add("$CNF_CST_GYST", new byte[] { 7 });
            string file = UstFile(tbl.Rows.Cast<dsMemory.tblROMRow>().ToArray());
            try
            {
                using (VirtualDevice dev = new VirtualDevice())
                {
                    // expected is the device image plus the file's two values and one more apply
                    // count; no other byte may change.
                    DeviceImage expected = dev.Image;
                    expected.Set(TSRB, 0x12, 0x34);
                    expected.Set("$CNF_CST_GYST", 7);
                    expected.Bytes[Applied]++;
                    Assert.True(dev.EditOn());
                    FileDialogAnswers(file);
                    dev.Click("saveToToolPCStripMenuItem");
                    // The counter before the write is the expected value minus one.
                    WaitWritten(dev, (byte)(expected.Bytes[Applied] - 1));
                    Assert.Equal(expected.Bytes, dev.Image.Bytes);
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void UstFileWithAForeignRowIsRefusedWithItsReason()
        {
            dsMemory.tblROMDataTable tbl = new dsMemory.tblROMDataTable();
            tbl.Rows.Add(TSRB, new byte[] { 0x12, 0x34 });
            // $UST_NONE is not in the map. The file is refused, the message names that row, and
            // the image stays as before.
            tbl.Rows.Add("$UST_NONE", new byte[] { 1 });
            string file = UstFile(tbl.Rows.Cast<dsMemory.tblROMRow>().ToArray());
            try
            {
                using (VirtualDevice dev = new VirtualDevice())
                {
                    byte[] before = dev.Image.Bytes;
                    Assert.True(dev.EditOn());
                    // OK answers the refusal message.
                    Ui.Answers.Enqueue(DialogResult.OK);
                    FileDialogAnswers(file);
                    dev.Click("saveToToolPCStripMenuItem");
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0));
                    Assert.Contains("$UST_NONE", Ui.Messages[0]);
                    Assert.Equal(before, dev.Image.Bytes);
                }
            }
            finally { File.Delete(file); }
        }

        /// <summary>
        /// The factory settings file in SysData next to the test binaries.
        /// </summary>
        static readonly string FactoryFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysData", "PRIROVIA-DZ.us0");

        [Fact]
        public void FactorySettingsAreWrittenToTheDevice()
        {
            dsMemory.tblROMDataTable factory = new dsMemory.tblROMDataTable();
            factory.ReadXml(FactoryFile);
            using (VirtualDevice dev = new VirtualDevice(WithSettings()))
            {
                // The counter before the write, for WaitWritten.
                byte applied = dev.Image.Bytes[Applied];
                Assert.True(dev.EditOn());
                // The single box is the warning shown before the write; OK lets the write go on.
                Ui.Answers.Enqueue(DialogResult.OK);
                dev.Click("saveDefToToolPCToolStripMenuItem");
                WaitWritten(dev, applied);
                Assert.StartsWith("Внимание!", Ui.Messages.Single());
                DeviceImage img = dev.Image;
                // Every factory row's bytes must be in the device afterwards.
                foreach (dsMemory.tblROMRow row in factory.Rows)
                    Assert.Equal(row.data, img.Get(row.ID, row.data.Length));
            }
        }

        [Fact]
        public void BrokenFactoryFileWritesNothing()
        {
            // The real file is moved aside and replaced by its first half, which is no longer
            // well-formed XML. The finally puts it back even if the test fails.
            string saved = FactoryFile + ".saved";
            File.Move(FactoryFile, saved);
            try
            {
                string text = File.ReadAllText(saved);
                File.WriteAllText(FactoryFile, text.Substring(0, text.Length / 2));
                using (VirtualDevice dev = new VirtualDevice(WithSettings()))
                {
                    byte[] before = dev.Image.Bytes;
                    Assert.True(dev.EditOn());
                    Ui.Answers.Enqueue(DialogResult.OK);
                    // Two OKs: one for the warning, one for the file error.
                    Ui.Answers.Enqueue(DialogResult.OK);
                    dev.Click("saveDefToToolPCToolStripMenuItem");
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Count == 2));
                    // The extra two seconds make sure no later message appears.
                    Thread.Sleep(2000);
                    Assert.Equal(2, Ui.Messages.Count);  // the warning, the file error
                    Assert.Equal(before, dev.Image.Bytes);
                }
            }
            finally
            {
                File.Delete(FactoryFile);
                File.Move(saved, FactoryFile);
            }
        }

        static TreeNode Node(frmExport frm, string id)
        {
            // Tree node keys are map IDs. Find searches the whole tree, and Single demands exactly
            // one match.
            return Ui.Run(() => ((TreeView)Ui.field(frm, "treeView")).Nodes.Find(id, true).Single());
        }

        static string[] CheckedLeaves(frmExport frm)
        {
            return Ui.Run(() =>
            {
                List<string> ids = new List<string>();
                // Declared as null first so the lambda can call itself.
                Action<TreeNodeCollection> walk = null;
                walk = nodes =>
                {
                    // Only leaves are collected; a group node's own check state is ignored.
                    foreach (TreeNode n in nodes)
                        if (n.Nodes.Count > 0) walk(n.Nodes);
                        else if (n.Checked) ids.Add(n.Name);
                };
                walk(((TreeView)Ui.field(frm, "treeView")).Nodes);
                return ids.ToArray();
            });
        }

        [Fact]
        public void ExportedXmlHoldsTheCheckedSettingsAndTheirValues()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // toBin takes the value, then the integer and fraction byte counts of each item's
            // layout: ISRB 1.1, ZSRB 2.1, TSRB 2 whole bytes.
            img.Set(ISRB, dec2bin.toBin(12.34m, 1, 1));
            img.Set(ZSRB, dec2bin.toBin(123.45m, 2, 1));
            img.Set(TSRB, dec2bin.toBin(1230, 2, 0));
            // 0x05 sets bits 0 and 2, NAPR and BL2GARM.
            img.Set(BREG, 0x05);
            img.Set("$CNF_CST_GYST", 9);
            string file = Temp(".xml"), xsd = Temp(".xsd");
            try
            {
                using (VirtualDevice dev = new VirtualDevice(img))
                {
                    dev.Click("readToolPCFromXMLToolStripMenuItem");
                    frmExport frm = dev.WaitChild<frmExport>();
                    // Checking the step's group node selects every setting under it; $CNF_CST_GYST
                    // is a single leaf.
                    Ui.Do(() => { Node(frm, "#UST_GRP1_OZ_STP1").Checked = true; Node(frm, "$CNF_CST_GYST").Checked = true; });
                    Ui.Answers.Enqueue(DialogResult.No);
                    FileDialogAnswers(file);
                    Ui.Post(() => Field<ToolStripMenuItem>(frm, "saveToolStripMenuItem").PerformClick());
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0));
                    Assert.StartsWith("Параметры успешно сохранены.", Ui.Messages[0]);

                    // A second file dialog saves the schema of the export format.
                    FileDialogAnswers(xsd);
                    Ui.Post(() => Field<ToolStripMenuItem>(frm, "saveXSDToolStripMenuItem").PerformClick());
                    Assert.True(Until(() => File.Exists(xsd)));
                }
                dsUstToXML xml = new dsUstToXML();
                xml.ReadXml(file);
                Dictionary<string, string> val = xml.datas.Rows.Cast<DataRow>().ToDictionary(r => (string)r["name"], r => (string)r["val"]);
                // There is one row per $ and % item of step 1. Bits appear as their own % rows,
                // and the byte that holds them does not.
                Assert.Equal(curConfig.map.getItems(new[] { "$UST_GRP1_OZ_STP1_", "%UST_GRP1_OZ_STP1_" }).Length, val.Count);
                // The XML uses a decimal point, while the window shows commas; fractions keep
                // their two places.
                Assert.Equal("12.34", val[ISRB]);
                Assert.Equal("123.45", val[ZSRB]);
                Assert.Equal("1230", val[TSRB]);
                // FMCH was not set, so its zero byte exports as 0.
                Assert.Equal("0", val["$UST_GRP1_OZ_STP1_FMCH"]);
                Assert.Equal(new[] { "1", "0", "1", "0" }, new[] { "NAPR", "BLNAGR", "BL2GARM", "AUSK" }.Select(b => val[BREG.Replace('$', '%') + "_" + b]));
                Assert.False(val.ContainsKey(BREG));
                Assert.Equal("9", val["$CNF_CST_GYST"]);
                // fulName is the item's path in the tree, with the folders joined by backslashes.
                Assert.Equal(@"Уставки\Группа уставок 1\ОЗ\Ступень 1\I сраб, А", xml.datas.Select("name = '" + ISRB + "'")[0]["fulName"]);

                DataSet schema = new DataSet();
                schema.ReadXmlSchema(xsd);
                // The schema defines datas with the same four columns the file rows use.
                Assert.Equal(new[] { "name", "fulName", "val", "Rem" }, schema.Tables["datas"].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
            finally { File.Delete(file); File.Delete(xsd); }
        }

        [Fact]
        public void TemplateRestoresTheSelection()
        {
            string file = Temp(".txml");
            try
            {
                using (VirtualDevice dev = new VirtualDevice())
                {
                    dev.Click("readToolPCFromXMLToolStripMenuItem");
                    frmExport frm = dev.WaitChild<frmExport>();
                    // One step of group 2 and one $CNF leaf form the selection saved as the
                    // template.
                    Ui.Do(() => { Node(frm, "#UST_GRP2_ZNZ_STP3").Checked = true; Node(frm, "$CNF_CST_GYST").Checked = true; });
                    string[] selected = CheckedLeaves(frm);
                    FileDialogAnswers(file);
                    Ui.Post(() => Field<ToolStripMenuItem>(frm, "saveTemplateToolStripMenuItem").PerformClick());
                    Assert.True(Until(() => File.Exists(file)));

                    // The selection is changed before the load, so restoring it must also clear
                    // #UST_GRP1.
                    Ui.Do(() => { Node(frm, "#UST").Checked = false; Node(frm, "#CNF").Checked = false; Node(frm, "#UST_GRP1").Checked = true; });
                    Ui.Post(() => Field<ToolStripMenuItem>(frm, "openTemplateToolStripMenuItem").PerformClick());
                    // The cleared group node shows that the template has been applied.
                    Assert.True(Ui.WaitFor(() => !Node(frm, "#UST_GRP1").Checked));
                    Assert.Equal(selected, CheckedLeaves(frm));
                    // #UST_GRP2 shows checked with only one of its steps selected, while group 3
                    // stays clear.
                    Assert.True(Ui.Run(() => Node(frm, "#UST_GRP2").Checked && !Node(frm, "#UST_GRP3").Checked));
                }
            }
            finally { File.Delete(file); }
        }

        static string XmlFile(params string[] nameVal)
        {
            dsUstToXML xml = new dsUstToXML();
            // Each pair is a name and its value text; fulName and Rem are left empty.
            for (int i = 0; i < nameVal.Length; i += 2) xml.datas.Rows.Add(nameVal[i], "", nameVal[i + 1], "");
            string file = Temp(".xml");
            xml.WriteXml(file);
            return file;
        }

        [Fact]
        public void ImportWritesTheValidRowsAndListsTheRest()
        {
            // 60010 is above TSRB's 60000 maximum, so that row goes to the error list and the
            // other two to the accepted one.
            string file = XmlFile(ISRB, "12.34", BREG.Replace('$', '%') + "_BLNAGR", "1", TSRB, "60010");
            try
            {
                using (VirtualDevice dev = new VirtualDevice())
                {
                    DeviceImage expected = dev.Image;
                    expected.Set(ISRB, dec2bin.toBin(12.34m, 1, 1));
                    // BLNAGR is bit 1, so the byte becomes 0x02.
                    expected.Set(BREG, 0x02);
                    expected.Bytes[Applied]++;
                    Assert.True(dev.EditOn());
                    dev.Click("saveXMLToToolPCSToolStripMenuItem");
                    frmImport frm = dev.WaitChild<frmImport>();
                    dev.Click("editToolStripMenuItem");         // edit mode off: the write button follows it
                    Assert.True(Ui.WaitFor(() => !((ParentInfo)Ui.field(dev.Window, "info")).onEdits));

                    FileDialogAnswers(file);
                    Ui.Post(() => Field<Button>(frm, "buttonOpen").PerformClick());
                    Assert.True(Ui.WaitFor(() => Field<BindingSource>(frm, "tblDataBindingSourceErr").Count == 1));
                    Assert.Equal(2, Field<BindingSource>(frm, "tblDataBindingSourceOK").Count);
                    Assert.Equal(TSRB, Ui.Run(() => ((DataRowView)Field<BindingSource>(frm, "tblDataBindingSourceErr")[0])["name"]));
                    // Even with errors ignored, the save stays disabled while edit mode is off;
                    // turning edit mode on enables it.
                    Ui.Do(() => Field<CheckBox>(frm, "checkBoxIgnoreErr").Checked = true);
                    Assert.False(Field<Button>(frm, "buttonSave").Enabled);

                    Assert.True(dev.EditOn());
                    Assert.True(Field<Button>(frm, "buttonSave").Enabled);
                    int shown = Ui.Messages.Count;
                    Ui.Post(() => Field<Button>(frm, "buttonSave").PerformClick());
                    // Only the two accepted rows are written.
                    WaitWritten(dev, (byte)(expected.Bytes[Applied] - 1));
                    Assert.Equal(expected.Bytes, dev.Image.Bytes);
                    // its write is the device window's own: no "Изменилась конфигурация устройства…" prompt
                    Assert.False(Ui.WaitFor(() => Ui.Messages.Skip(shown).Any(m => m.StartsWith("Изменилась конфигурация")), 2000));
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void DumpHoldsTheDeviceMemoryPageByPage()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // One byte is set in each of the 16 pages of 0x10000 bytes: page p, address 0x1234
            // holds 0xA0 + p, for example 0xA3 at 0x31234.
            for (int p = 0; p < 16; p++) img.Bytes[p * 0x10000 + 0x1234] = (byte)(0xA0 + p);
            string file = Temp(".bin");
            try
            {
                using (VirtualDevice dev = new VirtualDevice(img))
                {
                    Ui.Answers.Enqueue(DialogResult.No);
                    FileDialogAnswers(file);
                    dev.Click("readAllDataPCToolStripMenuItem");
                    // Reading all 16 pages takes longer, hence 60 s.
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0, 60000));
                    Assert.StartsWith("Данные успешно сохранены.", Ui.Messages[0]);
                    // The dump is the whole image in page order, with nothing added.
                    Assert.Equal(dev.Image.Bytes, File.ReadAllBytes(file));
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void CancelledDumpLeavesNoFile()
        {
            string file = Temp(".bin");
            using (VirtualDevice dev = new VirtualDevice())
            {
                FileDialogAnswers(file);
                dev.Click("readAllDataPCToolStripMenuItem");
                // The file exists as soon as the read starts, and the cancel must remove it.
                Assert.True(Ui.WaitFor(() => Application.OpenForms.OfType<frmLoadData>().Any() && File.Exists(file)));
                // OK confirms the cancel question.
                Ui.Answers.Enqueue(DialogResult.OK);
                Ui.Post(() => Field<Button>(Application.OpenForms.OfType<frmLoadData>().Single(), "buttonCancel").PerformClick());
                // After the file is gone, the short sleep lets any further message appear before
                // the test checks that the question was the only one.
                Assert.True(Until(() => !File.Exists(file)));
                Thread.Sleep(500);
                Assert.StartsWith("Прервать чтение", Ui.Messages.Single());
                Assert.False(File.Exists(file));
            }
        }

        [Fact]
        public void TelemetryFileHoldsTheRegisters()
        {
            DeviceImage img = DeviceImage.WithInfo();
            // There are 77 registers from 0xF100; register 0xF102, for example, gets 0x1001·2 + 5
            // = 0x2007.
            for (int i = 0; i < 77; i++) img.SetRegister(0xF100 + i, (ushort)(0x1001 * i + 5));
            string file = Temp(".tlm");
            try
            {
                using (VirtualDevice dev = new VirtualDevice(img))
                {
                    Ui.Answers.Enqueue(DialogResult.No);
                    FileDialogAnswers(file);
                    dev.Click("saveTelemetryToolStripMenuItem");
                    Assert.True(Ui.WaitFor(() => Ui.Messages.Count > 0));
                    Assert.StartsWith("Данные успешно сохранены.", Ui.Messages[0]);
                }
                dsTelemetry tlm = new dsTelemetry();
                tlm.ReadXml(file);
                // Rows keep register order and hold the address as a ushort.
                Assert.Equal(Enumerable.Range(0, 77).Select(i => (object)(ushort)(0xF100 + i)), tlm.tblF03H.Rows.Cast<DataRow>().Select(r => r["adr"]));
                // Register 0xF100 + i lives at 0xF0000 + (0x100 + i)·2 = 0xF0200 + 2i. Its two
                // bytes are stored in memory order.
                Assert.Equal(Enumerable.Range(0, 77).Select(i => new[] { img.Bytes[0xF0200 + 2 * i], img.Bytes[0xF0201 + 2 * i] }),
                    tlm.tblF03H.Rows.Cast<DataRow>().Select(r => (byte[])r["data"]));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void XmlValueTextGoesBothWays()
        {
            string[] ids = { ISRB, ZSRB, TSRB, "%UST_GRP1_OZ_STP1_BREG_NAPR", "%UST_GRP1_OZ_STP1_BREG_BLNAGR" };
            dsMemory device = new dsMemory();
            device.tblROM.Rows.Add(ISRB, dec2bin.toBin(12.34m, 1, 1));
            device.tblROM.Rows.Add(ZSRB, dec2bin.toBin(123.45m, 2, 1));
            device.tblROM.Rows.Add(TSRB, dec2bin.toBin(1230, 2, 0));
            device.tblROM.Rows.Add(BREG, new byte[] { 0x01 });
            // The bits load from the BREG byte 0x01: NAPR, bit 0, is 1 and BLNAGR is 0.
            device.tblBitMap.Load(device.tblROM, 0);
            dsUstToXML xml = new dsUstToXML();
            // val starts null, and Update fills it from the device data.
            foreach (string id in ids) xml.datas.Rows.Add(id, "", null, "");

            xml.datas.Update(device);
            Assert.Equal(new[] { "12.34", "123.45", "1230", "1", "0" }, xml.datas.Rows.Cast<DataRow>().Select(r => r["val"]));

            // A decimal comma must be read the same as a point.
            xml.datas.Rows[0]["val"] = "12,34";
            dsMemory blank = new dsMemory();
            // A copy of the device table with the same IDs and sizes but zero bytes, so the import
            // has to fill every byte.
            foreach (DataRow r in device.tblROM.Rows) blank.tblROM.Rows.Add(r["ID"], new byte[((byte[])r["data"]).Length]);
            blank.tblBitMap.Load(blank.tblROM, 0);
            dsImportXML import = new dsImportXML();
            import.tblData.Load(xml.datas);
            import.tblData.UpdateROM(blank);
            // The import restores the original bytes, the BREG byte included through its bits, and
            // flags every row for writing.
            foreach (DataRow r in device.tblROM.Rows)
            {
                Assert.Equal(r["data"], blank.tblROM.Find((string)r["ID"]).data);
                Assert.True(blank.tblROM.Find((string)r["ID"]).onUpdate);
            }
        }

        [Fact]
        public void ImportAcceptsOnlySettingsOfTheMapInRangeAndOnStep()
        {
            dsUstToXML xml = new dsUstToXML();
            foreach (string[] r in new[] {
                new[] { "$UST_NONE", "1" }, new[] { "$LNK_ADR", "1" }, new[] { ISRB, "abc" },
                new[] { ISRB, "125.01" }, new[] { ISRB, "0.01" }, new[] { ISRB, "12.345" }, new[] { TSRB, "1235" },
                new[] { ISRB, "0.02" }, new[] { ISRB, "125" }, new[] { TSRB, "60000" }, new[] { "%UST_GRP1_OZ_STP1_BREG_NAPR", "2" } })
                xml.datas.Rows.Add(r[0], "", r[1], "");
            dsImportXML import = new dsImportXML();
            import.tblData.Load(xml.datas);
            // resImport per row: 1 for $UST_NONE and for $LNK_ADR alike; 2 for text that is not a
            // number. It is 3 for values outside 0,02..125, off the step (12.345, 1235), or 2
            // given to a bit. It is 0 for the three valid values at the limits.
            Assert.Equal(new object[] { 1, 1, 2, 3, 3, 3, 3, 0, 0, 0, 3 }, import.tblData.Rows.Cast<DataRow>().Select(r => r["resImport"]));
        }
    }
}
