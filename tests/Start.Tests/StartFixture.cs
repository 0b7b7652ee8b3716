using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows;
using GateWayServer;
using Xunit;
using Tests.Shared;

// FwApplication and the gateway client keep their state in static fields: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Start.Tests
{
    /// <summary>
    /// The gateway stand-in on a free loopback port with its seed tables, the client's ServiceURI
    /// pointed at it, and FwApplication's configuration read from the program's data files.
    /// </summary>
    public sealed class StartFixture : IDisposable
    {
        public GateWayHost Host { get; private set; }

        public StartFixture()
        {
            Host = new GateWayHost(GateWayHost.DefaultDataDir, null, AppDomain.CurrentDomain.BaseDirectory);
            Host.Start(0);
            TestAppSettings.Set("ServiceURI", Host.Url);
            FwApplication.LoadConfig(AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            Host.Stop();
        }
    }

    [CollectionDefinition("start")]
    public class StartCollection : ICollectionFixture<StartFixture>
    {
    }

    /// <summary>
    /// Reaching into the forms as the user would: private controls and handlers by name, and the
    /// modal windows a call opens (message boxes, dialogs) noted and closed by a timer while the
    /// call waits on them.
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
