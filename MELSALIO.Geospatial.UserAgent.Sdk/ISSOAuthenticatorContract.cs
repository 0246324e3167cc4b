using System.ServiceModel;
using System.Threading.Tasks;

using MELSALIO.Geospatial.UserAgent.Sdk.Faults;

namespace MELSALIO.Geospatial.UserAgent.Sdk
{
    #region Interface Definition

    /// <summary>
    /// Defines a duplex service callback contract for the
    /// <see cref="ISSOAuthenticatorContract"/> implementations.
    /// </summary>
    [ServiceContract(Namespace = "http://geospatial.contoso.example/Contracts")]
    public interface ISSOAuthenticatorCallback
    {
        #region Methods

        /// <summary>
        /// Notifies the user agent of changes to the current <see cref="LoginStates"/>.
        /// </summary>
        /// <param name="currentLoginState">The current <see cref="LoginStates"/></param>
        [OperationContract(IsOneWay = true)]
        void LoginStatusChanged(LoginStates currentLoginState);

        /// <summary>
        /// Simple ping method for knowing that the connection is still active.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Ping();

        #endregion
    }

    /// <summary>
    /// Defines a duplex service contract for initializing a user login session.
    /// </summary>
    [ServiceContract(
        Namespace = "http://geospatial.contoso.example/Contracts",
        CallbackContract = typeof(ISSOAuthenticatorCallback))]
    public interface ISSOAuthenticatorContract
    {
        #region Methods

        /// <summary>
        /// Create a new unique <see cref="LoginSession"/> based upon the specified 
        /// <see cref="LoginRequirements"/>.
        /// </summary>
        /// <param name="requirements">The <see cref="LoginRequirements"/> that apply to this session due to business rules</param>
        /// <returns>The <see cref="LoginSession"/> identifier</returns>
        [OperationContract]
        LoginSession CreateSession(LoginRequirements requirements);

        /// <summary>
        /// Asynchronously attempts to login to your specified STS with existing user credentials
        /// attached to the specified window handle for composition purposes.  (Parents login window to
        /// application window, and provides cancel.)
        /// </summary>
        /// <param name="session">The <see cref="LoginSession"/> identifier</param>
        /// <param name="windowHandle">The <see cref="nint"/> window handle pointer</param>
        /// <returns>A task representing the asynchronous login</returns>
        [OperationContract]
        [FaultContract(typeof(LoginCancelledFault))]
        Task LoginAsync(LoginSession session, nint windowHandle);

        /// <summary>
        /// Asynchronously deletes any existing credentials from your APM CredentialStore.
        /// </summary>
        /// <param name="session">The <see cref="LoginSession"/> identifier</param>
        /// <returns>A task representing the asynchronous logout</returns>
        [OperationContract]
        Task LogoutAsync(LoginSession session);

        /// <summary>
        /// Returns the current <see cref="LoginStates"/> of this user agent.
        /// </summary>
        /// <param name="session">The <see cref="LoginSession"/> identifier</param>
        /// <returns>The current <see cref="LoginStates"/></returns>
        [OperationContract]
        LoginStates LoginState(LoginSession session);

        /// <summary>
        /// Returns the session encoded JSON Web Token.
        /// </summary>
        /// <param name="session">The <see cref="LoginSession"/> identifier</param>
        /// <param name="serviceName">The name of the service requesting the token</param>
        /// <returns>The token string if we have one, <c>null</c> otherwise.</returns>
        [OperationContract]
        string GetToken(LoginSession session, string serviceName);

        /// <summary>
        /// Returns the currently logged in user as a JSON string if available.  Null otherwise.
        /// </summary>
        /// <param name="session">The <see cref="LoginSession"/> identifier</param>        
        /// <returns>The JSON string if we have one, <c>null</c> otherwise</returns>
        [OperationContract]
        string LoggedInUserJsonString(LoginSession session);

        /// <summary>
        /// Returns the process id of this client's current user agent.
        /// </summary>
        /// <returns>The process id of the user agent</returns>
        [OperationContract]
        int UserAgentProcessId();

        #endregion
    }

    #endregion
}
