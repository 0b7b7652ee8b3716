using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows;
using GateWayServer;
using Xunit;
using Tests.Shared;

// FwApplication, the gateway client and the proxies keep their state in static fields.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace T3Sale.Tests
{
    /// <summary>
    /// The gateway stand-in on a free loopback port with its seed tables, the client pointed at it,
    /// FwApplication's configuration read and the seeded administrator logged on.
    /// </summary>
    public sealed class SaleFixture : IDisposable
    {
        public GateWayHost Host { get; private set; }

        public SaleFixture()
        {
            Host = new GateWayHost(GateWayHost.DefaultDataDir, null, AppDomain.CurrentDomain.BaseDirectory);
            Host.Start(0);
            TestAppSettings.Set("ServiceURI", Host.Url);
            FwApplication.LoadConfig(AppDomain.CurrentDomain.BaseDirectory);
            using (LogonForm logon = new LogonForm())
            {
                Ui.Field<ComboBox>(logon, "cbUserName").Text = "admin";
                Ui.Field<TextBox>(logon, "txtPassword").Text = "admin123";
                Ui.Field<CheckBox>(logon, "cbRemember").Checked = false;
                Ui.CloseModals(() => Ui.Invoke(logon, "btnOK_Click"));
            }
            FwApplication.LoadBaseData();
            FwApplication.LoadClientSettings(AppDomain.CurrentDomain.BaseDirectory);
            PlacePriceMarks();
        }

        private readonly List<string> placedMarks = new List<string>();

        /// <summary>
        /// The forms read the price-grade marks from Application.StartupPath + "\\img\\..." (the
        /// program's folder); under the test host that is the host's folder, so the program's
        /// placeholders are put there for the run, by the name the code builds, and taken away after.
        /// </summary>
        private void PlacePriceMarks()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "img");
            foreach (string file in Directory.GetFiles(source, "*.png"))
            {
                string target = Application.StartupPath + "\\img\\" + Path.GetFileName(file);
                if (!File.Exists(target))
                {
                    File.Copy(file, target);
                    placedMarks.Add(target);
                }
            }
        }

        public void Dispose()
        {
            Host.Stop();
            foreach (string file in placedMarks)
            {
                File.Delete(file);
            }
        }
    }

    [CollectionDefinition("sale")]
    public class SaleCollection : ICollectionFixture<SaleFixture>
    {
    }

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

        public static void Invoke(object obj, string method)
        {
            obj.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, new object[] { obj, EventArgs.Empty });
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

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
            {
                yield return f;
            }
        }
    }
}
