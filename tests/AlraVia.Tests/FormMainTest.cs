/*
 * Gives each test a fresh temp folder as the current directory, plus helpers that find toolbar
 * items and controls by name. A modal dialog blocks the test until it closes, so Answer arms a
 * timer before the click that opens one, and the dialog's modal loop fires it. Tests run one at a
 * time because each changes the process-wide current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvtaNia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlraVia.Tests
{
    // Starts FormMain as Program does, in a folder of its own, where its AlraVia.xml is.
    public abstract class FormMainTest : IDisposable
    {
        protected readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected FormMain form;
        readonly List<Timer> answers = new List<Timer>();

        protected FormMainTest()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        protected void Start()
        {
            // Disposing the previous form first lets a test restart FormMain to check what it
            // reloads from AlraVia.xml.
            form?.Dispose();
            form = new FormMain();
            form.Show();
        }

        public virtual void Dispose()
        {
            answers.ForEach(timer => timer.Dispose());
            form?.Dispose();
            // Leaves the folder before deleting it, as Windows won't delete a process's current
            // directory.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(folder, true);
        }

        protected ToolStripItem Item(string name)
        {
            return form.Controls.OfType<ToolStrip>().Select(strip => strip.Items[name]).First(item => item != null);
        }

        protected static T Control<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; a missing name throws IndexOutOfRangeException rather
            // than returning null.
            return (T)parent.Controls.Find(name, true)[0];
        }

        // Once a window that matches is shown (the modal loop runs the timer), acts on it.
        protected void Answer(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (shown != null)
                {
                    timer.Stop();
                    act(shown);
                }
            };
            answers.Add(timer);
            timer.Start();
        }

        protected void AnswerMessageBox(string button)
        {
            Answer(f => f.GetType().Name == "MessageBoxForm", f => f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick());
        }
    }
}
