/*
 * Exercises the test tab, where a started test updates labels, bars and a counter until it is
 * stopped. Until polls for up to 5 seconds so the running test's updates can reach the form.
 * Stopping the test or leaving the tab resets the display.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TELVERA.Tests
{
    public class TestTabTests
    {
        [Fact]
        public void RFPathShowsTheSignalStrengthsAndNoRemoteResponse()
        {
            using (Harness h = new Harness().Connect())
            {
                h.Module.Rssi = 85;
                h.Click("btnTestStart");
                // A reading of 85 shows as "-85 dBM" at both ends. It fills the remote bar to 28
                // and colors the base bar yellow.
                Assert.True(Harness.Until(5, () => h.Text("lblRemoteValue") == "-85 dBM" && h.Text("lblBaseValue") == "-85 dBM"));
                Assert.Equal(28, h.Get<ProgressBar>("pbarRXRemote").Value);
                Assert.Equal(Color.Yellow, h.Get<ProgressBar>("pbarRXBase").ForeColor);
                Assert.NotEqual("0", h.Text("lbltestCount"));
                h.Click("btnTestStop");
                // Stop clears both readings to "--" and empties the bars.
                Assert.Equal("--", h.Text("lblRemoteValue"));
                Assert.Equal("--", h.Text("lblBaseValue"));
                Assert.Equal(0, h.Get<ProgressBar>("pbarRXBase").Value);

                // No remote answers at address 2, so the remote side reports no response and the
                // base side shows no level.
                h.Get<TextBox>("txtTestAddr").Text = "2";
                h.Click("btnTestStart");
                Assert.True(Harness.Until(5, () => h.Text("lblRemoteValue") == "No Remote Response" && h.Text("lblBaseValue") == "-- dBM"));
                h.Click("btnTestStop");

                // An address that is no number from 0 to 255 runs no test and enables the boxes again.
                h.Get<TextBox>("txtTestAddr").Text = "x";
                h.Click("btnTestStart");
                // The worker thread has to end within 5 seconds, which shows a bad address ends
                // the run instead of looping.
                Assert.True(h.Get<System.Threading.Thread>("threadTestWIO").Join(5000));
                Assert.True(h.Get<TextBox>("txtTestAddr").Enabled);
                Assert.True(h.Get<RadioButton>("rbRSSI").Enabled);
            }
        }

        [Fact]
        public void OutputToggleTurnsTheRemoteOutputsOnAndOff()
        {
            using (Harness h = new Harness().Connect())
            {
                h.Get<RadioButton>("rbToggleOutputs").Checked = true;
                h.Click("btnTestStart");
                // The toggle drives remote 1's outputs all high (0xFF) and shows "picked", then
                // all low and shows "released".
                Assert.True(Harness.Until(5, () => h.Module.Remotes[1].Levels == 0xFF && h.Text("lblRemoteValue") == "picked"));
                Assert.True(Harness.Until(5, () => h.Module.Remotes[1].Levels == 0 && h.Text("lblRemoteValue") == "released"));
                h.Click("btnTestStop");
            }
        }

        [Fact]
        public void ChangingTheTabStopsARunningTest()
        {
            using (Harness h = new Harness().Connect())
            {
                h.Click("btnTestStart");
                Assert.True(Harness.Until(5, () => h.Text("lbltestCount") != "0"));
                h.Select(h.Get<TabPage>("tabConnect"));

                Assert.True(h.Get<Button>("btnTestStart").Enabled);
                Assert.False(h.Get<Button>("btnTestStop").Enabled);
                Assert.Equal("--", h.Text("lblBaseValue"));
                string count = h.Text("lbltestCount");
                // The count stays the same over half a second, which shows the test loop really
                // ended and not just its buttons.
                System.Threading.Thread.Sleep(500);
                Assert.Equal(count, h.Text("lbltestCount"));
            }
        }
    }
}
