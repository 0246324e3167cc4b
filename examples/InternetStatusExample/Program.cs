/*
 * Starts a connectivity service built on InternetStatusServiceBase, prints its status, sets the
 * offline override and waits for the change event before printing again. An AutoResetEvent set
 * from the ConnectivityChanged handler lets Main block until the service reports a change.
 */
using System;
using System.Threading;
using Common.Logging;
using MELSALIO.Geospatial.InternetStatus;
using MELSALIO.Geospatial.InternetStatus.Contracts;

namespace InternetStatusExample
{
    /// <summary>
    /// Tracks this machine's connectivity as the ArcMap add-in does, then turns the offline override on.
    /// </summary>
    class Program
    {
        class InternetStatusService : InternetStatusServiceBase
        {
            public InternetStatusService(ILog log) : base(log) { }
        }

        static void Main()
        {
            var service = new InternetStatusService(null);
            var changed = new AutoResetEvent(false);
            service.ConnectivityChanged += (s, e) => changed.Set();
            service.Startup();
            Console.WriteLine("Status: {0}; CanConnect: {1}", service.ConnectivityStatus, service.ConnectivityStatus.CanConnect());

            // Reset drops any signal raised during Startup, so the wait below answers only to the
            // change caused by the override.
            changed.Reset();
            service.IsOfflineOverrideSet = true;
            // The wait's result is ignored: if no event arrives within ten seconds, the status is
            // printed anyway.
            changed.WaitOne(TimeSpan.FromSeconds(10));
            Console.WriteLine("Offline override set. Status: {0}; CanConnect: {1}", service.ConnectivityStatus, service.ConnectivityStatus.CanConnect());

            service.Shutdown();
        }
    }
}
