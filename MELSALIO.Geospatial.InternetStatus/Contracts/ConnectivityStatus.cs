using System;

namespace MELSALIO.Geospatial.InternetStatus.Contracts
{
    /// <summary>
    /// An enum describing the connectivity status of the IApp
    /// </summary>
    [Flags]
    public enum ConnectivityStatus
    {
        /// <summary>
        /// No status - not connected, not connected to the internet, not overriding off-line mode.
        /// </summary>
        None,

        /// <summary>
        /// Connected to a network.
        /// Does not necessarily indicate that the network has internet access.
        /// ConnectedToInternet implies Connected state is true.
        /// </summary>
        Connected = 0x01,

        /// <summary>
        /// An internet connection is available.
        /// This implies the app is also connected to a network.
        /// ConnectedToInternet implies Connected state is true.
        /// </summary>
        ConnectedToInternet = 0x02,

        /// <summary>
        /// User has chosen to override connectivity state and treat the app as offline.
        /// </summary>
        UserOverrideOffline = 0x04,
    }
}
