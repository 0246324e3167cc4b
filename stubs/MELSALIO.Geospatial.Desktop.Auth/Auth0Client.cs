// Sign-in stand-in: the identity provider's client, issuing each service's access token on this machine.
using System;
using System.Threading.Tasks;

namespace Auth0.Windows
{
    public class Auth0Client
    {
        /// <summary>
        /// A new opaque access token for <paramref name="userId"/> at the service
        /// <paramref name="audience"/>.
        /// </summary>
        public Task<string> GetAccessTokenAsync(string userId, string audience)
        {
            return Task.FromResult(Guid.NewGuid().ToString("N"));
        }
    }
}
