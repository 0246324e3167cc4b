using System.Net;
using System.Net.Sockets;

namespace MELSALIO.Tests
{
    internal static class Loopback
    {
        /// <summary>
        /// A loopback port that was free a moment ago, for a test's own listener.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
