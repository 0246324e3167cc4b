/*
 * Drives the task services client and its HTTP pipeline against a fake handler. The handler
 * answers each request from a function and records the URIs and Authorization headers it was sent.
 * Client builds a client on that handler, so no request leaves the process. The tests cover
 * retries, bearer and basic headers, refusal reporting, and turning tasks into displayable rows. A
 * client-credentials authenticator, which is given only a token URL, is tested against a real
 * local HttpListener.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MELSALIO.Geospatial.Services.Common.SDK;
using MELSALIO.Geospatial.Services.Common.SDK.Authentication;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.Services.Authentication;
using MELSALIO.Orbit.Services.Configuration;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices;
using MELSALIO.Orbit.TaskServices.Authentication;
using MELSALIO.Orbit.TaskServices.Operations;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Xunit;
using OrbitConfig = MELSALIO.Orbit.Services.Configuration.Config;

namespace MELSALIO.Tests.Orbit
{
    /// <summary>
    /// Answers each request from a function, standing where the network would be, and keeps what
    /// was sent.
    /// </summary>
    internal class AnsweringHandler : HttpClientHandler
    {
        /// <summary>
        /// Receives the request and its 1-based sequence number, so the answer can change from one
        /// send to the next.
        /// </summary>
        private readonly Func<HttpRequestMessage, int, HttpResponseMessage> _answer;
        /// <summary>
        /// Both lists gain one entry per send in the same order, so index i of each describes the
        /// same request.
        /// </summary>
        public readonly List<string> Uris = new List<string>();
        public readonly List<string> Authorizations = new List<string>();

        public AnsweringHandler(Func<HttpRequestMessage, int, HttpResponseMessage> answer)
        {
            _answer = answer;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Uris.Add(request.RequestUri.ToString());
            // Records null when no Authorization header is present. Single throws if the header
            // holds more than one value.
            Authorizations.Add(request.Headers.TryGetValues("Authorization", out var values) ? values.Single() : null);
            // The count after adding is this request's 1-based number, so the first send gets 1.
            return Task.FromResult(_answer(request, Uris.Count));
        }

        public static HttpResponseMessage Json(HttpStatusCode status, string json)
        {
            return new HttpResponseMessage(status) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
        }

        /// <summary>
        /// The base URL points at a local port that nothing needs to serve, because this handler
        /// answers in place of the network.
        /// </summary>
        public static TaskServicesClient Client(AnsweringHandler handler, int maxRetryCount = 3)
        {
            return new TaskServicesClient(handler, new OrbitConfig(new ConfigContract
            {
                BaseUrl = "http://127.0.0.1:9/", RequestRetryDelay = 1, MaxRetryCount = maxRetryCount
            }));
        }
    }

    [Collection("Orbit")]
    public class OrbitClientTests
    {
        private const string TaskTypesJson = @"[{""ID"":""11111111-1111-1111-1111-111111111111"",""Name"":""Pole"",""DisplayName"":""Pole check"",
            ""Properties"":[{""Name"":""Kind"",""Type"":""ValidValues"",""ValidValue"":""22222222-2222-2222-2222-222222222222""},
                            {""Name"":""Height"",""Type"":""integer"",""MinValue"":1}],
            ""ValidValues"":[{""ID"":""22222222-2222-2222-2222-222222222222"",""Name"":""Kinds"",""Values"":{""W"":""Wood""}}]}]";

        [Fact]
        public async Task TaskTypes_AreReadThroughRetryAndAuthenticationWithTheirPropertyKinds()
        {
            // The first send gets 503 and the second gets the task types, so the client must retry
            // once to succeed.
            var handler = new AnsweringHandler((r, n) => n == 1
                ? AnsweringHandler.Json(HttpStatusCode.ServiceUnavailable, "")
                : AnsweringHandler.Json(HttpStatusCode.OK, TaskTypesJson));
            var client = AnsweringHandler.Client(handler);
            // The JWT must go out as a Bearer header on every send, including the retry.
            client.UseJWT("abc");

            var taskType = (await client.TaskTypes.GetAll().GetContentAsync()).Single();

            // Two identical URIs show that the retry resent the same request.
            Assert.Equal(new[] { "http://127.0.0.1:9/api/TaskTypes", "http://127.0.0.1:9/api/TaskTypes" }, handler.Uris);
            Assert.All(handler.Authorizations, a => Assert.Equal("Bearer abc", a));
            var kind = Assert.IsType<ValidValuesTaskTypePropertyResource>(taskType.Properties.Single(p => p.Name == "Kind"));
            Assert.Equal(Guid.Parse("22222222-2222-2222-2222-222222222222"), kind.ValidValue);
            // The "Type" value picks the property class, with "ValidValues" and "integer" giving
            // different classes. MinValue is read as a long.
            Assert.Equal(1L, Assert.IsType<IntegerTaskTypePropertyResource>(taskType.Properties.Single(p => p.Name == "Height")).MinValue);
            // A valid-value property reports string as the type of its value.
            Assert.Equal(typeof(string), kind.GetTypeOf());
        }

        [Fact]
        public async Task DisplayableTasks_DecodeValidValuesAndNameOwnerAndType()
        {
            var ownerId = Guid.NewGuid();
            var handler = new AnsweringHandler((r, n) => AnsweringHandler.Json(HttpStatusCode.OK,
                r.RequestUri.ToString().EndsWith("api/TaskTypes") ? TaskTypesJson
                    : "[{\"ID\":\"" + ownerId + "\",\"Upn\":\"ann@example\",\"DisplayName\":\"Ann\"}]"));
            // The builder looks up task types and users through the client. A fresh memory cache
            // means no earlier test's data is reused.
            var builder = new DisplayableTaskBuilder(AnsweringHandler.Client(handler), new MemoryCache(Options.Create(new MemoryCacheOptions())));
            var task = new TaskResource { TaskTypeID = Guid.Parse("11111111-1111-1111-1111-111111111111"), Owner = ownerId };
            // The lower-case key "kind" must still match the Kind property and be decoded from W
            // to its label.
            task.Properties["kind"] = "W";
            // A value with no valid-value list passes through unchanged.
            task.Properties["Height"] = 3;

            var displayable = (await builder.AsDisplayableAsync(new[] { task })).Single();

            Assert.Equal("Ann", displayable.Owner);
            Assert.Equal("Pole check", displayable.TaskType);
            Assert.Equal("Wood", displayable.Properties["Kind"]);
            Assert.Equal(3, displayable.Properties["Height"]);
        }

        [Fact]
        public async Task Refusal_IsDetailedAndTellsTheAuthenticator()
        {
            // Every send is refused with 401.
            var handler = new AnsweringHandler((r, n) => AnsweringHandler.Json(HttpStatusCode.Unauthorized, ""));
            var client = AnsweringHandler.Client(handler);
            var authenticator = new CountingAuthenticator();
            client.UseAuthenticator(authenticator);

            var error = await Assert.ThrowsAsync<DetailedHttpRequestException>(() => client.Tasks.Get(Guid.Empty).GetContentAsync());

            Assert.Equal(HttpStatusCode.Unauthorized, error.StatusCode);
            // The refusal is reported to the authenticator once, and a 401 is not retried, so
            // there is only one send.
            Assert.Equal(1, authenticator.Refusals);
            Assert.Single(handler.Uris);
        }

        [Fact]
        public async Task ApiKeyWithPassword_GoesOutAsBasic()
        {
            var id = Guid.NewGuid();
            var handler = new AnsweringHandler((r, n) => AnsweringHandler.Json(HttpStatusCode.OK, "{}"));
            var client = AnsweringHandler.Client(handler);
#pragma warning disable 612 // the API key authenticator is marked obsolete, and still served
            client.UseApiKey(id, "pw");
#pragma warning restore 612

            await client.AuthorizedPing().GetServiceResponseAsync();

            // Only the fixed prefix is compared, because the URI ends with a "_" query parameter.
            Assert.StartsWith("http://127.0.0.1:9/api/utility/AuthorizedPing?_=", handler.Uris.Single());
            // The id and password are joined with a colon, encoded as ASCII bytes, then
            // base64-encoded into a Basic header.
            Assert.Equal("Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(id + ":pw")), handler.Authorizations.Single());
        }

        /// <summary>
        /// Each row gives the answers in send order, the number of sends expected and the final
        /// status. With a limit of two retries, three 500s stop at the third send. 503 and 408 are
        /// retried, a thrown send is retried, and 404 is returned at once.
        /// </summary>
        [Theory]
        [InlineData(new[] { 500, 500, 500, 200 }, 3, 500)]
        [InlineData(new[] { 503, 408, 200 }, 3, 200)]
        [InlineData(new[] { 0, 200 }, 2, 200)]
        [InlineData(new[] { 404, 200 }, 1, 404)]
        public async Task RetryHandler_SendsAgainOnlyAfterTransientFailuresUpToTheLimit(int[] answers, int expectedSends, int expectedStatus)
        {
            // 0 stands for a send that throws.
            var handler = new AnsweringHandler((r, n) => answers[n - 1] == 0
                ? throw new HttpRequestException("connection refused")
                : AnsweringHandler.Json((HttpStatusCode)answers[n - 1], ""));
            // The RetryHandler wraps the fake handler directly, without the client, so only its
            // own retry rule is tested.
            var retry = new RetryHandler(new MELSALIO.Geospatial.Services.Common.SDK.Config { MaxRetryCount = 2, RequestRetryDelay = 1 }) { InnerHandler = handler };

            var response = await new HttpMessageInvoker(retry).SendAsync(new HttpRequestMessage(HttpMethod.Get, "http://127.0.0.1:9/x"), CancellationToken.None);

            Assert.Equal(expectedSends, handler.Uris.Count);
            Assert.Equal(expectedStatus, (int)response.StatusCode);
        }

        [Fact]
        public async Task ClientCredentials_AsksTheTokenEndpointOnceUntilRefused()
        {
            // The authenticator is given only a base URL, so the token endpoint is served by a
            // real listener on a local port that was just free.
            var port = Loopback.FreePort();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var bodies = new List<string>();
            // Serves exactly two token requests and numbers the tokens t1 and t2. If fewer
            // requests arrive, the server task never finishes and awaiting it hangs.
            var server = Task.Run(async () =>
            {
                for (var i = 1; i <= 2; i++)
                {
                    var context = await listener.GetContextAsync();
                    // Records the path and the form body so the test can check how the credentials
                    // are encoded.
                    bodies.Add(context.Request.Url.AbsolutePath + " " + new System.IO.StreamReader(context.Request.InputStream).ReadToEnd());
                    var answer = Encoding.UTF8.GetBytes("{\"access_token\":\"t" + i + "\",\"token_type\":\"Bearer\",\"expires_in\":3600}");
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                }
            });
            try
            {
                var authenticator = new ClientCredentialsAuthenticator("id", "s&cret", "orbit", $"http://127.0.0.1:{port}");

                // The first call fetches t1, and the synchronous call reuses it without another
                // request.
                Assert.Equal("Bearer t1", await authenticator.AuthenticateAsync());
                Assert.Equal("Bearer t1", authenticator.Authenticate());
                // After a refusal the cached token is dropped, so the next call fetches t2.
                authenticator.InformUnauthorizedOrForbidden();
                Assert.Equal("Bearer t2", await authenticator.AuthenticateAsync());

                await server;
                // The ampersand in the secret is percent-encoded so it does not split the form
                // body.
                Assert.Equal("/oauth/token grant_type=client_credentials&client_id=id&client_secret=s%26cret&audience=orbit", bodies[0]);
            }
            finally
            {
                // The listener is closed in finally, so the port is released even when an
                // assertion fails.
                listener.Close();
            }
        }

        /// <summary>
        /// Returns a fixed Bearer header and counts refusals, so a test can see how often the
        /// client reports one.
        /// </summary>
        private class CountingAuthenticator : IAuthenticator
        {
            public int Refusals;
            public string Authenticate() => "Bearer x";
            public Task<string> AuthenticateAsync() => Task.FromResult(Authenticate());
            public void InformUnauthorizedOrForbidden() => Refusals++;
        }
    }
}
