using MONITOR_PRIROVIA_DZ.Ex.match;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    // The fixed-point encoding of every setting: IntPart integer bytes and Fraction bytes of 1/256, high byte first.
    public class FixedPointTests
    {
        [Fact]
        public void SettingValueRoundTripsThroughItsBytes()
        {
            byte[] bytes = dec2bin.toBin(123.5m, 2, 1);
            Assert.Equal(new byte[] { 0x00, 0x7B, 0x80 }, bytes);
            Assert.Equal(123.5m, dec2bin.to10(bytes, 2, 1));
        }

        [Fact]
        public void BitsAreSetAndReadInOneByte()
        {
            byte[] b = { 0x00 };
            dec2bin.setBit(true, b, 3);
            Assert.Equal(0x08, b[0]);
            Assert.True(dec2bin.bit(b, 3));
            Assert.False(dec2bin.bit(b, 2));
        }
    }
}
