/*
 * Drives the main form against a simulated module to check the settings tab. Read turns module
 * registers into control values, and Write turns control values back into registers. The
 * unit-function radio buttons decide which fields can be edited. The first two tests call Connect
 * before any click. The last test skips Connect, which shows the enabling rules hold without a
 * connected module.
 */
using System.Windows.Forms;
using Xunit;

namespace TELVERA.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ReadShowsTheModuleSettingsAndAReplyThatIsNoNumberIsAnError()
        {
            using (Harness h = new Harness().Connect())
            {
                // Traced mapping: CH 0x0F shows in hex as "F", MY 0x1007 gives unit address 7
                // (0x1000 plus the address), D7 1 selects the base PTT role, SP 0x3E8 = 1000 gives
                // sleep time 10 (SP divided by 100), and SM 5 checks sleep enable.
                h.Module.Settings["CH"] = 0x0F;
                h.Module.Settings["MY"] = 0x1007;
                h.Module.Settings["D7"] = 1;
                h.Module.Settings["SP"] = 0x3E8;
                h.Module.Settings["SM"] = 5;
                h.Click("btnRead");

                Assert.Equal("F", h.Text("cboChannel"));
                Assert.Equal("7", h.Text("txtUnitAddress"));
                Assert.Equal("9600", h.Text("cboBaudRate"));
                Assert.True(h.Get<RadioButton>("rdoBasePTT").Checked);
                Assert.Equal("10", h.Text("txtSleepTime"));
                Assert.True(h.Get<CheckBox>("chkSleepEnable").Checked);
                // After a good read in this role, both the I/O read button and the test start
                // button are enabled.
                Assert.True(h.Get<Button>("btnReadWIO").Enabled);
                Assert.True(h.Get<Button>("btnTestStart").Enabled);

                // No answer to ATMY is an error, and the module leaves command mode for Get WIO.
                h.Module.Unanswered = "ATMY";
                // Answer replies OK to the message box the click raises and returns its text, so
                // the error shows up as a string.
                Assert.Equal("Data Read Error, try again", h.Answer("OK", () => h.Click("btnRead")));
                h.Click("btnReadWIO");
                // Bit 1 reads as ADC, so Get WIO still reaches the module after the failed read.
                Assert.Equal("ADC", h.Text("cboBit1"));

                // A point-to-point base is not in API mode, so it gets no I/O or test.
                h.Module.Unanswered = null;
                // AP 0 with MY 0x1000, which is unit address 0, reads back as the point-to-point
                // base role.
                h.Module.Settings["AP"] = 0;
                h.Module.Settings["MY"] = 0x1000;
                h.Click("btnRead");
                Assert.True(h.Get<RadioButton>("rdoPTPBase").Checked);
                Assert.False(h.Get<Button>("btnReadWIO").Enabled);
                Assert.False(h.Get<Button>("btnTestStart").Enabled);

                h.Module.Settings["BD"] = 0x0A;     // answered as "A", which is no decimal index
                Assert.Equal("Data Read Error, try again", h.Answer("OK", () => h.Click("btnRead")));
            }
        }

        [Fact]
        public void WriteSendsTheSettingsAndReadWorksAtTheNewRate()
        {
            using (Harness h = new Harness().Connect())
            {
                h.Get<ComboBox>("cboChannel").Text = "E";
                h.Get<RadioButton>("rdoVALTAREXRemote").Checked = true;
                h.Get<TextBox>("txtUnitAddress").Text = "5";
                h.Get<ComboBox>("cboBaudRate").Text = "19200";
                h.Get<TextBox>("txtSleepTime").Text = "10";
                h.Get<CheckBox>("chkSleepEnable").Checked = true;
                h.Click("btnWrite");

                // Expected registers traced from the inputs: channel E gives CH 0x0E, address 5
                // gives MY 0x1005, rate 19200 gives BD index 4, sleep time 10 gives SP 1000, and
                // the checked sleep box gives SM 5. The VALTAREX remote role writes DL 0x1000, D7
                // 4 and AP 0.
                Assert.Equal(0x0E, h.Module.Settings["CH"]);
                Assert.Equal(0x1000, h.Module.Settings["DL"]);
                Assert.Equal(4, h.Module.Settings["D7"]);
                Assert.Equal(0x1005, h.Module.Settings["MY"]);
                Assert.Equal(0, h.Module.Settings["AP"]);
                Assert.Equal(4, h.Module.Settings["BD"]);
                Assert.Equal(1000, h.Module.Settings["SP"]);
                Assert.Equal(5, h.Module.Settings["SM"]);

                // The read after the write has to talk at 19200, the rate just written, and the
                // status line confirms it.
                h.Click("btnRead");
                Assert.Equal("CONNECTED! at 19200", h.Text("statusConnect"));
                Assert.Equal("19200", h.Text("cboBaudRate"));
                Assert.Equal("5", h.Text("txtUnitAddress"));
                Assert.True(h.Get<RadioButton>("rdoVALTAREXRemote").Checked);
            }
        }

        [Fact]
        public void UnitFunctionEnablesTheAddressOnlyForVALTAREXRemoteAndSleepOnlyForRemotes()
        {
            using (Harness h = new Harness())
            {
                TextBox address = h.Get<TextBox>("txtUnitAddress");
                CheckBox sleep = h.Get<CheckBox>("chkSleepEnable");
                foreach (string role in new[] { "rdoVALTAREXRemote", "rdoPTPRemote", "rdoWirelessBase", "rdoBasePTT", "rdoPTPBase" })
                {
                    // Sleep is checked again before every role, so a base role is seen to clear
                    // the box and not only disable it.
                    sleep.Checked = true;
                    h.Get<RadioButton>(role).Checked = true;
                    Assert.Equal(role == "rdoVALTAREXRemote", address.Enabled);
                    Assert.Equal(role.EndsWith("Remote"), sleep.Enabled);
                    Assert.Equal(role.EndsWith("Remote"), sleep.Checked);
                }
            }
        }
    }
}
