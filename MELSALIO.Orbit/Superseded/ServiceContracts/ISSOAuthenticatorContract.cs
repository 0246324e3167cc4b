using System;
using System.ServiceModel;
using System.Threading.Tasks;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.Services.ServiceContracts.Faults;

namespace MELSALIO.Orbit.ServiceContracts
{
    /// <summary>
    /// The contract used to authenticate a user using the SSO.
    /// </summary>
    [ServiceContract(Namespace = "http://orbit.example/Contracts", CallbackContract = typeof(ISSOAuthenticatorCallback))]
    public interface ISSOAuthenticatorContract
    {
        /// <summary>
        /// Registers the SSO authenticator.
        /// </summary>
        [OperationContract]
        void Register();

        /// <summary>
        /// Deregisters the SSO authenticator.
        /// </summary>
        [OperationContract]
        void DeRegister();

        /// <summary>
        /// Registers for the login state change events.
        /// </summary>
        [OperationContract]
        LoginStates RegisterForLoginStateChange();

        /// <summary>
        /// Login can be used to update the authentication credentials. The method will return
        /// as soon as the authentication was successful, or fault with a <see cref="LoginCancelledFault"/>
        /// if the login was cancelled.
        /// </summary>
        /// <param name="windowHandle">The window handle on behalf of which the authentication is performed, 0 if storing of the
        /// seed can be performed behind the scenes.</param>
        [OperationContract, FaultContract(typeof(LoginCancelledFault))]
        Task LoginAsync(IntPtr windowHandle);

        /// <summary>
        /// Logout forces a logout of the current user (thus eliminating the local cache of the seed). 
        /// Every session is invalidated. Depending on the authentication flow and the IdP configuration, using this 
        /// call might result in the authentication provider requiring to re-enter the credentials. Use with caution.
        /// </summary>
        [OperationContract]
        Task LogoutAsync();

        /// <summary>
        /// Returns a token for a particular application, specified by name, or null if the user has
        /// not yet logged in.
        /// </summary>
        /// <param name="appName">An application name.</param>
        [OperationContract]
        string GetToken(string appName);
    }
}
