using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tumblr_videos.Tests
{
    /// <summary>
    /// Runs a Form1 on its own STA thread, as Program.Main does, and answers its modal boxes and
    /// dialogs the way a user would.
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        public Form1 Form;
        private readonly Thread ui;
        private int busy;

        public FormHost()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            ui = new Thread(() =>
            {
                Form = new Form1();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.WaitOne(20000));
        }

        public T Control<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public T Get<T>(Func<T> read)
        {
            return (T)Wait(Form, read);
        }

        // Invoke that fails the test, rather than hanging it, when the control's thread is stuck.
        private static object Wait(Control control, Delegate method)
        {
            IAsyncResult call = control.BeginInvoke(method);
            Assert.True(call.AsyncWaitHandle.WaitOne(30000), "timed out");
            return control.EndInvoke(call);
        }

        /// <summary>
        /// Starts an action on the form's thread without waiting, since it may open a modal box.
        /// </summary>
        public void Do(Action action)
        {
            Interlocked.Increment(ref busy);
            Form.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    action();
                }
                finally
                {
                    Interlocked.Decrement(ref busy);
                }
            }));
        }

        public void Click(string name)
        {
            object item = Control<object>(name);
            Do(() =>
            {
                if (item is ToolStripItem)
                {
                    ((ToolStripItem)item).PerformClick();
                }
                else
                {
                    // A mouse click takes the focus, and with it the caret of the blog-name box.
                    ((Button)item).Focus();
                    ((Button)item).PerformClick();
                }
            });
        }

        /// <summary>
        /// Waits for a box or dialog, types text into its first text field if given, presses the
        /// button and returns the box's message (a dialog's title when it has none).
        /// </summary>
        public string Answer(string button, string text = null)
        {
            Form dialog = null;
            Until(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible)) != null);
            string message = null;
            Wait(dialog, new MethodInvoker(() =>
            {
                // Mono's MessageBox keeps its message in msgbox_text.
                FieldInfo field = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                message = field != null ? (string)field.GetValue(dialog) : dialog.Text;
                List<Control> controls = All(dialog).ToList();
                if (text != null)
                {
                    controls.First(c => c is TextBox || c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = text;
                }
                controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            }));
            Until(() => !Application.OpenForms.Cast<Form>().Contains(dialog));
            return message;
        }

        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(20);
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        public void Dispose()
        {
            // A form closed from inside a modal box's loop leaves Application.Run running.
            Until(() => busy == 0);
            if (!Form.IsDisposed)
            {
                Wait(Form, new MethodInvoker(Form.Close));
            }
            Assert.True(ui.Join(30000), "timed out");
        }
    }
}
