using System.Text;
using Xunit;

namespace zalsaZo.Tests
{
    public class CrcTests
    {
        [Fact]
        public void Crc16MatchesCheckValue()
        {
            Assert.Equal(0x29B1, global::zalsaZo.CRC.CRC16(Encoding.ASCII.GetBytes("123456789")));
        }
    }
}
