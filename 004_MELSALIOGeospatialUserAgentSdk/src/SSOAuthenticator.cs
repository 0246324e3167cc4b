using System;
using System.Reflection;
using System.ServiceModel;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using System.Threading.Tasks;
using Common.Logging;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.Services.ServiceContracts.Faults;
using MELSALIO.Orbit.ServiceContracts;

namespace MELSALIO.Orbit.UserAgent
{
    public class SSOAuthenticator
    {
        private const string ServiceUri = "net.pipe://localhost/Orbit";
        private const string PipeName = "UserAgent";
        private readonly EndpointAddress _serviceAddress;
        private ISSOAuthenticatorContract _serviceProxy;
        private readonly UserAgentCallbacks _callbacks;
        public event LoginStateChangeEventHandler LoginStatusChanged;
        private LoginStates _loginStatus = LoginStates.LoggedOut;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public SSOAuthenticator()
        {
            Log.Debug("In SSOAuthentictor ctor");
            _callbacks = new UserAgentCallbacks(this);
            _serviceAddress = new EndpointAddress(
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}/{1}", ServiceUri, PipeName));
            Log.Debug(_serviceAddress.Uri);

            EstablishChannel();
        }

        private void EstablishChannel()
        {
            Log.Debug("EstablishChannel");

            InternalEstablishChannel();
        }

        private void InternalEstablishChannel()
        {
            Log.Debug("InternalEstablishChannel");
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
            Process.Start(Path.Combine(path, "MELSALIO.Orbit.UserAgent.exe"));
            Log.Debug("User Agent Started");

            var connected = false;
            var retryCount = 30;

            while (!connected && retryCount > 0)
            {
                try
                {
                    _serviceProxy = DuplexChannelFactory<ISSOAuthenticatorContract>.CreateChannel(
                        _callbacks,
                        new NetNamedPipeBinding()
                        {
                            SendTimeout = TimeSpan.MaxValue
                        },
                        _serviceAddress);
                    _serviceProxy.Register();
                    connected = true;
                }
                catch (Exception)
                {
                    retryCount--;
                    System.Threading.Thread.Sleep(500);
                }
            }

            if (!connected)
            {
                Log.Fatal("Could not connect to ArcFM Mobile SSO agent");
                return;
            }

            LoginStatus = _serviceProxy.RegisterForLoginStateChange();
        }

        public LoginStates LoginStatus
        {
            get { return _loginStatus; }
            internal set
            {
                if (value != _loginStatus)
                {
                    _loginStatus = value;

                    LoginStatusChanged?.Invoke(_loginStatus);

                    // if the value we got is tokenrefreshed, then don't set loginstatus to that.
                    // make sure we become loggedin as the value so we are consistent.
                    if (_loginStatus == LoginStates.TokenRefreshed)
                    {
                        _loginStatus = LoginStates.LoggedIn;
                    }
                }
            }
        }

        public Task LoginAsync(IntPtr windowHandle)
        {
            return RetryIfFail(() => _serviceProxy.LoginAsync(windowHandle));
        }

        public Task LogoutAsync()
        {
            return RetryIfFail(() => _serviceProxy.LogoutAsync());
        }

        public string GetToken(string appName)
        {
            return RetryIfFail(() => _serviceProxy.GetToken(appName));
        }

        private async Task<T> RetryIfFail<T>(Func<Task<T>> action)
        {
            T result;

            try
            {
                result = await action();
            }
            catch (FaultException<LoginCancelledFault>)
            {
                throw new LoginCancelledException();
            }
            catch (CommunicationException)
            {
                EstablishChannel();
                result = await RetryIfFail(action);
            }
            return result;
        }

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
                _parentAuthenticator.LoginStatus = currentLoginState;
            }

            public void Ping()
            {

            }
        }

        public delegate void LoginStateChangeEventHandler(LoginStates currentLoginState);
    }
}
