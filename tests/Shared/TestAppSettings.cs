using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;

namespace Tests.Shared
{
    /// <summary>The tests' one way to point the program's appSettings at the stand-ins they start.</summary>
    internal static class TestAppSettings
    {
        /// <summary>
        /// Sets an appSetting at run time. Mono rebuilds AppSettings from its cached Configuration
        /// on every read, so the setting goes there; .NET Framework caches a read-only collection,
        /// which is opened for writing.
        /// </summary>
        public static void Set(string key, string value)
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
}
