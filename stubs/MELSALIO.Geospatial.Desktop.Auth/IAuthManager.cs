// Sign-in stand-in: the signed-in user and the events of signing in and out.
using System;
using System.Threading.Tasks;

namespace MELSALIO.Geospatial.Desktop.Auth
{
    public interface IAuthManager
    {
        /// <summary>
        /// The signed-in user, null when nobody is signed in.
        /// </summary>
        User User { get; }

        event EventHandler<UserEventArgs> LoggedIn;
        event EventHandler LoggedOut;
        event EventHandler<UserEventArgs> TokenRefreshed;

        Task LoginAsync(string userId);
        Task LogoutAsync();
    }
}
