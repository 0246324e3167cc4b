using System.Threading.Tasks;

namespace MELSALIO.Geospatial.Services.Common.SDK.Authentication
{
    /// <summary>
    /// Sends one fixed token, obtained elsewhere, as a Bearer token.
    /// </summary>
    public class JWTAuthenticator : IAuthenticator
    {
        private readonly string _jwt;

        public JWTAuthenticator(string jwt)
        {
            _jwt = jwt;
        }

        public string Authenticate()
        {
            return "Bearer " + _jwt;
        }

        public Task<string> AuthenticateAsync()
        {
            return Task.FromResult(Authenticate());
        }

        /// <summary>
        /// A fixed token cannot be renewed here, so there is nothing to do.
        /// </summary>
        public void InformUnauthorizedOrForbidden()
        {
        }
    }
}
