using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RadioStub;

// One serial line and one form at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TELVERA.Tests
{
    /// <summary>
    /// FormTC as Program starts it, beside the radio module stand-in on COM3 in the test's folder.
    /// </summary>
    public class Harness : IDisposable
    {
        public readonly RadioModule Module = new RadioModule(3);
        public readonly FormTC Form = new FormTC();
        System.Windows.Forms.Timer boxTimer = new System.Windows.Forms.Timer();
        string reply = "OK", box;
        bool started;

        public Harness()
        {
            boxTimer.Interval = 200;
            boxTimer.Tick += AnswerBoxes;
            boxTimer.Start();
        }

        /// <summary>Starts the stand-in, then shows the form, which scans the ports.</summary>
        public Harness Open()
        {
            Module.Start();
            started = true;
            Form.Show();
            return this;
        }

        public Harness Connect()
        {
            Open();
            Click("buttonConnect");
            return this;
        }

        public T Get<T>(string name)
        {
            return (T)typeof(FormTC).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public string Text(string name)
        {
            object item = Get<object>(name);
            return item is ToolStripItem ? ((ToolStripItem)item).Text : ((Control)item).Text;
        }

        public void Select(TabPage page)
        {
            Get<TabControl>("tabOptions").SelectedTab = page;
        }

        /// <summary>Selects the button's tab, then clicks it.</summary>
        public void Click(string name)
        {
            Button button = Get<Button>(name);
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage)
                    Select((TabPage)c);
            button.PerformClick();
        }

        /// <summary>
        /// Runs the action, answering each message box it shows with the button of that text;
        /// returns the last box's text, or null when none was shown.
        /// </summary>
        public string Answer(string button, Action action)
        {
            reply = button;
            box = null;
            action();
            reply = "OK";
            return box;
        }

        // Answers every message box, so that a box no test expects fails that test instead of
        // waiting for a click.
        void AnswerBoxes(object sender, EventArgs e)
        {
            foreach (Form shown in Application.OpenForms.Cast<Form>().ToList())
                if (shown != Form)
                {
                    box = (string)shown.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(shown);
                    List<Button> buttons = shown.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.Text == reply) ?? buttons[0]).PerformClick();
                }
        }

        /// <summary>Waits up to the given seconds for the condition, which it returns.</summary>
        public static bool Until(double seconds, Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
                Thread.Sleep(50);
            return condition();
        }

        public void Dispose()
        {
            boxTimer.Dispose();
            Form.Close();
            Form.Dispose();
            if (started)
                Module.Stop();
        }
    }
}
