using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MELSALIO.Geospatial.Services.Common.SDK.Authentication
{
    /// <summary>
    /// Puts the authenticator's Authorization header on every request, and tells the authenticator
    /// when the service answers 401 or 403. With no authenticator set, requests go out as they are.
    /// </summary>
    public class AuthenticatingHandler : DelegatingHandler
    {
        public IAuthenticator Authenticator { get; private set; }

        public void SetAuthenticator(IAuthenticator authenticator)
        {
            Authenticator = authenticator;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Read once, so a change of authenticator during the send does not mix the two.
            var authenticator = Authenticator;
            if (authenticator != null)
            {
                var authorization = await authenticator.AuthenticateAsync().ConfigureAwait(false);
                request.Headers.Remove("Authorization");
                request.Headers.TryAddWithoutValidation("Authorization", authorization);
            }

            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

            if (authenticator != null
                && (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden))
            {
                authenticator.InformUnauthorizedOrForbidden();
            }

            return response;
        }
    }
}
