using System.Windows.Forms;
using Xunit;

namespace TELVERA.Tests
{
    public class SpecialTests
    {
        [Fact]
        public void ResetAnsweredYesSendsATREAndNoSendsNothing()
        {
            using (Harness h = new Harness().Connect())
            {
                h.Module.Settings["CH"] = 0x0E;
                Assert.Equal("Are you sure you want to Reset Module?", h.Answer("No", () => h.Click("btnReset")));
                Assert.Equal(0x0E, h.Module.Settings["CH"]);
                Assert.Equal("CONNECTED! at 9600", h.Text("statusConnect"));

                Assert.Equal("Are you sure you want to Reset Module?", h.Answer("Yes", () => h.Click("btnReset")));
                Assert.Equal(0x0C, h.Module.Settings["CH"]);
                Assert.Equal("Not Connected", h.Text("statusConnect"));
                Assert.Equal(0, h.Get<TabControl>("tabOptions").SelectedIndex);
            }
        }
    }
}
