/*
 * Tests the connectivity service against the machine's real network list, its user offline
 * override, and the helper methods on ConnectivityStatus. A private subclass makes the base
 * service constructible, and each live test calls Startup before reading the status and Shutdown
 * afterwards. The expected status is rebuilt separately from NetworkListManager, so the test does
 * not hard-code the host's connection state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MELSALIO.Geospatial.InternetStatus;
using MELSALIO.Geospatial.InternetStatus.Contracts;
using Microsoft.WindowsAPICodePack.Net;
using Xunit;

namespace MELSALIO.Tests.InternetStatus
{
    public class InternetStatusTests
    {
        /// <summary>
        /// Smallest concrete subclass that lets the base service be created. It passes null to the
        /// base constructor, and the tests expect the service to run with that.
        /// </summary>
        private class InternetStatusService : InternetStatusServiceBase
        {
            public InternetStatusService() : base(null) { }
        }

        /// <summary>
        /// Rebuilds the expected flags. Any connected network sets Connected, and any network with
        /// internet access sets ConnectedToInternet. With no connected networks the result stays
        /// None.
        /// </summary>
        private static ConnectivityStatus FromNetworks()
        {
            var status = ConnectivityStatus.None;
            foreach (var network in NetworkListManager.GetNetworks(NetworkConnectivityLevels.Connected))
            {
                if (network.IsConnected) status |= ConnectivityStatus.Connected;
                if (network.IsConnectedToInternet) status |= ConnectivityStatus.ConnectedToInternet;
            }
            return status;
        }

        [Fact]
        public void Startup_ComputesTheStatusFromTheConnectedNetworks()
        {
            var service = new InternetStatusService();
            service.Startup();
            // Shutdown runs in finally, so a failed assertion still stops the service.
            try
            {
                Assert.Equal(FromNetworks(), service.ConnectivityStatus);
            }
            finally
            {
                service.Shutdown();
            }
        }

        [Fact]
        public void OfflineOverride_AddsAndRemovesTheFlag_RaisingEventsOncePerChange()
        {
            var service = new InternetStatusService();
            service.Startup();
            var events = new List<string>();
            var changed = new AutoResetEvent(false);
            // The handlers are attached after Startup, so any changes made during startup are not
            // recorded.
            service.ConnectivityChanged += (s, e) => { events.Add("Connectivity:" + e.ConnectivityStatus.HasFlag(ConnectivityStatus.UserOverrideOffline)); };
            // Only a ConnectivityStatus change signals the wait handle. AutoResetEvent clears
            // itself after each successful wait, so each WaitOne waits for one new change.
            service.PropertyChanged += (s, e) => { events.Add(e.PropertyName); if (e.PropertyName == "ConnectivityStatus") changed.Set(); };

            service.IsOfflineOverrideSet = true;
            // Setting the same value a second time must raise no extra events. The expected list
            // holds one group of events per real change.
            service.IsOfflineOverrideSet = true;
            // The wait allows for the status change arriving after the setter returns. Ten seconds
            // is an upper bound, not the expected time.
            Assert.True(changed.WaitOne(TimeSpan.FromSeconds(10)));
            Assert.True(service.ConnectivityStatus.HasFlag(ConnectivityStatus.UserOverrideOffline));
            Assert.False(service.ConnectivityStatus.CanConnect());

            service.IsOfflineOverrideSet = false;
            Assert.True(changed.WaitOne(TimeSpan.FromSeconds(10)));
            service.Shutdown();

            Assert.False(service.ConnectivityStatus.HasFlag(ConnectivityStatus.UserOverrideOffline));
            // The order for each change is the override property, then the connectivity event,
            // then the status property change.
            Assert.Equal(new[]
            {
                "IsOfflineOverrideSet", "Connectivity:True", "ConnectivityStatus",
                "IsOfflineOverrideSet", "Connectivity:False", "ConnectivityStatus"
            }, events);
        }

        /// <summary>
        /// Each row gives a status and the expected results of the three helpers. The override flag
        /// blocks CanConnect, while a Connected flag still counts as available.
        /// </summary>
        [Theory]
        [InlineData(ConnectivityStatus.None, false, false, false)]
        [InlineData(ConnectivityStatus.Connected, true, true, false)]
        [InlineData(ConnectivityStatus.ConnectedToInternet, true, true, false)]
        [InlineData(ConnectivityStatus.Connected | ConnectivityStatus.UserOverrideOffline, true, false, true)]
        [InlineData(ConnectivityStatus.UserOverrideOffline, false, false, true)]
        public void Extensions_CombineTheFlags(ConnectivityStatus status, bool available, bool canConnect, bool notAllowed)
        {
            Assert.Equal(available, status.ConnectionIsAvailable());
            Assert.Equal(canConnect, status.CanConnect());
            Assert.Equal(notAllowed, status.IsNotAllowedByUser());
        }
    }
}
