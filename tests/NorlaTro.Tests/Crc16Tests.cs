/*
 * Checks that Crc16.Start gives the same checksum for six bytes on their own and for the same
 * bytes at indexes 2 to 7 of a longer buffer, which makes its third argument an end index.
 */
using Xunit;

namespace NorlaTro.Tests
{
    public class Crc16Tests
    {
        [Fact]
        public void StartGivesModbusCrcOfBytesFromBeginIdxToLenMinusOne()
        {
            Crc16 crc = new Crc16();
            Assert.Equal((ushort)0xCDC5, crc.Start(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A }, 0, 6));
            Assert.Equal((ushort)0xCDC5, crc.Start(new byte[] { 0xAA, 0xBB, 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xCC }, 2, 8));
        }
    }
}
