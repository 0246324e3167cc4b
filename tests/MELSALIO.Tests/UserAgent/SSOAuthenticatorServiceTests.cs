/*
 * Hosts SSOAuthenticatorService over unsecured NetTcp on a free loopback port and talks to it
 * through duplex channels. Each channel's callback object records the pings and state changes the
 * service sends. The constructor signs a user in through an AuthManager that stores its settings
 * in a SQLite cache in a fresh temp folder; Dispose aborts the host and deletes that folder. Some
 * tests use reflection to plant a blocking Slow callback in the service's private lists. This lets
 * a caller register while a ping or state change is still going out.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Akavache.Sqlite3;
using MELSALIO.Geospatial.Desktop.Auth;
using MELSALIO.Geospatial.UserAgent.Sdk;
using MELSALIO.Orbit.UserAgent;
using Newtonsoft.Json;
using Xunit;

namespace MELSALIO.Tests.UserAgent
{
    /// <summary>
    /// The user agent's service hosted on NetTcp on a free loopback port (the program uses named
    /// pipes, which fail under Mono), with the sign-in stand-in behind it.
    /// </summary>
    public class SSOAuthenticatorServiceTests : IDisposable
    {
        /// <summary>
        /// The GUID folder keeps each instance's cache apart, and Dispose deletes that whole
        /// folder.
        /// </summary>
        private readonly string _cacheFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "secret.db");
        private readonly AuthManager _authManager;
        private readonly SSOAuthenticatorService _service;
        private readonly ServiceHost _host;
        private readonly EndpointAddress _address;

        public SSOAuthenticatorServiceTests()
        {
            var storage = new AuthenticationSettingsStorage(new SQLitePersistentBlobCache(_cacheFile));
            _authManager = new AuthManager("TaskServices", new[] { "Access" }, storage);
            // Sign-in finishes before the service exists, so new sessions start logged in; the
            // constructor blocks because it cannot await.
            _authManager.LoginAsync("ann").GetAwaiter().GetResult();

            var port = Loopback.FreePort();

            // Handing the instance to ServiceHost makes every caller use this one object, so
            // reflection on _service sees the lists the calls change.
            _service = new SSOAuthenticatorService(_authManager, null);
            _host = new ServiceHost(_service, new Uri($"net.tcp://localhost:{port}/Orbit"));
            _host.AddServiceEndpoint(typeof(ISSOAuthenticatorContract), new NetTcpBinding(SecurityMode.None), "UserAgent");
            _host.Open();
            _address = new EndpointAddress($"net.tcp://localhost:{port}/Orbit/UserAgent");
        }

        public void Dispose()
        {
            // Abort rather than Close, so teardown does not wait on channels still connected.
            _host.Abort();
            Directory.Delete(Path.GetDirectoryName(_cacheFile), true);
        }

        private ISSOAuthenticatorContract Connect(Callbacks callbacks)
        {
            // Each channel is a separate caller with its own callback object.
            return DuplexChannelFactory<ISSOAuthenticatorContract>.CreateChannel(callbacks, new NetTcpBinding(SecurityMode.None), _address);
        }

        [Fact]
        public void Sessions_state_tokens_per_service_and_the_user()
        {
            var agent = Connect(new Callbacks());
            var first = agent.CreateSession(new LoginRequirements { AppName = "Test", ServicesToLoginTo = new[] { "TaskServices" } });
            // A session that lists no services still gets the manager's tokens, as the Access
            // check below shows.
            var second = agent.CreateSession(new LoginRequirements { AppName = "Test" });

            Assert.NotEqual(first, second);
            Assert.Equal(LoginStates.LoggedIn, agent.LoginState(first));
            Assert.Equal(_authManager.User.TokenCache["TaskServices"], agent.GetToken(first, "TaskServices"));
            Assert.Equal(_authManager.User.TokenCache["Access"], agent.GetToken(second, "Access"));
            Assert.NotEqual(agent.GetToken(first, "TaskServices"), agent.GetToken(first, "Access"));
            // A service the manager never signed in to gives null.
            Assert.Null(agent.GetToken(first, "Redlining"));
            Assert.Equal("ann", JsonConvert.DeserializeObject<Geospatial.Client.Auth.Contracts.User>(agent.LoggedInUserJsonString(first)).UserId);
            Assert.Equal(Process.GetCurrentProcess().Id, agent.UserAgentProcessId());
        }

        /// <summary>
        /// Under Mono a callback proxy never equals itself, so the service cannot remove a dead
        /// caller here (nor, so, report that no caller is left); what is seen is that a dead caller
        /// does not keep the change from the live ones.
        /// </summary>
        [Fact]
        public async Task Logout_reaches_live_callers_past_a_dead_one()
        {
            var gone = Connect(new Callbacks());
            var liveCallbacks = new Callbacks();
            var live = Connect(liveCallbacks);
            // Both callers create sessions so both are registered; aborting one leaves a dead
            // callback behind.
            gone.CreateSession(new LoginRequirements());
            var session = live.CreateSession(new LoginRequirements());
            ((ICommunicationObject)gone).Abort();

            await _authManager.LogoutAsync();

            // Waits up to ten seconds, since the state change arrives on a WCF thread.
            Assert.True(liveCallbacks.States.TryTake(out var state, TimeSpan.FromSeconds(10)));
            Assert.Equal(LoginStates.LoggedOut, state);
            Assert.Equal(LoginStates.LoggedOut, live.LoginState(session));
            Assert.Null(live.GetToken(session, "TaskServices"));
            Assert.Null(live.LoggedInUserJsonString(session));
        }

        /// <summary>
        /// Callers register on the service's threads while the pings (timer) and the state changes
        /// (the sign-in's events) go out to those already there.
        /// </summary>
        [Fact]
        public void A_caller_registering_while_the_pings_go_out_is_pinged_next()
        {
            var slow = new Slow();
            // Slow is added under the list's lock; the test then waits until a ping reaches it and
            // is held there.
            var registered = (ObservableCollection<ISSOAuthenticatorCallback>)typeof(SSOAuthenticatorService)
                .GetField("_registeredCallbacks", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_service);
            lock (registered)
            {
                registered.Add(slow);
            }
            Assert.True(slow.Entered.Wait(TimeSpan.FromSeconds(10)));

            var callbacks = new Callbacks();
            // This caller registers while Slow still holds a ping; once Slow is let go, a later
            // ping must reach the new caller.
            Connect(callbacks).CreateSession(new LoginRequirements());
            slow.Leave.Set();

            Assert.True(callbacks.Pinged.Wait(TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public async Task A_caller_registering_while_a_state_change_goes_out_does_not_break_it()
        {
            var slow = new Slow();
            var callbacks = (List<ISSOAuthenticatorCallback>)typeof(SSOAuthenticatorService)
                .GetField("_loginStateChangeCallbackList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_service);
            lock (callbacks)
            {
                callbacks.Add(slow);
            }
            // Logout runs on another task so this thread can register a caller while Slow holds
            // the state change.
            var logout = Task.Run(() => _authManager.LogoutAsync());
            Assert.True(slow.Entered.Wait(TimeSpan.FromSeconds(10)));

            Connect(new Callbacks()).CreateSession(new LoginRequirements());
            slow.Leave.Set();

            await logout;
            // The logout completed and Slow still received LoggedOut despite the registration
            // during it.
            Assert.Equal(LoginStates.LoggedOut, slow.State);
        }

        /// <summary>
        /// Multiple lets callbacks run at the same time, and UseSynchronizationContext = false
        /// keeps them off any context captured when the channel was made.
        /// </summary>
        [CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
        private class Callbacks : ISSOAuthenticatorCallback
        {
            /// <summary>
            /// A blocking collection so the test thread can wait on a state change delivered on
            /// another thread.
            /// </summary>
            public BlockingCollection<LoginStates> States { get; } = new BlockingCollection<LoginStates>();

            public ManualResetEventSlim Pinged { get; } = new ManualResetEventSlim();

            public void LoginStatusChanged(LoginStates currentLoginState)
            {
                States.Add(currentLoginState);
            }

            public void Ping()
            {
                Pinged.Set();
            }
        }

        /// <summary>
        /// A caller in this process that holds the service's ping or state change until let go.
        /// </summary>
        private class Slow : ISSOAuthenticatorCallback
        {
            public ManualResetEventSlim Entered { get; } = new ManualResetEventSlim();
            public ManualResetEventSlim Leave { get; } = new ManualResetEventSlim();
            /// <summary>
            /// Null means no state change has reached it yet.
            /// </summary>
            public LoginStates? State { get; private set; }

            public void LoginStatusChanged(LoginStates currentLoginState)
            {
                State = currentLoginState;
                Hold();
            }

            public void Ping()
            {
                Hold();
            }

            private void Hold()
            {
                Entered.Set();
                // Waits at most 30 seconds, so a test that never sets Leave does not hold the
                // service indefinitely.
                Leave.Wait(TimeSpan.FromSeconds(30));
            }
        }
    }
}
