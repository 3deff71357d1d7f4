/*
 * Tests the frame builder and the hex helpers without a port. They then feed hand-built reply
 * frames into rxMessage to check how Display_Test_Data turns a signal strength into label text,
 * bar value and bar colour. In a local 0x88 reply the value byte is at index 8. In a remote 0x97
 * reply the status byte is at 17 and the value byte at 18, and the value byte is present only when
 * the length byte at index 2 is 0x10 rather than 0x0F.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TELVERA.Tests
{
    public class FrameTests
    {
        [Fact]
        public void BuildAPICommandFramesALocalQueryAndARemoteSetting()
        {
            // The form is never shown, so no port is scanned or opened.
            FormTC form = new FormTC();

            // 7E, length 4, then 08 01 'D' 'B'; checksum FF - (08 + 01 + 44 + 42) = 70.
            Assert.Equal(new byte[] { 0x7E, 0x00, 0x04, 0x08, 0x01, 0x44, 0x42, 0x70 },
                form.BuildAPICommand(0, 4, "DB", 0));
            // 7E, length 0x10, 17 01, eight zero bytes, 10 01, 02, 'I' 'O', FF; checksum
            // FF - (17 + 01 + 10 + 01 + 02 + 49 + 4F + FF) = 3D.
            Assert.Equal(new byte[] { 0x7E, 0x00, 0x10, 0x17, 0x01, 0, 0, 0, 0, 0, 0, 0, 0, 0x10, 0x01, 0x02, 0x49, 0x4F, 0xFF, 0x3D },
                form.BuildAPICommand(1, 0x10, "IO", 0xFF));
        }
    
        [Fact]
        public void HexToByteAndByteToHexConvertBothWays()
        {
            TestClass test = new TestClass(null);
            // Bytes are written as space-separated pairs. ByteToHex puts a space after every byte,
            // including the last.
            Assert.Equal(new byte[] { 0x0A, 0x1F }, test.HexToByte("0A 1F"));
            Assert.Equal("0A 1F ", test.ByteToHex(new byte[] { 0x0A, 0x1F }));
        }

        [Fact]
        public void AFrameLongerThan46BytesIsReceivedWhole()
        {
            using (Harness h = new Harness().Connect())
            {
                // A local DB reply of 85, then noise up to the length byte's 0x3C.
                byte[] frame = new byte[0x3C + 4];
                frame[0] = 0x7E;
                frame[2] = 0x3C;
                frame[3] = 0x88;
                frame[8] = 85;
                h.Module.Send(frame);
                // Index 2 holds the length byte. It only reads 0x3C once the whole frame has been
                // taken in.
                Assert.True(Harness.Until(2, () => h.Get<byte[]>("rxMessage")[2] == 0x3C));
                h.Form.Display_Test_Data("base");
                Assert.Equal("-85 dBM", h.Text("lblBaseValue"));
            }
        }

        [Fact]
        public void DisplayTestDataClampsAndColoursTheBaseValue()
        {
            using (Harness h = new Harness())
            {
                byte[] rx = h.Get<byte[]>("rxMessage");
                ProgressBar bar = h.Get<ProgressBar>("pbarRXBase");
                // dBm magnitude, shown text, bar value, bar colour
                object[][] cases =
                {
                    new object[] { 30, "-40 dBM", 100, Color.LimeGreen },
                    new object[] { 80, "-80 dBM", 36, Color.LimeGreen },
                    new object[] { 81, "-81 dBM", 35, Color.Yellow },
                    new object[] { 89, "-89 dBM", 22, Color.Yellow },
                    new object[] { 90, "-90 dBM", 20, Color.Red },
                    new object[] { 100, "-100 dBM", 4, Color.Red },
                    new object[] { 105, "-105 dBM", 0, Color.Red },
                    new object[] { 110, "-- dBM", 0, null },
                    new object[] { 0, "-- dBM", 0, null },
                };
                foreach (object[] c in cases)
                {
                    rx[8] = (byte)(int)c[0];
                    h.Form.Display_Test_Data("base");
                    Assert.Equal(c[1], h.Text("lblBaseValue"));
                    Assert.Equal(c[2], bar.Value);
                    // A null colour means the colour is not checked for that case.
                    if (c[3] != null)
                        Assert.Equal(c[3], bar.ForeColor);
                }
            }
        }

        [Fact]
        public void DisplayTestDataShowsARemoteFailureAndThenNoBaseValue()
        {
            using (Harness h = new Harness())
            {
                byte[] rx = h.Get<byte[]>("rxMessage");
                // 0x10 is the length of a remote reply that carries a value byte at index 18. Like
                // the base value, 20 is shown as -40.
                rx[2] = 0x10;
                rx[18] = 20;
                h.Form.Display_Test_Data("remote");
                Assert.Equal("-40 dBM", h.Text("lblRemoteValue"));
                rx[18] = 105;
                h.Form.Display_Test_Data("remote");
                Assert.Equal(0, h.Get<ProgressBar>("pbarRXRemote").Value);

                rx[2] = 0x0F;
                rx[17] = 4;
                h.Form.Display_Test_Data("remote");
                Assert.Equal("No Remote Response", h.Text("lblRemoteValue"));
                Assert.Equal(100, h.Get<ProgressBar>("pbarRXRemote").Value);
                Assert.Equal(Color.Red, h.Get<ProgressBar>("pbarRXRemote").ForeColor);

                // With the remote-length frame still in rxMessage, the base display shows no value
                // even for a readable 60.
                rx[8] = 60;
                h.Form.Display_Test_Data("base");
                Assert.Equal("-- dBM", h.Text("lblBaseValue"));
            }
        }
    }
}
