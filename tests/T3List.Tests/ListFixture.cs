using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows;
using GateWayServer;
using Xunit;
using Tests.Shared;

// FwApplication, the proxies and the gateway client keep their state in static fields: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace T3List.Tests
{
    /// <summary>
    /// The gateway stand-in on a free loopback port with its seed tables, the client pointed at it,
    /// the seeded administrator logged on as the program does it (LogonForm, then the base data).
    /// </summary>
    public sealed class ListFixture : IDisposable
    {
        public GateWayHost Host { get; private set; }

        public ListFixture()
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
                Ui.Answer(() => Ui.Invoke(logon, "btnOK_Click"), text => DialogResult.Cancel);
            }
            FwApplication.LoadBaseData();
        }

        public void Dispose()
        {
            Host.Stop();
        }

        /// <summary>Adds a row to a stand-in table; the other columns stay empty.</summary>
        public DataRow AddRow(string table, params object[] columnsAndValues)
        {
            return CopyRow(table, -1, columnsAndValues);
        }

        /// <summary>Adds a copy of the seed row of F_Id sourceId (none: an empty row) with the given columns changed.</summary>
        public DataRow CopyRow(string table, int sourceId, params object[] columnsAndValues)
        {
            DataTable dt = Host.Store.Table(table);
            DataRow row = dt.NewRow();
            foreach (DataRow source in dt.Rows)
            {
                if (Convert.ToInt32(source["F_Id"]) == sourceId)
                {
                    row.ItemArray = source.ItemArray;
                }
            }
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                DataColumn column = dt.Columns[(string)columnsAndValues[i]];
                row[column] = Convert.ChangeType(columnsAndValues[i + 1], column.DataType);
            }
            dt.Rows.Add(row);
            return row;
        }
    }

    [CollectionDefinition("list")]
    public class ListCollection : ICollectionFixture<ListFixture>
    {
    }

    /// <summary>
    /// Reaching into the forms as the user would: private controls and handlers by name, and the
    /// modal windows a call opens answered by a timer while the call waits on them.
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
