/*
 * Checks that each block the readers fetch in one span lies in the shipped maps without gaps or
 * overlaps, each "$" item starting where the one before ended. It also checks that an item carries
 * its length, fixed-point split, step and limits.
 */
using System.Data;
using System.Linq;
using MONITOR_PRIROVIA_DZ.Devices;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    // The shipped memory maps (SysData\MapPg0.dz, MapPg1.dz) as the readers use them: ReaderRom reads one span
    // from the first row of the first mask to the last row of the last mask.
    public class MapTests
    {
        static void AssertOneBlock(map m, string maskFirst, string maskLast)
        {
            map.ItemMap first = m.getFirstItem(maskFirst), last = m.getLastItem(maskLast);
            Assert.StartsWith(maskFirst, first.ID);
            Assert.StartsWith(maskLast, last.ID);
            // end is one byte past the last item, and next advances by each length: with items at
            // 0x10 (2 bytes) and 0x12 (3 bytes), next goes 0x10, 0x12, 0x15 and must equal end.
            uint end = last.Address + (uint)last.Length;
            uint next = first.Address;
            foreach (DataRow row in m.select(first.ID, last.ID).Where(r => ((string)r["ID"]).StartsWith("$")))
            {
                map.ItemMap item = m.getItem((string)row["ID"]);
                Assert.True(item.Address == next, item.ID + " is not right after the row before it");
                next += (uint)item.Length;
            }
            Assert.Equal(end, next);
        }

        [Theory]
        [InlineData("$", "$")]
        [InlineData("$UST_", "$CNF_")]
        [InlineData("$CNF_RKL_", "$CNF_IDI_")]
        [InlineData("$UST_GRP6_OZ_STP8_", "$UST_GRP6_OZ_STP8_")]
        [InlineData("$CNF_IDI_DI01_BLOZ1", "$CNF_IDI_DI01_BLTU")]
        [InlineData("$INFO_", "$INFO_")]
        [InlineData("$LNK_", "$LNK_")]
        public void BlocksReadAsOneSpanAreContiguousAndAscending(string maskFirst, string maskLast)
        {
            AssertOneBlock(curConfig.map, maskFirst, maskLast);
        }

        [Fact]
        public void LogPageBlocksAreContiguous()
        {
            AssertOneBlock(curConfig.map1, "$", "$");
            AssertOneBlock(curConfig.map1, "$LOGFL_AN_", "$LOGFL_AN_");
        }

        [Fact]
        public void ItemCarriesLengthEncodingAndLimitsWithDecimalComma()
        {
            map.ItemMap item = curConfig.map.getItem("$UST_GRP1_OZ_ZN");
            // Length 3 is IntPart 2 plus Fraction 1, the byte layout dec2bin.toBin writes.
            Assert.Equal(3, item.Length);
            Assert.Equal(2, item.IntPart);
            Assert.Equal(1, item.Fraction);
            Assert.Equal(0.1m, item.Step);
            Assert.True(item.InRange(10.1m));
            Assert.False(item.InRange(10.05m));
            Assert.False(item.InRange(item.Upper + item.Step));
            // An unknown ID yields an item with an empty ID rather than an exception;
            // DeviceImage.Address uses this to fall back from page 0 to page 1.
            Assert.Equal("", curConfig.map.getItem("$NO_SUCH_ID").ID);
        }
    }
}
