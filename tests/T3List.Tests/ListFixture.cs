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
}
