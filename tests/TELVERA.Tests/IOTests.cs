using System.Windows.Forms;
using RadioStub;
using Xunit;

namespace TELVERA.Tests
{
    public class IOTests
    {
        /// <summary>
        /// Returns a connected harness that has already read the pins at the given address. The
        /// caller has to dispose it.
        /// </summary>
        static Harness ConnectAndGetWIO(string address)
        {
            Harness h = new Harness().Connect();
            h.Get<TextBox>("txtIOAddr").Text = address;
            h.Click("btnReadWIO");
            return h;
        }

        static string[] PinTypes(Harness h)
        {
            return new[] { h.Text("cboBit1"), h.Text("cboBit2"), h.Text("cboBit3"), h.Text("cboBit4"), h.Text("cboBit5") };
        }

        [Fact]
        public void GetWIOShowsTheLocalAndRemotePinTypesOnlyForABase()
        {
            using (Harness h = ConnectAndGetWIO("0"))
            {
                // Base pins D0..D4 are 4, 3, 2, 0, 2. Only the DO pin gets an enabled output box.
                // cbOut6 is enabled because the base's D5 is 4.
                Assert.Equal(new[] { "DO", "DI", "ADC", "", "°F" }, PinTypes(h));
                Assert.True(h.Get<ComboBox>("cboBit1").Enabled);
                Assert.True(h.Get<CheckBox>("cbOut1").Enabled);
                Assert.False(h.Get<CheckBox>("cbOut2").Enabled);
                Assert.True(h.Get<CheckBox>("cbOut6").Enabled);
                Assert.True(h.Get<Button>("btnIOReadData").Enabled);

                h.Get<TextBox>("txtIOAddr").Text = "1";
                h.Click("btnReadWIO");
                // Remote pins D0..D4 are 2, 4, 4, 3, 2.
                Assert.Equal(new[] { "ADC", "DO", "DO", "DI", "°F" }, PinTypes(h));

                h.Get<RadioButton>("rdoVALTAREXRemote").Checked = true;
                // Answer clicks OK on the box and returns its text.
                Assert.Equal("Must be connected to VALTAREX Base to perform IO!", h.Answer("OK", () => h.Click("btnReadWIO")));
            }
        }

        [Fact]
        public void ANewPinTypeSetsThePin()
        {
            using (Harness h = ConnectAndGetWIO("1"))
            {
                h.Get<ComboBox>("cboBit2").SelectedItem = "DI";
                // The remote's D1 was 4 (DO), so selecting DI both writes 3 and disables its
                // output box.
                Assert.Equal(3, h.Module.Remotes[1].Settings["D1"]);
                Assert.False(h.Get<CheckBox>("cbOut2").Enabled);
            }
        }

        [Fact]
        public void ARelaySetsItsPinTo5AndBackTo4()
        {
            using (Harness h = ConnectAndGetWIO("1"))
            {
                Module remote = h.Module.Remotes[1];
                h.Get<CheckBox>("cbOut2").Checked = true;
                Assert.Equal(5, remote.Settings["D1"]);
                h.Get<CheckBox>("cbOut2").Checked = false;
                Assert.Equal(4, remote.Settings["D1"]);
            }
        }

        [Fact]
        public void ReadDataShowsInputsOutputsVoltsAndTemperature()
        {
            using (Harness h = new Harness())
            {
                // 1023 on base pin D2 reads as full scale: 1023 / 1023 × 3.3 = 3.30 V.
                h.Module.Analog[2] = 1023;
                h.Module.Remotes[1].Analog[4] = 233;    // 0.75 V: 25.1 °C, 77.2 °F
                h.Connect();
                h.Get<TextBox>("txtIOAddr").Text = "0";
                h.Click("btnReadWIO");
                h.Click("btnIOReadData");
                Assert.Equal("OUTPUT", h.Text("lblData1"));
                Assert.Equal("INPUT", h.Text("lblData2"));
                Assert.Equal("3.30 VDC", h.Text("lblData3"));

                h.Get<TextBox>("txtIOAddr").Text = "1";
                h.Click("btnReadWIO");
                h.Click("btnIOReadData");
                // Remote D0 keeps the default 512, so 512 / 1023 × 3.3 = 1.65 V.
                Assert.Equal("1.65 VDC", h.Text("lblData1"));
                Assert.Equal("77.2°F", h.Text("lblData5"));
                // Changing the unit makes the next read show the same sample in °C.
                h.Get<ComboBox>("cboBit5").SelectedItem = "°C";
                h.Click("btnIOReadData");
                Assert.Equal("25.1°C", h.Text("lblData5"));
            }
        }

        [Fact]
        public void ANewAddressDisablesTheIOControlsAndTheAddressBoxesCopyEachOther()
        {
            using (Harness h = ConnectAndGetWIO("1"))
            {
                // The two address boxes copy each other in both directions. A new address leaves
                // the I/O controls disabled until the pins are read again.
                h.Get<TextBox>("txtTestAddr").Text = "2";
                Assert.Equal("2", h.Text("txtIOAddr"));
                Assert.False(h.Get<ComboBox>("cboBit1").Enabled);
                Assert.False(h.Get<CheckBox>("cbOut2").Enabled);
                Assert.False(h.Get<Button>("btnIOReadData").Enabled);

                h.Get<TextBox>("txtIOAddr").Text = "3";
                Assert.Equal("3", h.Text("txtTestAddr"));
            }
        }
    }
}
