using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using MELSALIO.Geospatial.Services.Common.SDK.Extensions;
using Newtonsoft.Json;

namespace MELSALIO.Geospatial.Services.Common.SDK.Authentication
{
    /// <summary>
    /// Asks the sign-in domain's OAuth token endpoint (POST oauth/token, grant type
    /// client_credentials) for an access token and sends it as a Bearer token. The token is kept
    /// until it expires or the service refuses it. The domain is a host name ("login.example",
    /// reached over https) or a whole base URL ("http://127.0.0.1:5000/").
    /// </summary>
    public class ClientCredentialsAuthenticator : IAuthenticator
    {
        private readonly string _clientId;
        private readonly string _clientSecret;
        private readonly string _audience;
        private readonly Uri _tokenEndpoint;
        private readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);
        private static readonly HttpClient TokenClient = new HttpClient();

        private string _accessToken;
        private DateTime _expiresUtc;

        public ClientCredentialsAuthenticator(string clientId, string clientSecret, string audience, string domain)
        {
            _clientId = clientId;
            _clientSecret = clientSecret;
            _audience = audience;

            var baseUrl = domain.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || domain.StartsWith("https://", StringComparison.OrdinalIgnoreCase)
                ? domain
                : "https://" + domain;
            _tokenEndpoint = new Uri(new Uri(baseUrl.TrimEnd('/') + "/"), "oauth/token");
        }

        public string Authenticate()
        {
            return AuthenticateAsync().GetAwaiter().GetResult();
        }

        public async Task<string> AuthenticateAsync()
        {
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                if (_accessToken == null || DateTime.UtcNow >= _expiresUtc)
                {
                    await RequestTokenAsync().ConfigureAwait(false);
                }

                return "Bearer " + _accessToken;
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>
        /// Drops the token held, so the next request asks for a new one.
        /// </summary>
        public void InformUnauthorizedOrForbidden()
        {
            _accessToken = null;
        }

        private async Task RequestTokenAsync()
        {
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", "client_credentials" },
                { "client_id", _clientId },
                { "client_secret", _clientSecret },
                { "audience", _audience }
            });

            using (var response = await TokenClient.PostAsync(_tokenEndpoint, form).ConfigureAwait(false))
            {
                var token = await response.ReadContentAsync<TokenResponse>().ConfigureAwait(false);
                _accessToken = token.AccessToken;
                _expiresUtc = token.ExpiresIn > 0 ? DateTime.UtcNow.AddSeconds(token.ExpiresIn) : DateTime.MaxValue;
            }
        }

        private class TokenResponse
        {
            [JsonProperty("access_token")]
            public string AccessToken { get; set; }

            [JsonProperty("expires_in")]
            public int ExpiresIn { get; set; }
        }
    }
}
