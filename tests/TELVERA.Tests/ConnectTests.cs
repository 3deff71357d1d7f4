using System.Windows.Forms;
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
    }
}
