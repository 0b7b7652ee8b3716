using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.Shared
{
    /// <summary>
    /// Reaching into the forms as the user would: private controls and handlers by name, and the
    /// modal windows a call opens noted and closed by a timer while the call waits on them.
    /// </summary>
    internal static class Ui
    {
        public static T Field<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(obj);
        }

        public static void Invoke(object obj, string method, params object[] args)
        {
            if (args.Length == 0)
            {
                args = new object[] { obj, EventArgs.Empty };
            }
            obj.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        public static void InvokeMethod(object obj, string method)
        {
            obj.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, null);
        }

        /// <summary>
        /// Runs the action; the first other modal form it opens is handed to the user's steps once,
        /// each message box is recorded by its text and answered OK (a question Cancel).
        /// </summary>
        public static List<string> DriveModals(Action action, Action<Form> user)
        {
            List<string> seen = new List<string>();
            bool handled = false;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Visible || !f.Modal)
                    {
                        continue;
                    }
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        seen.Add((string)text.GetValue(f));
                        f.DialogResult = DialogResult.Cancel;
                    }
                    else if (!handled)
                    {
                        // Posted, so this tick ends and the next ones answer the boxes the steps open.
                        handled = true;
                        Form form = f;
                        f.BeginInvoke((MethodInvoker)delegate { user(form); });
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.True(handled, "no form was opened");
            return seen;
        }

        /// <summary>
        /// Runs the action; each modal window it opens is recorded (a message box by its text,
        /// any other form by its type name) and closed.
        /// </summary>
        public static List<string> CloseModals(Action action)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Visible || !f.Modal)
                    {
                        continue;
                    }
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    f.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Runs the action; each modal window it opens is recorded (a message box by its text, any
        /// other form by its type name) and answered: a message box with answer(text), any other
        /// form by handle(form) when given, else closed.
        /// </summary>
        public static List<string> Answer(Action action, Func<string, DialogResult> answer, Action<Form> handle = null)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (!f.Visible || !f.Modal || f.Tag as string == "answered")
                    {
                        continue;
                    }
                    f.Tag = "answered";
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        seen.Add((string)text.GetValue(f));
                        f.DialogResult = answer((string)text.GetValue(f));
                    }
                    else
                    {
                        seen.Add(f.GetType().Name);
                        if (handle != null)
                        {
                            handle(f);
                        }
                        else
                        {
                            f.DialogResult = DialogResult.Cancel;
                        }
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
            {
                yield return f;
            }
        }
    }
}
