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
}
