using System.Linq;
using System.Windows.Forms;
using RadioStub;
using Xunit;

namespace TELVERA.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectReadsTheModuleAt9600()
        {
            using (Harness h = new Harness().Connect())
            {
                Assert.Equal("CONNECTED! at 9600", h.Text("statusConnect"));
                Assert.Equal(1, h.Get<TabControl>("tabOptions").SelectedIndex);
                Assert.Equal("C", h.Text("cboChannel"));
                Assert.Equal("0", h.Text("txtUnitAddress"));
                Assert.Equal("9600", h.Text("cboBaudRate"));
                Assert.True(h.Get<RadioButton>("rdoWirelessBase").Checked);
            }
        }

        [Fact]
        public void ConnectCyclesTheRatesTo19200()
        {
            using (Harness h = new Harness())
            {
                h.Module.Settings["BD"] = 4;
                h.Connect();
                Assert.Equal("CONNECTED! at 19200", h.Text("statusConnect"));
                Assert.Equal("19200", h.Text("cboBaudRate"));
            }
        }
    
        [Fact]
        public void StartListsTheModulePortAndEnablesConnect()
        {
            using (Harness h = new Harness().Open())
            {
                Assert.Contains("COM3", h.Get<ComboBox>("CboPort").Items.Cast<string>());
                Assert.True(h.Get<Button>("buttonConnect").Enabled);
            }
            using (Harness h = new Harness())
            {
                h.Form.Show();
                Assert.Empty(h.Get<ComboBox>("CboPort").Items);
                Assert.False(h.Get<Button>("buttonConnect").Enabled);
            }
        }

        [Fact]
        public void ConnectToAModuleThatNeverAnswersFailsAndScansAgain()
        {
            using (Harness h = new Harness())
            {
                h.Module.Settings["BD"] = 8;        // a rate the program never tries
                h.Open();
                // COM7 only appears after the form's first scan, so finding it in the list proves
                // that a failed connect scans the ports again.
                RadioModule added = new RadioModule(7);
                added.Start();
                try
                {
                    Assert.Equal("No VALTAREX Module found", h.Answer("OK", () => h.Click("buttonConnect")));
                    Assert.Equal("Not Connected", h.Text("statusConnect"));
                    Assert.False(h.Get<Button>("btnRead").Enabled);
                    Assert.Contains("COM7", h.Get<ComboBox>("CboPort").Items.Cast<string>());
                }
                finally
                {
                    added.Stop();
                }
            }
        }

        [Fact]
        public void DisconnectClosesThePortAndScansAgain()
        {
            using (Harness h = new Harness().Connect())
            {
                Assert.True(h.Get<Button>("btnReadWIO").Enabled);
                h.Click("btnDisconnect");

                Assert.False(h.Form.SerialPort.IsOpen);
                Assert.Equal("Not Connected", h.Text("statusConnect"));
                // None of these buttons may stay enabled once the port is closed.
                foreach (string button in new[] { "btnRead", "btnWrite", "btnSend", "btnReset", "btnReadWIO", "btnTestStart" })
                    Assert.False(h.Get<Button>(button).Enabled, button);
                Assert.Contains("COM3", h.Get<ComboBox>("CboPort").Items.Cast<string>());
            }
        }
    }
}
