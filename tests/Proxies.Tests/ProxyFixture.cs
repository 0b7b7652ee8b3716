using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using GateWayServer;
using Ticket.GateWayClient;
using Xunit;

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
            SetAppSetting("ServiceURI", Host.Url);
            SetAppSetting("ClientApiUrl", Host.Url + "api/openinterface.ashx");
            GateWayClient.UserName = "admin";
            GateWayClient.Password = "admin123";
        }

        public void Dispose()
        {
            Host.Stop();
        }

        /// <summary>
        /// Sets an appSetting at run time. Mono rebuilds AppSettings from its cached Configuration
        /// on every read, so the setting goes there; .NET Framework caches a read-only collection,
        /// which is opened for writing.
        /// </summary>
        public static void SetAppSetting(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            PropertyInfo cached = system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance);
            if (cached != null)
            {
                Configuration configuration = (Configuration)cached.GetValue(system, null);
                configuration.AppSettings.Settings.Remove(key);
                configuration.AppSettings.Settings.Add(key, value);
                return;
            }
            NameValueCollection settings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetField("_readOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false);
            settings[key] = value;
        }
    }

    [CollectionDefinition("proxies")]
    public class ProxyCollection : ICollectionFixture<ProxyFixture>
    {
    }
}
