using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PowerCodeComparator;

namespace PowerCodeComparator.Tests
{
    /// <summary>
    /// Drives FormMain as a user would: clicks its controls, answers the open-file dialog with a
    /// sample file and reads and closes the message boxes that come up meanwhile.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public readonly FormMain Form = new FormMain();
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Answers any other dialog that an action opens, such as the engineering login.
        /// </summary>
        public Action<Form> OnDialog;
        readonly Queue<string> files = new Queue<string>();

        public FormDriver()
        {
            Form.Show();
            Application.DoEvents();
        }

        public static string Sample(string name)
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(FormMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        /// <summary>
        /// Runs a user action; each open-file dialog it shows is answered with the next of files.
        /// </summary>
        public void Do(Action action, params string[] sampleFiles)
        {
            foreach (string f in sampleFiles) files.Enqueue(Sample(f));
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            Application.DoEvents();
        }

        /// <summary>
        /// Brings the control's tab to the front, as a user does before using it.
        /// </summary>
        public T Show<T>(string field) where T : Control
        {
            T control = Get<T>(field);
            if (control.Parent is TabPage page && Get<TabControl>("tabControl").TabPages.Contains(page))
            {
                Get<TabControl>("tabControl").SelectedTab = page;
                Application.DoEvents();
            }
            return control;
        }

        /// <summary>
        /// Calls one of the form's own handlers, for controls that are not on a shown tab.
        /// </summary>
        public void Invoke(string handler, params string[] sampleFiles)
        {
            MethodInfo method = typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            Do(() => method.Invoke(Form, new object[] { Form, EventArgs.Empty }), sampleFiles);
        }

        public void Click(string button)
        {
            Do(() => Show<Button>(button).PerformClick());
        }

        public void Load(string button, string sampleFile)
        {
            Do(() => Show<Button>(button).PerformClick(), sampleFile);
        }

        void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = f.GetType().Name;
                if (type == "DialogForm" && files.Count > 0)
                {
                    All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = files.Dequeue();
                    All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
                else if (type == "MessageBoxForm")
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(f.Text + ": " + text?.GetValue(f));
                    f.Close();
                }
                else if (f != Form && f.Modal && OnDialog != null)
                {
                    OnDialog(f);
                }
            }
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
