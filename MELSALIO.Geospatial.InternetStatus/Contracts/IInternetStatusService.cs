using System;
using System.ComponentModel;

namespace MELSALIO.Geospatial.InternetStatus.Contracts
{
    /// <summary>
    /// A service that tracks connectivity status and notifies when that status changes.
    /// </summary>
    public interface IInternetStatusService : INotifyPropertyChanged
    {
        /// <summary>
        /// The current status of connectivity
        /// </summary>
        ConnectivityStatus ConnectivityStatus { get; }

        /// <summary>
        /// Tell the service we are ready to begin.
        /// </summary>
        void Startup();

        /// <summary>
        /// Tell the service we are done.
        /// </summary>
        /// <remarks>
        /// After this method has been called the service is allowed to
        /// release resources and clean up loose ends.
        /// </remarks>
        void Shutdown();

        /// <summary>
        /// Raised when the connected status of the app has changed.
        /// </summary>
        event EventHandler<InternetStatusEventArgs> ConnectivityChanged;

        /// <summary>
        /// Whether or not the service has been told to override connectivity
        /// </summary>
        bool IsOfflineOverrideSet { get; set; }
    }
}
