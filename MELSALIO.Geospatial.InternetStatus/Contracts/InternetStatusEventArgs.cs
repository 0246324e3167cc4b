using System;

namespace MELSALIO.Geospatial.InternetStatus.Contracts
{
    /// <summary>
    /// Arguments provided in response to an Internet connection changed event
    /// </summary>
    public class InternetStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Create an instance of InternetStatusEventArgs
        /// </summary>
        /// <param name="status">The ConnectivityStatus of the App</param>
        public InternetStatusEventArgs(ConnectivityStatus status)
        {
            // Any combination of flags is stored as given; nothing checks that ConnectedToInternet
            // comes with Connected.
            ConnectivityStatus = status;
        }

        /// <summary>
        /// The connectivity status of the App
        /// </summary>
        public ConnectivityStatus ConnectivityStatus { get; }

        /// <summary>
        /// Return the string representation of the event args
        /// </summary>
        public override string ToString()
        {
            // Flags formatting joins the set names, so 0x03 gives "Connected, ConnectedToInternet"
            // and zero gives "None".
            return ConnectivityStatus.ToString();
        }
    }
}
