/*
 * Exception type for a cancelled sign-in, separate from other exceptions so callers can catch it
 * on its own.
 */
using System;

namespace MELSALIO.Geospatial.Services.Common.SDK.Exceptions
{
    /// <summary>
    /// The user cancelled signing in.
    /// </summary>
    public class LoginCancelledException : Exception
    {
        public LoginCancelledException()
            : base("Login was cancelled.")
        {
        }

        public LoginCancelledException(string message)
            : base(message)
        {
        }
    }
}
