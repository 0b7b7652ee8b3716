using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using GateWayServer;
using Xunit;
using Tests.Shared;

// The gateway client keeps the credentials in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GateWay.Tests
{
    /// <summary>
    /// Starts the gateway stand-in on a free loopback port (tables from the seed, kept in memory)
    /// and points the client's ServiceURI and ClientApiUrl settings at it.
    /// </summary>
    public sealed class GateWayFixture : IDisposable
    {
        public GateWayHost Host { get; private set; }

        public GateWayFixture()
        {
            Host = new GateWayHost(GateWayHost.DefaultDataDir, null);
            Host.Start(0);
            TestAppSettings.Set("ServiceURI", Host.Url);
            TestAppSettings.Set("ClientApiUrl", Host.Url + "api/openinterface.ashx");
        }

        public void Dispose()
        {
            Host.Stop();
        }
    }

    [CollectionDefinition("gateway")]
    public class GateWayCollection : ICollectionFixture<GateWayFixture>
    {
    }
}
