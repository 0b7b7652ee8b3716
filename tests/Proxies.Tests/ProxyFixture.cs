using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using GateWayServer;
using Ticket.GateWayClient;
using Xunit;
using Tests.Shared;

// The gateway client keeps the credentials in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Proxies.Tests
{
    /// <summary>
    /// Starts the gateway stand-in on a free loopback port (tables from the seed, kept in memory),
    /// points ServiceURI and ClientApiUrl at it and logs on as the seed's admin.
    /// </summary>
    public sealed class ProxyFixture : IDisposable
    {
        public GateWayHost Host { get; private set; }

        public ProxyFixture()
        {
            Host = new GateWayHost(GateWayHost.DefaultDataDir, null);
            Host.Start(0);
            TestAppSettings.Set("ServiceURI", Host.Url);
            TestAppSettings.Set("ClientApiUrl", Host.Url + "api/openinterface.ashx");
            GateWayClient.UserName = "admin";
            GateWayClient.Password = "admin123";
        }

        public void Dispose()
        {
            Host.Stop();
        }
    }

    [CollectionDefinition("proxies")]
    public class ProxyCollection : ICollectionFixture<ProxyFixture>
    {
    }
}
