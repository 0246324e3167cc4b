using System;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using Microsoft.WindowsAPICodePack.Net;
using MELSALIO.Geospatial.InternetStatus.Contracts;

namespace MELSALIO.Geospatial.InternetStatus {
	/// <summary>
	/// Base for connectivity tracking. Status is a flag set: Connected and ConnectedToInternet come
	/// from the connected networks, and UserOverrideOffline mirrors the offline override.
	/// </summary>
	public abstract class InternetStatusServiceBase : IInternetStatusService, INotifyPropertyChanged {

		public event EventHandler<InternetStatusEventArgs> ConnectivityChanged;

		public event PropertyChangedEventHandler PropertyChanged;

		private const int PollingAttempts = 8;
		private const double PollingDelayInSeconds = 3;

		private readonly ILog _log;
		private readonly object _statusLock = new object();
		private ConnectivityStatus _connectivityStatus;
		private bool _isOfflineOverrideSet;

		protected InternetStatusServiceBase(ILog log) {
			_log = log;
		}

		public ConnectivityStatus ConnectivityStatus {
			get => _connectivityStatus;
			private set {
				// Timers, network events and the override's re-check set the status on their own
				// threads, one at a time.
				lock (_statusLock) {
					// Events fire only on a real change, ConnectivityChanged before PropertyChanged.
					if (value == _connectivityStatus) {
						return;
					}

					_connectivityStatus = value;
					OnConnectivityChanged(new InternetStatusEventArgs(value));
					OnPropertyChanged();
				}
			}
		}

		public void Startup() {
			NetworkChange.NetworkAvailabilityChanged += OnNetworkAvailabilityChanged;
			NetworkChange.NetworkAddressChanged += OnNetworkAddressChanged;
			CheckForConnection();
		}

		public void Shutdown() {
			NetworkChange.NetworkAvailabilityChanged -= OnNetworkAvailabilityChanged;
			NetworkChange.NetworkAddressChanged -= OnNetworkAddressChanged;
		}

		public bool IsOfflineOverrideSet {
			get => _isOfflineOverrideSet;
			set {
				if (value == _isOfflineOverrideSet) {
					return;
				}

				_isOfflineOverrideSet = value;
				OnPropertyChanged();
				// The re-check runs on the thread pool, so the setter returns before the network
				// query. The UserOverrideOffline flag changes only when that check completes.
				Task.Run(() => {
					CheckForConnection();
				});
			}
		}

		private void OnNetworkAddressChanged(object sender, EventArgs e) {
			PollForConnection(PollingAttempts);
		}

		private void OnNetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e) {
			if (e.IsAvailable) {
				// This replaces the whole status, dropping any Internet flag until polling finds
				// internet again.
				ConnectivityStatus = AddOverrideFlag(ConnectivityStatus.Connected);
				PollForInternetConnection(PollingAttempts);
			}
			else {
				ConnectivityStatus = AddOverrideFlag(ConnectivityStatus.None);
			}
		}

		/// <summary>
		/// The first call does not check. Each timer tick does, so 8 attempts give 8 checks over
		/// about 24 seconds.
		/// </summary>
		private void PollForConnection(int attempts, bool shouldCheck = false) {
			if (shouldCheck) {
				CheckForConnection();
			}

			if (attempts > 0) {
				// The callback holds the timer, so it is not collected before it fires.
				Timer timer = null;
				var timerCallback = new TimerCallback(o => { timer.Dispose(); PollForConnection(attempts - 1, true); });
				timer = new Timer(timerCallback, null, TimeSpan.FromSeconds(PollingDelayInSeconds), Timeout.InfiniteTimeSpan);
			}
		}

		private void PollForInternetConnection(int attempts) {
			// Polling stops once Connected is gone, Internet is found, or attempts run out.
			if (ConnectivityStatus.HasFlag(ConnectivityStatus.Connected)) {
				CheckForInternetConnection();

				if (!ConnectivityStatus.HasFlag(ConnectivityStatus.ConnectedToInternet) && attempts > 0) {
					// The callback holds the timer, so it is not collected before it fires.
					Timer timer = null;
					var timerCallback = new TimerCallback(o => { timer.Dispose(); PollForInternetConnection(attempts - 1); });
					timer = new Timer(timerCallback, null, TimeSpan.FromSeconds(PollingDelayInSeconds), Timeout.InfiniteTimeSpan);
				}
			}
		}

		private void CheckForInternetConnection() {
			var networks = GetConnectedNetworks();
			if (networks == null) {
				return;
			}

			var connectedToInternet = networks.Any(network => network.IsConnectedToInternet);
			if (connectedToInternet) {
				// This only adds Internet and never clears it. Full recomputation happens in
				// CheckForConnection. The lock keeps a status set meanwhile from being overwritten.
				lock (_statusLock) {
					ConnectivityStatus |= ConnectivityStatus.ConnectedToInternet;
				}
			}
		}

		private void CheckForConnection() {
			var snapshot = ConnectivityStatus.None;
			var networks = GetConnectedNetworks();
			// Null means the query failed, and the current status is kept.
			if (networks == null) {
				return;
			}

			foreach (var network in networks) {
				if (network.IsConnected) {
					snapshot |= ConnectivityStatus.Connected;
				}

				if (network.IsConnectedToInternet) {
					snapshot |= ConnectivityStatus.ConnectedToInternet;
				}
			}

			snapshot = AddOverrideFlag(snapshot);
			ConnectivityStatus = snapshot;
		}

		private NetworkCollection GetConnectedNetworks() {
			try {
				return NetworkListManager.GetNetworks(NetworkConnectivityLevels.Connected);
			}
			catch (Exception exception) {
				_log?.Error("Could not get the connected networks", exception);
				return null;
			}
		}

		private ConnectivityStatus AddOverrideFlag(ConnectivityStatus snapshot) {
			if (_isOfflineOverrideSet) {
				snapshot |= ConnectivityStatus.UserOverrideOffline;
			}
			else {
				snapshot &= ~ConnectivityStatus.UserOverrideOffline;
			}

			return snapshot;
		}

		private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private void OnConnectivityChanged(InternetStatusEventArgs e) {
			_log?.Info(e.ConnectivityStatus);
			ConnectivityChanged?.Invoke(this, e);
		}

	}

}
