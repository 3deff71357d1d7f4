/*
 * Checks the terminal box and the reset button on a connected form. A typed AT query is answered
 * in the response label, and reset asks first and does nothing on No.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TELVERA.Tests
{
    public class SpecialTests
    {
        [Fact]
        public void TerminalShowsTheReplyToATypedQueryOnSendAndOnEnter()
        {
            using (Harness h = new Harness().Connect())
            {
                TextBox command = h.Get<TextBox>("txtSendCmd");
                command.Text = "ATCH";
                h.Click("btnSend");
                // The channel query answers "C", and the command box is emptied for the next
                // command.
                Assert.Equal("C", h.Text("lblResponse"));
                Assert.Equal("", command.Text);

                command.Text = "ATMY";
                // OnKeyPress is protected, so reflection raises it with Enter (char 13), which
                // must send just as the button does.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(command, new object[] { new KeyPressEventArgs((char)13) });
                Assert.Equal("1000", h.Text("lblResponse"));
            }
        }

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
                // Yes resets the module, so CH falls back to 0x0C, and the form drops the
                // connection and returns to the first tab.
                Assert.Equal(0x0C, h.Module.Settings["CH"]);
                Assert.Equal("Not Connected", h.Text("statusConnect"));
                Assert.Equal(0, h.Get<TabControl>("tabOptions").SelectedIndex);
            }
        }
    }
}
