namespace MELSALIO.Geospatial.UserAgent.Sdk
{
    /// <summary>
    /// Represents the various states a user may be in when logging into a system.
    /// </summary>
    public enum LoginStates : int
    {
        /// <summary>
        /// The user is logged in to your system.
        /// </summary>
        LoggedIn = 0,

        /// <summary>
        /// The user is logged out of your system.
        /// </summary>
        LoggedOut,

        /// <summary>
        /// The user has a token (refreshed if expired).
        /// </summary>
        TokenRefreshed
    }
}
