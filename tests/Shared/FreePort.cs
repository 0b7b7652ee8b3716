using System.Net;
using System.Net.Sockets;

namespace Tests.Shared
{
    /// <summary>The tests' one way to pick a loopback port for a stand-in they start.</summary>
    internal static class FreePort
    {
        /// <summary>A port the system hands out as free on 127.0.0.1 at this moment.</summary>
        public static int Next()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
