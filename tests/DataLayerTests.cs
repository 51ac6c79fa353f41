/*
 * Builds small tables by hand and passes them to the data layer, so each test checks one
 * conversion without a device or a window. Item IDs, sizes and bit numbers come from curConfig.map
 * rather than being fixed, so these tests follow the map file the program loads. Only the CSV and
 * CopyRows tests use literal data.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using MONITOR_PRIROVIA_DZ.Devices;
using MONITOR_PRIROVIA_DZ.Ex;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    // The data layer: the map file reader, values and bits of the device memory image.
    // The map tests use the shipped SysData\MapPg0.dz (its first parameter with a fraction, its first bit row).
    public class DataLayerTests
    {
        [Fact]
        public void CsvReaderReadsWhatCsvWriterWrote()
        {
            // GetTempFileName creates an empty file. The writer opens it with false so it
            // overwrites it, and the finally removes it whatever the asserts do.
            string file = Path.GetTempFileName();
            try
            {
                using (csvWriter writer = new csvWriter(file, false, Encoding.UTF8))
                {
                    // Each field tries one quoting case: a separator, embedded quotes, a CRLF
                    // inside the field, an empty value and a decimal comma. All must come back
                    // unchanged.
                    writer.writeRow(new object[] { "$A", "a;b", "он сказал \"да\"", "1\r\n2", "", "0,5" });
                    writer.writeRow(new object[] { "#B" });
                }

                // Columns are named Column1..ColumnN after the widest row.
                DataTable tbl = new csvReader(file).Read();

                Assert.Equal(new[] { "Column1", "Column2", "Column3", "Column4", "Column5", "Column6" },
                    tbl.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(2, tbl.Rows.Count);
                Assert.Equal(new object[] { "$A", "a;b", "он сказал \"да\"", "1\r\n2", "", "0,5" }, tbl.Rows[0].ItemArray);
                // The one-field row is padded to that width with empty strings.
                Assert.Equal(new object[] { "#B", "", "", "", "", "" }, tbl.Rows[1].ItemArray);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void GetValueDecodesFixedPointThroughTheMap()
        {
            // Takes the first $ item that has both integer and fraction bytes. The integer bytes
            // come first, so the last of them holds the low integer byte.
            map.ItemMap item = curConfig.map.getItems("ID LIKE '$*'").First(i => i.IntPart > 0 && i.Fraction > 0);
            byte[] data = new byte[item.IntPart + item.Fraction];
            data[item.IntPart - 1] = 3;
            // 0x80 in the top fraction byte is half a unit: 3 + 128/256 = 3.5.
            data[item.IntPart] = 0x80;
            dsMemory.tblROMDataTable tbl = new dsMemory.tblROMDataTable();
            tbl.Rows.Add(item.ID, data);

            Assert.Equal(3.5f, (float)tbl.getValue(item.ID));
        }

        [Fact]
        public void EditedBitGoesBackIntoItsParentByte()
        {
            map.ItemMap bitItem = curConfig.map.getFirstItem("%");
            // The parent byte is taken as the map item just before the first % item.
            map.ItemMap parent = curConfig.map.getItem(curConfig.map.IndexOf(bitItem.ID) - 1);
            byte[] data = new byte[parent.Length];
            data[0] = 0x5A;
            // For bit 1, say: 0x5A is 0101 1010, so the bit is set and flipping it gives 0x58.
            bool original = (0x5A & (1 << bitItem.numberBit)) != 0;
            dsMemory ds = new dsMemory();
            ds.tblROM.Rows.Add(parent.ID, data);
            // AcceptChanges leaves the ROM row unchanged, so the later onUpdate can only come from
            // UpdateParent.
            ds.tblROM.AcceptChanges();

            ds.tblBitMap.Load(ds.tblROM, 0);
            dsMemory.tblBitMapRow row = (dsMemory.tblBitMapRow)ds.tblBitMap.Rows.Find(bitItem.ID);
            // Only the parent is in tblROM, so every bit row loaded carries its ID.
            Assert.All(ds.tblBitMap.Select(), r => Assert.Equal(parent.ID, ((dsMemory.tblBitMapRow)r).ID));
            Assert.Equal(original, ds.tblBitMap.getValue(bitItem.ID));

            row.bit = !original;
            // The new bit is set before the row is marked, so UpdateParent takes the edited value.
            row.onUpdate = true;
            ds.tblBitMap.UpdateParent(ds.tblROM);

            dsMemory.tblROMRow rom = ds.tblROM.Find(parent.ID);
            Assert.Equal((byte)(0x5A ^ (1 << bitItem.numberBit)), rom.data[0]);
            Assert.True(rom.onUpdate);
        }

        [Fact]
        public void CopyRowsRenamesThePrefixIntoNewRowsToWrite()
        {
            dsMemory.tblROMDataTable tbl = new dsMemory.tblROMDataTable();
            tbl.Rows.Add("$UST_GRP1_OZ_STP1_ISRB", new byte[] { 1, 2 });
            tbl.Rows.Add("$UST_GRP1_OZ_STP2_ISRB", new byte[] { 3, 4 });
            tbl.AcceptChanges();

            // Only rows whose ID starts with the first prefix are copied. The rest of the ID is
            // kept after the new prefix.
            dsMemory.tblROMRow[] rows = tbl.CopyRows("$UST_GRP1_OZ_STP1_", "$UST_GRP3_OZ_STP2_");

            Assert.Single(rows);
            Assert.Equal("$UST_GRP3_OZ_STP2_ISRB", rows[0].ID);
            Assert.Equal(new byte[] { 1, 2 }, rows[0].data);
            Assert.True(rows[0].onUpdate);
            // The copies are returned detached and flagged for writing, and the source table keeps
            // its two rows.
            Assert.Equal(DataRowState.Detached, rows[0].RowState);
            Assert.Equal(2, tbl.Rows.Count);
        }
    }
}
