/*
 * Tests the SSOAuthenticator client without starting the user agent, by creating it without its
 * constructor and putting a fake contract into its private _serviceProxy field. Each test builds a
 * client through Connect, calls LoginAsync, Authenticate or LoggedInUser, and checks how the
 * fake's answers and faults reach the caller. Agent answers with a cancelled-login fault, tokens
 * built from the service name and a fixed user JSON, while UnreachableAgent always throws a
 * not-listening error and counts its calls.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Geospatial.UserAgent.Sdk;
using MELSALIO.Geospatial.UserAgent.Sdk.Faults;
using Xunit;

namespace MELSALIO.Tests.UserAgent
{
    /// <summary>
    /// The SDK's client over a stand-in of the user agent's channel (its constructor would start
    /// the user agent).
    /// </summary>
    public class SSOAuthenticatorTests
    {
        private static SSOAuthenticator Connect(ISSOAuthenticatorContract proxy)
        {
            // GetUninitializedObject runs no constructor and no field initializers, so every field
            // except _serviceProxy keeps its default value.
            var authenticator = (SSOAuthenticator)FormatterServices.GetUninitializedObject(typeof(SSOAuthenticator));
            // If the field is renamed, GetField returns null and SetValue throws a
            // NullReferenceException, so every test fails here.
            typeof(SSOAuthenticator).GetField("_serviceProxy", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(authenticator, proxy);
            return authenticator;
        }

        [Fact]
        public async Task A_cancelled_login_arrives_as_LoginCancelledException()
        {
            var authenticator = Connect(new Agent());

            // Agent faults with FaultException<LoginCancelledFault>, and the client must turn that
            // into LoginCancelledException.
            await Assert.ThrowsAsync<LoginCancelledException>(() => authenticator.LoginAsync(0));
        }

        [Fact]
        public void Gives_the_task_services_token_as_bearer_and_reads_the_user()
        {
            var authenticator = Connect(new Agent());

            // Agent returns "token-" plus the service name, so this expected value shows the
            // client asks for "TaskServices" and prefixes "Bearer ".
            Assert.Equal("Bearer token-TaskServices", authenticator.Authenticate());
            // The user is parsed from the JSON that Agent returns.
            Assert.Equal("ann", authenticator.LoggedInUser().UserId);
        }

        /// <summary>
        /// The user agent stays out of reach (here its channel is never made again): the client
        /// tries once more after reconnecting, then the caller gets the failure.
        /// </summary>
        [Fact]
        public async Task A_login_to_an_unreachable_agent_fails_after_one_reconnect()
        {
            var agent = new UnreachableAgent();
            var authenticator = Connect(agent);

            // Task.Run puts both a synchronous throw and a hang inside a task that the timeout
            // below can watch.
            var login = Task.Run(() => authenticator.LoginAsync(0));

            // WhenAny returns whichever task ends first, so a client that keeps retrying fails the
            // test after two minutes instead of hanging it.
            Assert.Same(login, await Task.WhenAny(login, Task.Delay(TimeSpan.FromMinutes(2))));
            await Assert.ThrowsAsync<EndpointNotFoundException>(() => login);
            // Two calls are the first attempt and the one retry after reconnecting.
            Assert.Equal(2, agent.Calls);
        }

        private class UnreachableAgent : ISSOAuthenticatorContract
        {
            /// <summary>
            /// LoginAsync runs on a pool thread, so the count is raised with Interlocked.
            /// </summary>
            public int Calls;

            public Task LoginAsync(LoginSession session, nint windowHandle)
            {
                Interlocked.Increment(ref Calls);
                throw new EndpointNotFoundException("The user agent is not listening.");
            }

            /// <summary>
            /// The tests never call these members, and any call to them fails.
            /// </summary>
            public LoginSession CreateSession(LoginRequirements requirements) => throw new NotImplementedException();
            public string GetToken(LoginSession session, string serviceName) => throw new NotImplementedException();
            public string LoggedInUserJsonString(LoginSession session) => throw new NotImplementedException();
            public Task LogoutAsync(LoginSession session) => throw new NotImplementedException();
            public LoginStates LoginState(LoginSession session) => throw new NotImplementedException();
            public int UserAgentProcessId() => throw new NotImplementedException();
        }

        private class Agent : ISSOAuthenticatorContract
        {
            public Task LoginAsync(LoginSession session, nint windowHandle)
            {
                // The fault is raised inside the task, so the client sees a faulted task rather
                // than a synchronous throw.
                return Task.Run(() => throw new FaultException<LoginCancelledFault>(new LoginCancelledFault()));
            }

            public string GetToken(LoginSession session, string serviceName)
            {
                return "token-" + serviceName;
            }

            public string LoggedInUserJsonString(LoginSession session)
            {
                return "{\"UserId\":\"ann\",\"TokenCache\":{}}";
            }

            public LoginSession CreateSession(LoginRequirements requirements) => throw new NotImplementedException();
            public Task LogoutAsync(LoginSession session) => throw new NotImplementedException();
            public LoginStates LoginState(LoginSession session) => throw new NotImplementedException();
            public int UserAgentProcessId() => throw new NotImplementedException();
        }
    }
}
