using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// The screens share one display, the language flag and the store's environment variables.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelnoRio.Tests
{
    /// <summary>
    /// Drives the screens as a user does: clicks their own buttons and menu items, answers the
    /// message boxes they show, and points the contact store and outbox at files of the test's own.
    /// </summary>
    public abstract class ScreenTest : IDisposable
    {
        protected readonly string ContactsPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        protected readonly string OutboxPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

        protected ScreenTest()
        {
            Language.isArabic = false;
            Environment.SetEnvironmentVariable("POCKETOUTLOOK_CONTACTS", ContactsPath);
            Environment.SetEnvironmentVariable("POCKETOUTLOOK_OUTBOX", OutboxPath);
        }

        public void Dispose()
        {
            // Disposing raises no Closed, so the screens left open go without ending anything.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            File.Delete(ContactsPath);
            File.Delete(OutboxPath);
        }

        protected static T Shown<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        /// <summary>The newest visible screen of type T.</summary>
        protected static T Showing<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last(form => form.Visible);
        }

        protected static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected static void Click(Form form, string name)
        {
            object control = Field<object>(form, name);
            if (control is MenuItem item)
                item.PerformClick();
            else
                ((Button)control).PerformClick();
        }

        /// <summary>
        /// Runs the action and answers the message boxes it shows, in turn, with the answers given
        /// (Cancel past them); returns each box's title and text.
        /// </summary>
        protected static List<(string Title, string Text)> Answering(Action action, params DialogResult[] answers)
        {
            var boxes = new List<(string Title, string Text)>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>()
                    .FirstOrDefault(form => form.GetType().Name == "MessageBoxForm" && !answered.Contains(form));
                if (box == null)
                    return;
                answered.Add(box);
                boxes.Add((box.Text, (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box)));
                box.DialogResult = boxes.Count <= answers.Length ? answers[boxes.Count - 1] : DialogResult.Cancel;
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return boxes;
        }

        /// <summary>
        /// Starts the program through Program.Main and takes the steps once its first screen is up.
        /// Returns whether the program ended by itself; one still running after 10 s is stopped.
        /// </summary>
        protected static bool RunProgram(Action steps)
        {
            bool stopped = false;
            ExceptionDispatchInfo failure = null;
            var start = new Timer { Interval = 50 };
            var watchdog = new Timer { Interval = 10000 };
            start.Tick += (sender, e) =>
            {
                start.Stop();
                try
                {
                    steps();
                }
                catch (Exception ex)
                {
                    failure = ExceptionDispatchInfo.Capture(ex);
                    Application.Exit();
                }
            };
            watchdog.Tick += (sender, e) =>
            {
                watchdog.Stop();
                stopped = true;
                Application.Exit();
            };
            start.Start();
            watchdog.Start();
            try
            {
                typeof(frm_Main).Assembly.EntryPoint.Invoke(null, null);
            }
            finally
            {
                start.Dispose();
                watchdog.Dispose();
            }
            failure?.Throw();
            return !stopped;
        }
    }
}
