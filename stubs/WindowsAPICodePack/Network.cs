// Replacement of Microsoft.WindowsAPICodePack.Net (not served): the network list computed from System.Net.NetworkInformation instead of COM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Microsoft.WindowsAPICodePack.Net
{
    [Flags]
    public enum NetworkConnectivityLevels
    {
        Connected = 1,
        Disconnected = 2,
        All = 3
    }

    /// <summary>
    /// One network interface taken as a network.
    /// </summary>
    public class Network
    {
        internal Network(NetworkInterface networkInterface)
        {
            Name = networkInterface.Name;
            IsConnected = networkInterface.OperationalStatus == OperationalStatus.Up;
            // An interface with a default gateway can reach beyond the local network.
            IsConnectedToInternet = IsConnected && networkInterface.GetIPProperties().GatewayAddresses
                .Any(g => g.Address != null && !g.Address.Equals(System.Net.IPAddress.Any) && !g.Address.Equals(System.Net.IPAddress.IPv6Any));
        }

        public string Name { get; }
        public bool IsConnected { get; }
        public bool IsConnectedToInternet { get; }
    }

    public class NetworkCollection : IEnumerable<Network>
    {
        private readonly List<Network> _networks;

        internal NetworkCollection(IEnumerable<Network> networks)
        {
            _networks = networks.ToList();
        }

        public IEnumerator<Network> GetEnumerator() => _networks.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class NetworkListManager
    {
        /// <summary>
        /// The non-loopback interfaces, filtered by whether they are up.
        /// </summary>
        public static NetworkCollection GetNetworks(NetworkConnectivityLevels level)
        {
            var networks = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .Select(n => new Network(n))
                .Where(n => n.IsConnected ? level.HasFlag(NetworkConnectivityLevels.Connected) : level.HasFlag(NetworkConnectivityLevels.Disconnected));
            return new NetworkCollection(networks);
        }
    }
}
