using System.Threading.Tasks;

namespace MELSALIO.Geospatial.Services.Common.SDK.Authentication
{
    /// <summary>
    /// Gives the whole Authorization header value for a request (scheme and credentials, for
    /// example "Bearer eyJ..."), and is told when the service refused it.
    /// </summary>
    public interface IAuthenticator
    {
        string Authenticate();

        Task<string> AuthenticateAsync();

        /// <summary>
        /// Called after the service answered 401 or 403, so that credentials held can be dropped
        /// and fetched anew.
        /// </summary>
        void InformUnauthorizedOrForbidden();
    }
}
