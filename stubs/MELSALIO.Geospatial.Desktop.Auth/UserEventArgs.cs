// Sign-in stand-in: the user a sign-in event is about.
using System;

namespace MELSALIO.Geospatial.Desktop.Auth
{
    public class UserEventArgs : EventArgs
    {
        public UserEventArgs(User user)
        {
            User = user;
        }

        public User User { get; }
    }
}
