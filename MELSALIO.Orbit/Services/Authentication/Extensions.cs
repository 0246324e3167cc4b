/*
 * Extension methods that give a TaskServicesClient an authenticator through UseAuthenticator:
 * either a ClientCredentialsAuthenticator built from a client ID, secret, audience and domain, or
 * a JWTAuthenticator wrapping an existing token string.
 */
using System.Net.Http.Headers;
using MELSALIO.Geospatial.Services.Common.SDK.Authentication;

namespace MELSALIO.Orbit.Services.Authentication
{
    public static class Extensions
    {
        public static void UseClientCredentials(this TaskServices.TaskServicesClient client, string clientId, string clientSecret, string audience, string auth0Domain)
        {
            client.UseAuthenticator(new ClientCredentialsAuthenticator(clientId, clientSecret, audience, auth0Domain));
        }

        public static void UseJWT(this TaskServices.TaskServicesClient client, string jwt)
        {
            client.UseAuthenticator(new JWTAuthenticator(jwt));
        }
    }
}
