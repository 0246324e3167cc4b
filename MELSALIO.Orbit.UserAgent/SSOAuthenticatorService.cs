/*
 * Serves the authenticator contract to SDK clients from one shared instance inside the user agent.
 * A caller is recorded twice: once for login-state broadcasts driven by the auth manager's
 * LoggedIn, LoggedOut and TokenRefreshed events, and once in a liveness set that a self-rearming
 * timer pings about every second. Callers that fail a broadcast or a ping are dropped from that
 * list. When the liveness set becomes empty, NoMoreSubscribers lets the host shut the application
 * down. Login shows a modal form on the UI thread and completes when the auth manager reports
 * LoggedIn.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Windows.Threading;
using Caliburn.Micro;
using Common.Logging;
using MELSALIO.Geospatial.Desktop.Auth;
using MELSALIO.Geospatial.Desktop.Auth.ViewModels;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Geospatial.UserAgent.Sdk;
using MELSALIO.Geospatial.UserAgent.Sdk.Faults;
using Auth0.Windows;
using System.Threading.Tasks;
using System.Windows.Forms;
using MELSALIO.Orbit.UserAgent.Views;
using MELSALIO.Orbit.UserAgent.ViewModels;
using System.Windows.Interop;
using System.Reflection;
using Newtonsoft.Json;
using ILog = Common.Logging.ILog;
using LogManager = Common.Logging.LogManager;

namespace MELSALIO.Orbit.UserAgent
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    internal class SSOAuthenticatorService : ISSOAuthenticatorContract
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The UI thread's dispatcher; the login form and the logout call run on it.
        /// </summary>
        private Dispatcher _dispatcher;

        /// <summary>
        /// The callers that are told about state changes; only CreateSession adds to it, and it is
        /// locked on itself.
        /// </summary>
        private readonly List<ISSOAuthenticatorCallback>
            _loginStateChangeCallbackList;

        /// <summary>
        /// The callers whose liveness the timer checks, observable so that the count reaching zero
        /// can be seen; it is locked on itself, together with _registeredCallbacksToRemove.
        /// </summary>
        private readonly ObservableCollection<ISSOAuthenticatorCallback> _registeredCallbacks;
        /// <summary>
        /// DeRegister only queues callers here; the ping timer applies the removals on its next
        /// run, under the same lock.
        /// </summary>
        private readonly List<ISSOAuthenticatorCallback> _registeredCallbacksToRemove;
        private readonly Dictionary<LoginSession, LoginRequirements> _sessions;
        // Typed by its WindowsBase ancestor, so that this type loads where PresentationFramework
        // is missing (Mono); it holds the LoginForm.
        private System.Windows.DependencyObject _loginForm;
        private LoginFormViewModel _loginFormViewModel;
        private IAuthManager _authManager;
        /// <summary>
        /// Set true just before the form is closed after a successful login; LoginAsync reads it
        /// after ShowDialog returns to tell that case from the user closing the form.
        /// </summary>
        private bool _programmaticClose;
        internal event EventHandler NoMoreSubscribers;
        public SSOAuthenticatorService(IAuthManager authManager, Dispatcher dispatcher)
        {
            Log.Debug("Constructing SSOAuthenticatorService");
            _dispatcher = dispatcher;
            _loginStateChangeCallbackList = new List<ISSOAuthenticatorCallback>();
            _registeredCallbacksToRemove = new List<ISSOAuthenticatorCallback>();
            _sessions = new Dictionary<LoginSession, LoginRequirements>();
            _registeredCallbacks = new ObservableCollection<ISSOAuthenticatorCallback>();
            _registeredCallbacks.CollectionChanged += _registeredCallback_CollectionChanged;
            _authManager = authManager;
            _authManager.LoggedIn += _authManager_LoggedIn;
            _authManager.LoggedOut += _authManager_LoggedOut;
            _authManager.TokenRefreshed += _authManager_TokenRefreshed;
            // Schedules the first ping about a second from now; each run then schedules the next.
            PingRegisteredCallbacks();
            Log.Debug("Finished Constructing SSOAuthenticatorService");
        }

        private void _registeredCallback_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Any change that leaves the set empty raises the event, which in practice means a
            // removal; it runs inside the caller's lock on _registeredCallbacks.
            if (_registeredCallbacks.Count == 0 && NoMoreSubscribers!=null)
            {
                NoMoreSubscribers.Invoke(null, null);
            }
        }

        private void _authManager_TokenRefreshed(object sender, UserEventArgs e)
        {
            // Callers receive TokenRefreshed, which the SDK's setter stores as LoggedIn.
            NotifyLoginStatusChanged(LoginStates.TokenRefreshed);
        }

        private void _authManager_LoggedOut(object sender, EventArgs e)
        {
            NotifyLoginStatusChanged(LoginStates.LoggedOut);
        }

        private void _authManager_LoggedIn(object sender, UserEventArgs e)
        {
            NotifyLoginStatusChanged(LoginStates.LoggedIn);
            // Set before the close so that the LoginAsync waiting on ShowDialog treats the close
            // as success.
            _programmaticClose = true;
            _dispatcher.Invoke(() =>
            {
               (_loginForm as System.Windows.Window)?.Close();
            });
            _loginForm = null;
        }

        private void NotifyLoginStatusChanged(LoginStates currentLoginState)
        {
            // Failed callers are gathered here and removed after the loop, so the list is not
            // changed while it is walked.
            var collection = new List<ISSOAuthenticatorCallback>();
            // Callers register on the service's threads: the list is read and changed under its lock.
            List<ISSOAuthenticatorCallback> callbacks;
            lock (_loginStateChangeCallbackList)
            {
                callbacks = new List<ISSOAuthenticatorCallback>(_loginStateChangeCallbackList);
            }
            // The calls run outside the lock, so a slow caller does not hold up registration.
            foreach (var callback in callbacks)
            {
                try
                {
                    callback.LoginStatusChanged(currentLoginState);
                }
                // The same failures by which the pings tell a caller is gone.
                catch (Exception e) when (e is CommunicationException || e is ObjectDisposedException || e is TimeoutException)
                {
                    collection.Add(callback);
                }
            }

            lock (_loginStateChangeCallbackList)
            {
                foreach (var callback in collection)
                {
                    _loginStateChangeCallbackList.Remove(callback);
                }
            }
        }

        /// <summary>
        /// Registers the caller for state changes and pings, and keeps its requirements under a new session.
        /// </summary>
        public LoginSession CreateSession(LoginRequirements requirements)
        {
            // The proxy for the calling client's duplex channel; the same client gives the same
            // proxy, so Contains keeps it from being added twice.
            var callback = OperationContext.Current.GetCallbackChannel<ISSOAuthenticatorCallback>();
            lock (_loginStateChangeCallbackList)
            {
                if ((callback != null) && (!_loginStateChangeCallbackList.Contains(callback)))
                {
                    _loginStateChangeCallbackList.Add(callback);
                }
            }
            AddRegisteredCallback();
            // Each call gets a new GUID-based session, including a reconnect from the same client,
            // and its requirements are kept under that session.
            var session = new LoginSession(Guid.NewGuid().ToString());
            _sessions[session] = requirements;
            return session;
        }

        public LoginStates LoginState(LoginSession session)
        {
            // The answer depends only on whether the auth manager holds a user, so it is the same
            // for every session.
            if (_authManager.User != null)
            {
                return LoginStates.LoggedIn;
            }
            return LoginStates.LoggedOut;
        }

        public Task LoginAsync(LoginSession session, nint windowHandle)
        {
            Log.Debug("Login Requested");
            // Registers the caller for pings again, in case a failed ping had dropped it.
            AddRegisteredCallback();
            try
            {
                // When someone is already signed in, the call completes at once and no form is
                // shown.
                if (_authManager.User == null)
                {
                    // Invoke blocks this service thread until the modal form closes, which keeps
                    // the client's call open; an exception thrown inside is rethrown here.
                    _dispatcher.Invoke(() => { 
                        _programmaticClose = false;
                        // Resolved through the bootstrapper's container so that its imports are
                        // filled.
                        _loginFormViewModel = (LoginFormViewModel)IoC.GetInstance(typeof(LoginFormViewModel), null);
                        var loginForm = new LoginForm();
                        _loginForm = loginForm;
                        ViewModelBinder.Bind(_loginFormViewModel, loginForm, null);

                        var _loginFormWindowHelper = new WindowInteropHelper(loginForm);
                        // The form is owned by the caller's window, so it stays above that window.
                        _loginFormWindowHelper.Owner = windowHandle;

                        ((AuthManager)_authManager).Window = windowHandle != IntPtr.Zero ? new WindowWrapper(_loginFormWindowHelper.Handle) : null;
                        // Returns when the form closes, either from the LoggedIn handler or by the
                        // user.
                        loginForm.ShowDialog();

                        if (!_programmaticClose)
                        {
                            throw new LoginCancelledException();
                        }
                    });   
                }
            }
            catch (LoginCancelledException)
            {
                Log.Debug("Login Canceled");
                // The SDK turns this typed fault back into LoginCancelledException.
                throw new FaultException<LoginCancelledFault>(new LoginCancelledFault());
            }
            catch (Exception e)
            {
                Log.Fatal(e);
                // Other errors are rethrown; IncludeExceptionDetailInFaults sends their details to
                // the client.
                throw;
            }
            return Task.FromResult(0);
        }

        public async Task LogoutAsync(LoginSession session)
        {     
            AddRegisteredCallback();
            // Invoke with an async lambda returns that lambda's task, which is awaited, so the
            // reply waits until logout finishes; the logout starts on the UI thread.
            await _dispatcher.Invoke(async () => { await _authManager.LogoutAsync(); });
        }

        public string GetToken(LoginSession session, string serviceName)
        {
            string result = null;
            // With no user, ?. gives null and ?? turns it into false; a user without a token for
            // serviceName gives false from TryGetValue. Both cases return null.
            if (_authManager.User?.TokenCache.TryGetValue(serviceName, out result) ?? false)
            {
                return result;
            }

            return null;
        }

        public string LoggedInUserJsonString(LoginSession session)
        {
            var user = _authManager.User;
            // Null when nobody is signed in, and the SDK reads that null back as no user.
            return user == null ? null : JsonConvert.SerializeObject(user);
        }

        public int UserAgentProcessId()
        {
            return Process.GetCurrentProcess().Id;
        }

        public void DeRegister()
        {
            var callback = OperationContext.Current.GetCallbackChannel<ISSOAuthenticatorCallback>();
            lock (_registeredCallbacks)
            {
                // Only queued; the removal, and any shutdown it causes, happens at the next ping.
                _registeredCallbacksToRemove.Add(callback);
            }
        }

        private void AddRegisteredCallback()
        {
            var callback = OperationContext.Current.GetCallbackChannel<ISSOAuthenticatorCallback>();
            lock (_registeredCallbacks)
            {
                if (callback != null && !_registeredCallbacks.Contains(callback))
                {
                    _registeredCallbacks.Add(callback);
                }
            }
        }

        /// <summary>
        /// Uses a one-shot timer, due in 1000 ms with no period, that disposes itself when it fires
        /// and schedules a new one after pinging. Pings therefore never overlap and run one second
        /// apart plus the time the pings take.
        /// </summary>
        private void PingRegisteredCallbacks()
        {
            System.Threading.Timer timer = null;
            timer = new System.Threading.Timer(state =>
            {
                timer.Dispose();

                // Callers register and deregister on the service's threads: the lists are changed
                // and read under their lock, and the pings go to a copy.
                List<ISSOAuthenticatorCallback> registered;
                lock (_registeredCallbacks)
                {
                    // Remove any callbacks that have been scheduled to be removed
                    while (_registeredCallbacksToRemove.Count > 0)
                    {
                        // Queued deregistrations are applied before the copy is taken, so
                        // deregistered callers are not pinged.
                        _registeredCallbacks.Remove(_registeredCallbacksToRemove[0]);
                        _registeredCallbacksToRemove.RemoveAt(0);
                    }
                    registered = new List<ISSOAuthenticatorCallback>(_registeredCallbacks);
                }
                var collection = new List<ISSOAuthenticatorCallback>();
                foreach (var callback in registered)
                {
                    try
                    {
                        // A caller that has gone away fails here with one of the three exceptions
                        // caught below.
                        callback.Ping();
                    }
                    catch (CommunicationException)
                    {
                        collection.Add(callback);
                    }
                    catch (ObjectDisposedException)
                    {
                        collection.Add(callback);
                    }
                    catch (TimeoutException)
                    {
                        collection.Add(callback);
                    }
                }

                lock (_registeredCallbacks)
                {
                    foreach (var callback in collection)
                    {
                        // Each removal raises CollectionChanged, and removing the last caller
                        // triggers NoMoreSubscribers.
                        _registeredCallbacks.Remove(callback);
                    }
                }
                PingRegisteredCallbacks();
            }, null, 1000, System.Threading.Timeout.Infinite);
        }
    }
}
