using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zalsaZo.Tests
{
    /// <summary>
    /// Runs the program's real main form on its own UI thread, as Program.Main does, once for all
    /// tests (closing it ends the process), and answers the modal dialogs its handlers open.
    /// </summary>
    public static class Ui
    {
        static readonly Lazy<zalsaZo> form = new Lazy<zalsaZo>(Start);

        public static zalsaZo Form => form.Value;

        public static readonly List<Exception> Errors = new List<Exception>();

        static zalsaZo Start()
        {
            zalsaZo started = null;
            var shown = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                started = new zalsaZo();
                // Closing the form ends the process; the test host closes it when it ends.
                started.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), started, "zalsaZo_FormClosing");
                started.Shown += (s, e) => shown.Set();
                // An exception on the UI thread outside an Invoke is kept for the tests to see.
                Application.ThreadException += (s, e) => Errors.Add(e.Exception);
                Application.Run(started);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(shown.WaitOne(60000), "the main form did not start");
            return started;
        }

        public static void Run(Action action) => Form.Invoke(action);

        public static T Get<T>(Func<T> func) => (T)Form.Invoke(func);

        /// <summary>A field of the form (controls, models, services), read on the UI thread.</summary>
        public static T Field<T>(string name) => Get(() => (T)Find(typeof(zalsaZo), name).GetValue(Form));

        /// <summary>Calls a handler or method of the form on the UI thread.</summary>
        public static object Call(string name, params object[] args) =>
            Get(() => typeof(zalsaZo).GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(Form, args));

        /// <summary>Clicks a handler with empty event arguments.</summary>
        public static void Click(string handler) => Call(handler, null, EventArgs.Empty);

        static FieldInfo Find(Type type, string name) =>
            type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

        public static T Private<T>(object owner, string name) => (T)Find(owner.GetType(), name).GetValue(owner);

        /// <summary>
        /// Waits for the next modal window for which <paramref name="answer"/> returns true, on a
        /// worker thread, and calls it on the UI thread. Returns the task to wait on.
        /// </summary>
        public static System.Threading.Tasks.Task Answer(Func<Form, bool> answer, int timeoutMs = 30000) =>
            System.Threading.Tasks.Task.Run(() =>
            {
                var end = DateTime.Now.AddMilliseconds(timeoutMs);
                while (DateTime.Now < end)
                {
                    if (Get(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != Form).Reverse().Any(answer)))
                        return;
                    Thread.Sleep(100);
                }
                throw new TimeoutException("no dialog came to answer");
            });

        /// <summary>Answers the next message box with the given result and returns its text.</summary>
        public static System.Threading.Tasks.Task<string> MessageBox(DialogResult result = DialogResult.OK)
        {
            string text = null;
            var task = Answer(f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return false;
                text = Private<string>(f, "msgbox_text");
                f.DialogResult = result;
                return true;
            });
            return task.ContinueWith(t => { t.Wait(); return text; });
        }

        /// <summary>Answers the next open or save file dialog with the given path.</summary>
        public static System.Threading.Tasks.Task FileDialog(string path) =>
            Answer(f =>
            {
                var controls = All(f).ToList();
                var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                var ok = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
                if (name == null || ok == null) return false;
                name.Text = path;
                ok.PerformClick();
                return true;
            });

        /// <summary>Answers the next dialog of type T: <paramref name="act"/> fills it in, then it closes with the result.</summary>
        public static System.Threading.Tasks.Task Dialog<T>(Action<T> act, DialogResult result = DialogResult.OK) where T : Form =>
            Answer(f =>
            {
                if (!(f is T t)) return false;
                act(t);
                f.DialogResult = result;
                return true;
            });

        public static IEnumerable<Control> All(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Waits until the condition, checked on the UI thread, holds.</summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 30000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!Get(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Thread.Sleep(100);
            }
        }
    }
}
