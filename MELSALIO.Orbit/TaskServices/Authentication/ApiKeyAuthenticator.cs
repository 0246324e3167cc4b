/*
 * Builds the value for an HTTP Authorization header. With no password it uses the ApiKey scheme
 * and the id alone; with a password it uses Basic credentials made from id and password. The
 * Extensions methods install such an authenticator on a TaskServicesClient through
 * UseAuthenticator.
 */
using MELSALIO.Geospatial.Services.Common.SDK.Authentication;
using System.Text;
using System.Threading.Tasks;
using MELSALIO.Orbit.TaskServices;
using IAuthenticator = MELSALIO.Geospatial.Services.Common.SDK.Authentication.IAuthenticator;

namespace MELSALIO.Orbit.TaskServices.Authentication
{
    [System.Obsolete]
    public class ApiKeyAuthenticator : IAuthenticator
    {
        private readonly System.Guid _id;
        private readonly string _password;

        public ApiKeyAuthenticator(System.Guid apiKey)
        {
            _id = apiKey;
        }

        /// <summary>
        /// Guid.Parse throws if the string is not a GUID, so a bad key fails when the authenticator
        /// is built, not when a request is sent.
        /// </summary>
        public ApiKeyAuthenticator(string apiKey)
            : this(System.Guid.Parse(apiKey))
        {
        }

        public ApiKeyAuthenticator(System.Guid id, string password)
        {
            _id = id;
            _password = password;
        }

        public ApiKeyAuthenticator(string id, string password)
            : this(System.Guid.Parse(id), password)
        {
        }

        /// <summary>
        /// Completes at once: the header is computed with no I/O.
        /// </summary>
        public Task<string> AuthenticateAsync()
        {
            return Task.FromResult(Authenticate());
        }

        public string Authenticate()
        {
            // A null or empty password picks the ApiKey form. Otherwise the string "id:password"
            // is encoded as ISO-8859-1 bytes and then Base64, with the Guid written in its default
            // hyphenated form.
            return string.IsNullOrEmpty(_password)
                ? string.Format("ApiKey {0}", _id)
                : string.Format("Basic {0}", System.Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(_id + ":" + _password)));
        }

        /// <summary>
        /// There is nothing to do to inform this key authenticator we were Unauthorized
        /// or Forbidden, because there is no authentication mechanism
        /// </summary>
        public void InformUnauthorizedOrForbidden()
        {
        }
    }

    public static class Extensions
    {
        [System.Obsolete]
        public static void UseApiKey(this TaskServicesClient client, System.Guid apiKey)
        {
            client.UseAuthenticator(new ApiKeyAuthenticator(apiKey));
        }

        [System.Obsolete]
        public static void UseApiKey(this TaskServicesClient client, System.Guid id, string password)
        {
            client.UseAuthenticator(new ApiKeyAuthenticator(id, password));
        }
    }
}
