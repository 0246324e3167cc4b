namespace MELSALIO.Geospatial.InternetStatus.Contracts
{
    /// <summary>
    /// Provide some common bitwise helpers for ConnectivityStatus.
    /// </summary>
    public static class ConnectivityStatusExtensions
    {
        /// <summary>
        /// Returns true if the user has chosen to operate the app off-line
        /// </summary>
        public static bool IsNotAllowedByUser(this ConnectivityStatus status)
        {
            // True whenever bit 0x04 is set, whatever the other bits are.
            return status.HasFlag(ConnectivityStatus.UserOverrideOffline);
        }

        /// <summary>
        /// Returns true if the device is connected to the internet or a network
        /// </summary>
        public static bool ConnectionIsAvailable(this ConnectivityStatus status)
        {
            // Either bit counts, so 0x02 alone is still available even without Connected.
            return status.HasFlag(ConnectivityStatus.Connected)
                || status.HasFlag(ConnectivityStatus.ConnectedToInternet);
        }

        /// <summary>
        /// Returns true if device can connect to the internet
        /// </summary>
        public static bool CanConnect(this ConnectivityStatus status)
        {
            // The user override wins: 0x05 (Connected plus UserOverrideOffline) returns false.
            return status.ConnectionIsAvailable() && !status.IsNotAllowedByUser();
        }
    }
}
