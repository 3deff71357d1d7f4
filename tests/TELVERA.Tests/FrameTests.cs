using Xunit;

namespace TELVERA.Tests
{
    public class FrameTests
    {
        [Fact]
        public void BuildAPICommandFramesALocalQueryAndARemoteSetting()
        {
            FormTC form = new FormTC();

            // 7E, length 4, then 08 01 'D' 'B'; checksum FF - (08 + 01 + 44 + 42) = 70.
            Assert.Equal(new byte[] { 0x7E, 0x00, 0x04, 0x08, 0x01, 0x44, 0x42, 0x70 },
                form.BuildAPICommand(0, 4, "DB", 0));
            // 7E, length 0x10, 17 01, eight zero bytes, 10 01, 02, 'I' 'O', FF; checksum
            // FF - (17 + 01 + 10 + 01 + 02 + 49 + 4F + FF) = 3D.
            Assert.Equal(new byte[] { 0x7E, 0x00, 0x10, 0x17, 0x01, 0, 0, 0, 0, 0, 0, 0, 0, 0x10, 0x01, 0x02, 0x49, 0x4F, 0xFF, 0x3D },
                form.BuildAPICommand(1, 0x10, "IO", 0xFF));
        }
    }
}
