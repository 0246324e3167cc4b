/*
 * Connects to the user agent process over a named-pipe duplex channel and offers its calls through
 * the IAuthenticator interface. The constructor fills in the login requirements. If the agent's
 * executable sits beside this assembly, it then starts the agent and opens a session;
 * InstallUserAgent does the same after downloading and installing the agent. Calls to the agent go
 * through a RetryIfFail overload, which rebuilds the channel once when the pipe fails. The agent
 * pushes state changes back through the nested callback object, which sets LoginStatus and so
 * raises LoginStatusChanged.
 */
using System;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using System.Threading.Tasks;
using Common.Logging;
using MELSALIO.Geospatial.Client.Auth.Contracts;
using MELSALIO.Geospatial.Services.Common.SDK.Authentication;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Geospatial.UserAgent.Sdk.Extensions;
using MELSALIO.Geospatial.UserAgent.Sdk.Faults;
using Newtonsoft.Json;

namespace MELSALIO.Geospatial.UserAgent.Sdk
{
    /// <summary>
    /// The client of the user agent: a session with it, log in and out, state changes and tokens.
    /// As an <see cref="IAuthenticator"/> it gives the task services' token as a Bearer token.
    /// </summary>
    public class SSOAuthenticator : IAuthenticator
    {
        private const string ServiceUri = "net.pipe://localhost/Orbit";
        private const string PipeName = "UserAgent";
        private const string UserAgentFileName = "MELSALIO.Orbit.UserAgent.exe";
        private const string InstallerFileName = "MELSALIO.Orbit.UserAgent.msi";
        private const string DownloadUriSetting = "MELSALIO.UserAgent.DownloadUri";
        private const string TaskServicesName = "TaskServices";
        /// <summary>
        /// Filled in by the constructor's options delegate and sent with every CreateSession,
        /// including each one made on reconnect.
        /// </summary>
        private readonly LoginRequirements _requirements;
        /// <summary>
        /// The agent's handle for this client, passed with every call; each successful connect
        /// replaces it with a new session.
        /// </summary>
        private LoginSession _session;
        private readonly EndpointAddress _serviceAddress;
        /// <summary>
        /// Typed by the contract, but the channel object is also an ICommunicationObject, which is
        /// how a stale one is aborted.
        /// </summary>
        private ISSOAuthenticatorContract _serviceProxy;
        private readonly UserAgentCallbacks _callbacks;
        public event LoginStateChangeEventHandler LoginStatusChanged;
        /// <summary>
        /// Stays LoggedOut until the agent reports another state after connecting.
        /// </summary>
        private LoginStates _loginStatus = LoginStates.LoggedOut;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public SSOAuthenticator(Action<LoginRequirements> options)
        {
            Log.Debug("In SSOAuthentictor ctor");
            _requirements = new LoginRequirements();
            // The caller's delegate runs before any connection, so the requirements are complete
            // when CreateSession sends them.
            options(_requirements);
            // Created before the channel because the duplex channel is built around this callback
            // object.
            _callbacks = new UserAgentCallbacks(this);
            _serviceAddress = new EndpointAddress(
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}/{1}", ServiceUri, PipeName));
            Log.Debug(_serviceAddress.Uri);

            // Without the user agent there is nothing to connect to: InstallUserAgent connects.
            if (UserAgentInstalled())
            {
                EstablishChannel();
            }
        }

        private void EstablishChannel()
        {
            Log.Debug("EstablishChannel");

            InternalEstablishChannel();
        }

        private void InternalEstablishChannel()
        {
            Log.Debug("InternalEstablishChannel");
            // The agent's executable is started each time a connection is built, including every
            // reconnect from RetryIfFail.
            Process.Start(UserAgentPath());
            Log.Debug("User Agent Started");

            var connected = false;
            // Up to 30 attempts with a 500 ms pause after each failure, so an unreachable agent is
            // given up on after about 15 seconds of waiting.
            var retryCount = 30;

            while (!connected && retryCount > 0)
            {
                try
                {
                    // The channel this one replaces, failed or stale, is let go.
                    (_serviceProxy as ICommunicationObject)?.Abort();
                    // An unlimited SendTimeout lets LoginAsync stay open on this side for as long
                    // as the user takes with the login form.
                    _serviceProxy = DuplexChannelFactory<ISSOAuthenticatorContract>.CreateChannel(
                        _callbacks,
                        new NetNamedPipeBinding()
                        {
                            SendTimeout = TimeSpan.MaxValue
                        },
                        _serviceAddress);
                    // CreateSession is the first real call over the pipe, so an agent that is not
                    // listening yet makes this attempt fail and be retried.
                    _session = _serviceProxy.CreateSession(_requirements);
                    connected = true;
                }
                catch (Exception)
                {
                    retryCount--;
                    System.Threading.Thread.Sleep(500);
                }
            }

            // After the last failed attempt the method returns without throwing and LoginStatus
            // keeps its value, so the constructor and InstallUserAgent complete normally.
            if (!connected)
            {
                Log.Fatal("Could not connect to ArcFM Mobile SSO agent");
                return;
            }

            // A client that connects while someone is already signed in starts as LoggedIn; the
            // setter raises LoginStatusChanged if that differs from the stored state.
            LoginStatus = _serviceProxy.LoginState(_session);
        }

        /// <summary>
        /// The user agent's program, beside this assembly.
        /// </summary>
        private static string UserAgentPath()
        {
            var codeBase = Assembly.GetAssembly(typeof(SSOAuthenticator)).CodeBase;

            if (codeBase.StartsWith(Uri.UriSchemeFile))
            {

                var uri = new Uri(codeBase);
                if (uri.IsFile)
                {
                    codeBase = uri.LocalPath;
                }
            }

            var path = Path.GetDirectoryName(codeBase);
            return Path.Combine(path, UserAgentFileName);
        }

        public LoginStates LoginStatus
        {
            get { return _loginStatus; }
            // Set by the agent's callbacks, which arrive on channel threads rather than a UI
            // context, so handlers may run off the UI thread.
            internal set
            {
                // Only a real change is stored and announced, so repeated reports of the same
                // state raise nothing.
                if (value != _loginStatus)
                {
                    _loginStatus = value;

                    LoginStatusChanged?.Invoke(_loginStatus);

                    // if the value we got is tokenrefreshed, then don't set loginstatus to that.
                    // make sure we become loggedin as the value so we are consistent.
                    if (_loginStatus == LoginStates.TokenRefreshed)
                    {
                        // Handlers saw TokenRefreshed, but LoggedIn is stored. A later
                        // TokenRefreshed therefore still differs from the stored value and raises
                        // the event again, while a following LoggedIn is not announced a second
                        // time.
                        _loginStatus = LoginStates.LoggedIn;
                    }
                }
            }
        }

        public Task LoginAsync(nint windowHandle)
        {
            // Retry is on here, so a broken pipe leads to one reconnect and a second try, and a
            // cancelled login surfaces as LoginCancelledException; the lambda returns true only to
            // fit RetryIfFail<T>.
            return RetryIfFail(async () => { await _serviceProxy.LoginAsync(_session, windowHandle); return true; }, true);
        }

        public Task LogoutAsync()
        {
            return RetryIfFail(async () => { await _serviceProxy.LogoutAsync(_session); return true; }, true);
        }

        public string GetToken(string serviceName)
        {
            // Null when nobody is signed in or no token is held for serviceName; a failed call is
            // retried once after reconnecting, and a second failure propagates.
            return RetryIfFail(() => _serviceProxy.GetToken(_session, serviceName));
        }

        /// <summary>
        /// The signed-in user, null when nobody is signed in.
        /// </summary>
        public User LoggedInUser()
        {
            var json = RetryIfFail(() => _serviceProxy.LoggedInUserJsonString(_session));
            // The agent sends the user as JSON, or null when nobody is signed in, and that null is
            // passed through.
            return json == null ? null : JsonConvert.DeserializeObject<User>(json);
        }

        public bool UserAgentInstalled()
        {
            // Only checks that the file exists, not whether the agent is running.
            return File.Exists(UserAgentPath());
        }

        /// <summary>
        /// Downloads the user agent's installer from the folder address in the appSettings key
        /// MELSALIO.UserAgent.DownloadUri, reporting percent done, installs it beside this assembly
        /// and connects to it. <paramref name="completed"/> is called once the installer is done
        /// with, whether or not it succeeded.
        /// </summary>
        public async Task InstallUserAgent(IProgress<int> progress, Action completed)
        {
            try
            {
                // A missing key fails before any download, and the exception still passes through
                // the finally below, so completed is called.
                var setting = ConfigurationManager.AppSettings[DownloadUriSetting]
                    ?? throw new ConfigurationErrorsException($"The appSettings key {DownloadUriSetting} is not set.");
                var installer = Path.Combine(Path.GetTempPath(), InstallerFileName);
                using (var web = new WebClient())
                {
                    // Percent values come from WebClient's progress events; progress may be null.
                    web.DownloadProgressChanged += (sender, e) => progress?.Report(e.ProgressPercentage);
                    // The download address is built from the configured folder address and the
                    // installer's file name.
                    await web.ModernDownloadFileAsync(new Uri(setting).AppendPath(InstallerFileName), installer);
                }

                // Installing into this assembly's folder puts the executable where UserAgentPath
                // and UserAgentInstalled look for it.
                var targetDir = Path.GetDirectoryName(UserAgentPath());
                // msiexec runs on a pool thread because WaitForExit blocks; /passive installs
                // without prompting and shows only progress.
                var exitCode = await Task.Run(() =>
                {
                    using (var process = Process.Start("msiexec.exe", $"/i \"{installer}\" /passive TARGETDIR=\"{targetDir}\""))
                    {
                        process.WaitForExit();
                        return process.ExitCode;
                    }
                });
                // Any non-zero exit code counts as a failure, and then no channel is established.
                if (exitCode != 0)
                {
                    throw new InvalidOperationException($"The user agent installer failed with exit code {exitCode}.");
                }
            }
            finally
            {
                // Runs on success and on each failure above, before any exception reaches the
                // caller.
                completed?.Invoke();
            }

            // Reached only after a successful install; a failure to connect here is logged, not
            // thrown.
            EstablishChannel();
        }

        public string Authenticate()
        {
            // Asks the agent for the TaskServices token on each call; when no token is held, the
            // result is just "Bearer ".
            return "Bearer " + GetToken(TaskServicesName);
        }

        public Task<string> AuthenticateAsync()
        {
            // The pipe call runs synchronously on the caller's thread, so the task returned is
            // already complete.
            return Task.FromResult(Authenticate());
        }

        /// <summary>
        /// The user agent renews its tokens itself (and says so with TokenRefreshed), so there is
        /// nothing held here to drop.
        /// </summary>
        public void InformUnauthorizedOrForbidden()
        {
        }

        /// <summary>
        /// With retry true, a communication failure rebuilds the channel and calls again with retry
        /// false, so there are at most two attempts and the second failure propagates.
        /// </summary>
        private async Task<T> RetryIfFail<T>(Func<Task<T>> action, bool retry)
        {
            T result;

            try
            {
                result = await action();
            }
            catch (FaultException<LoginCancelledFault>)
            {
                // This catch must come first: FaultException<T> derives from
                // CommunicationException, so a cancellation would otherwise be taken for a broken
                // pipe and retried.
                throw new LoginCancelledException();
            }
            catch (CommunicationException) when (retry)
            {
                EstablishChannel();
                result = await RetryIfFail(action, false);
            }
            return result;
        }

        /// <summary>
        /// The synchronous form makes one reconnect and one more try, and the second call's
        /// exception propagates; a cancellation fault is not translated here.
        /// </summary>
        private T RetryIfFail<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (CommunicationException)
            {
                EstablishChannel();
                return action();
            }
        }

        /// <summary>
        /// Follows the same one-retry rule for calls without a result.
        /// </summary>
        private void RetryIfFail(Action action)
        {
            try
            {
                action();
            }
            catch (CommunicationException)
            {
                EstablishChannel();
                action();
            }
        }

        /// <summary>
        /// Callbacks are not marshalled to a synchronization context and may run concurrently, so a
        /// state change can arrive while a call such as LoginAsync is still waiting for its reply.
        /// </summary>
        [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
        private class UserAgentCallbacks : ISSOAuthenticatorCallback
        {
            private readonly SSOAuthenticator _parentAuthenticator;

            public UserAgentCallbacks(SSOAuthenticator authenticator)
            {
                _parentAuthenticator = authenticator;
            }

            public void LoginStatusChanged(LoginStates currentLoginState)
            {
                // Goes through the property setter, so states pushed by the agent raise
                // LoginStatusChanged.
                _parentAuthenticator.LoginStatus = currentLoginState;
            }

            /// <summary>
            /// The agent pings about once a second; returning normally is what keeps this client
            /// registered there.
            /// </summary>
            public void Ping()
            {

            }
        }

        public delegate void LoginStateChangeEventHandler(LoginStates currentLoginState);
    }
}
