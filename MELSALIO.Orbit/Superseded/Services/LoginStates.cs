namespace MELSALIO.Orbit.Services
{
    /// <summary>
    /// Describes the login state.
    /// </summary>
    public enum LoginStates
    {
        /// <summary>
        /// The user is logged in.
        /// </summary>
        LoggedIn = 0,
        /// <summary>
        /// The user is not logged in.
        /// </summary>
        LoggedOut,
        /// <summary>
        /// The authentication token has been refreshed behind the scenes.
        /// Applications can request the new token via <see cref="MELSALIO.Orbit.ServiceContracts.ISSOAuthenticatorContract.GetToken"/>.
        /// </summary>
        TokenRefreshed
    }
}
