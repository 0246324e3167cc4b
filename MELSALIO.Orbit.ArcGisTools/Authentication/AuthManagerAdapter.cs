/*
 * Adapts an SSO authenticator to the add-in's login interface: it mirrors the authenticator's
 * login state in local fields, re-raises its status changes as LoggedIn, LoggedOut and
 * TokenRefreshed events carrying the user, and posts status-bar messages. EnsureLoggedIn first
 * offers to download and install the user agent when it is missing and the internet status service
 * reports that a connection can be made, making at most one install attempt per instance. It then
 * starts an interactive login if the user agent is present and nobody is signed in. A refusal at
 * the install prompt or a cancelled login surfaces as LoginCancelledException.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows;
using Common.Logging;
using MELSALIO.Geospatial.Client.Auth.Contracts;
using MELSALIO.Geospatial.InternetStatus.Contracts;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Geospatial.UserAgent.Sdk;
using MELSALIO.Orbit.ArcGisTools.ArcObjectsHelpers;

namespace MELSALIO.Orbit.ArcGisTools.Authentication
{
    /// <summary>
    /// Event data for the adapter's login events; User is null for LoggedOut.
    /// </summary>
    public class UserEventArgs : EventArgs
    {
        public User User { get; }

        public UserEventArgs( User user )
        {
            User = user;
        }
    }

    public class AuthManagerAdapter : ILoginManager
    {
        private static readonly ILog Log = LogManager.GetLogger<AuthManagerAdapter>();
        /// <summary>
        /// Passed unchanged to LoginAsync.
        /// </summary>
        private readonly nint _owner;
        private readonly SSOAuthenticator _authenticator;
        private readonly IInternetStatusService _internetStatus;
        private readonly ArcObjectsStatusBar _statusBar;

        private bool _isLoggedIn;
        private User _loggedInUser;
        /// <summary>
        /// Caches the result of the authenticator's installation check; UserAgentInstalled reads
        /// it, and EnsureLoggedIn calls Reset on it after an install attempt.
        /// </summary>
        private readonly LatchableLazy<bool> _userAgentInstalled;
        /// <summary>
        /// Set before the install attempt, whether it succeeds or fails, so
        /// ShouldTryToInstallUserAgent stops offering another one for this instance.
        /// </summary>
        private bool _triedToInstallUserAgent;

        public AuthManagerAdapter( nint owner,
                                   SSOAuthenticator authenticator,
                                   IInternetStatusService internetStatus,
                                   ArcObjectsStatusBar statusBar )
        {
            _owner = owner;
            // Only the authenticator is null-checked; the other dependencies are stored as given.
            _authenticator = authenticator ?? throw new ArgumentNullException( nameof( authenticator ) );
            _internetStatus = internetStatus;
            _statusBar = statusBar;
            // Subscribing here means state changes are tracked from construction on, including
            // ones not started through EnsureLoggedIn.
            _authenticator.LoginStatusChanged += AuthenticatorOnLoginStatusChanged;
            _userAgentInstalled = new LatchableLazy<bool>( () => _authenticator.UserAgentInstalled(), preventReset: true );
        }

        /// <summary>
        /// Fields are updated before each event is raised, so handlers reading IsLoggedIn or
        /// LoggedInUser see the new state.
        /// </summary>
        private void AuthenticatorOnLoginStatusChanged( LoginStates currentLoginState )
        {
            Log.Debug( $@"Handle LoginStatusChanged: {currentLoginState}" );
            switch ( currentLoginState )
            {
                case LoginStates.LoggedIn:
                    _isLoggedIn = true;
                    _loggedInUser = _authenticator.LoggedInUser();
                    _statusBar.Message( $"Signed in as {_loggedInUser.UserId}" );
                    LoggedIn?.Invoke( this, new UserEventArgs( _loggedInUser ) );
                    break;
                case LoginStates.LoggedOut:
                    _isLoggedIn = false;
                    _loggedInUser = null;
                    _statusBar.Message( "Signed out" );
                    LoggedOut?.Invoke( this, new UserEventArgs( null ) );
                    break;
                // A refresh replaces the cached user but leaves _isLoggedIn as it was.
                case LoginStates.TokenRefreshed:
                    _loggedInUser = _authenticator.LoggedInUser();
                    TokenRefreshed?.Invoke( this, new UserEventArgs( _loggedInUser ) );
                    break;
                default:
                    // Any other state throws inside the authenticator's event invocation.
                    throw new ArgumentOutOfRangeException( nameof( currentLoginState ), currentLoginState, null );
            }
        }

        public User LoggedInUser => _loggedInUser;

        public event EventHandler<UserEventArgs> LoggedIn;
        public event EventHandler<UserEventArgs> LoggedOut;
        public event EventHandler<UserEventArgs> TokenRefreshed;

        public SSOAuthenticator Authenticator => _authenticator;

        public bool IsLoggedIn => _isLoggedIn;

        public bool UserAgentInstalled => _userAgentInstalled.Value;

        public Task EnsureLoggedIn() => EnsureLoggedIn( true );

        /// <summary>
        /// Example: the agent is missing, the machine is online, allowPrompt is true and the user
        /// answers Yes. The install runs, the cached check is reset, and login starts if
        /// UserAgentInstalled now reads true.
        /// </summary>
        public async Task EnsureLoggedIn( bool allowPrompt )
        {
            if ( ShouldTryToInstallUserAgent() )
            {
                Log.Debug( "User agent is not installed." );
                // With allowPrompt false the install starts without asking. With it true, a No
                // answer throws LoginCancelledException out of this method before any attempt is
                // recorded.
                if ( !allowPrompt || GetUserPermissionToDownloadAndInstallUserAgentOrThrow() )
                {
                    Log.Debug( "Attempt to download & install the user agent" );
                    _triedToInstallUserAgent = true;
                    try
                    {
                        var progressBar = _statusBar.ShowDownloadProgressor( "Downloading ArcFM XI SSO User Agent" );
                        await _authenticator.InstallUserAgent( progressBar, progressBar.Complete );
                        _statusBar.Message( "Installed ArcFM XI SSO User Agent" );
                    }
                    catch ( Exception ex )
                    {
                        Log.Error( "Unable to install user agent", ex );
                        _statusBar.Message( $@"Failed to install ArcFM XI SSO User Agent: {ex.Message}" );
                    }
                    finally
                    {
                        // Runs whether the install succeeded or threw, before UserAgentInstalled
                        // is read again below.
                        _userAgentInstalled.Reset();
                    }
                }
            }

            // If the user agent is still absent, the method returns without logging in and without
            // throwing.
            if ( !_isLoggedIn && UserAgentInstalled )
            {
                Log.Debug( "Initiate login" );
                try
                {
                    await _authenticator.LoginAsync( _owner );
                }
                catch ( LoginCancelledException )
                {
                    Log.Info( "Login cancelled" );
                    _statusBar.Message( "Login cancelled" );
                    // Rethrown so callers can tell a cancelled login from success.
                    throw;
                }
            }
        }

        /// <summary>
        /// The checks are ordered so connectivity is read only when the agent is missing and no
        /// attempt has been made yet.
        /// </summary>
        public bool ShouldTryToInstallUserAgent() => !UserAgentInstalled &&
                                                     !_triedToInstallUserAgent &&
                                                     _internetStatus.ConnectivityStatus.CanConnect();

        public bool GetUserPermissionToDownloadAndInstallUserAgentOrThrow()
        {
            Log.Debug( "Request permission to download & install user agent" );
            // Blocks on a modal message box; only Yes returns true.
            var result = MessageBox.Show( Properties.Resources.InstallUserAgentPrompt, "Confirm", MessageBoxButton.YesNo );
            Log.Debug( $@"User responded with [{result}]" );
            if ( result == MessageBoxResult.No )
                throw new LoginCancelledException( "SSO User Agent install canceled" );

            return result == MessageBoxResult.Yes;
        }

        public void Logout()
        {
            Log.Info( "Logout" );
            // Waits synchronously for logout; the login fields are changed only by the
            // status-change handler, not here.
            _authenticator.LogoutAsync().GetAwaiter().GetResult();
        }
    }
}
