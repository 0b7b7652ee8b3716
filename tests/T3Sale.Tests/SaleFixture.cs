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
}
