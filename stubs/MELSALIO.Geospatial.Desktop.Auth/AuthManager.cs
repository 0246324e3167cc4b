// Sign-in stand-in: signs a user in to the named services with tokens from the stand-in identity provider and keeps the user in the settings storage.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Auth0.Windows;

namespace MELSALIO.Geospatial.Desktop.Auth
{
    public class AuthManager : IAuthManager
    {
        private readonly List<string> _services;
        private readonly IAuthenticationSettingsStorage _settingsStorage;
        private readonly Auth0Client _client = new Auth0Client();

        /// <summary>
        /// A user kept in <paramref name="settingsStorage"/> from an earlier sign-in is signed in again.
        /// </summary>
        public AuthManager(string serviceName, IEnumerable<string> additionalServices, IAuthenticationSettingsStorage settingsStorage)
        {
            _services = new[] { serviceName }.Concat(additionalServices).ToList();
            _settingsStorage = settingsStorage;
            User = settingsStorage.GetUserAsync().GetAwaiter().GetResult();
        }

        public User User { get; private set; }

        /// <summary>
        /// The window the sign-in is shown for, null when it is shown on its own.
        /// </summary>
        public WindowWrapper Window { get; set; }

        public event EventHandler<UserEventArgs> LoggedIn;
        public event EventHandler LoggedOut;
        public event EventHandler<UserEventArgs> TokenRefreshed;

        public async Task LoginAsync(string userId)
        {
            var user = new User { UserId = userId, TokenCache = new Dictionary<string, string>() };
            foreach (var service in _services)
            {
                user.TokenCache[service] = await _client.GetAccessTokenAsync(userId, service);
            }

            await _settingsStorage.SetUserAsync(user);
            User = user;
            LoggedIn?.Invoke(this, new UserEventArgs(user));
        }

        public async Task LogoutAsync()
        {
            User = null;
            await _settingsStorage.SetUserAsync(null);
            LoggedOut?.Invoke(this, EventArgs.Empty);
        }
    }
}
