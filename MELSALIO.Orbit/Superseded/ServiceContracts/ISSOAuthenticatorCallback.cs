using System.ServiceModel;
using MELSALIO.Orbit.Services;

namespace MELSALIO.Orbit.ServiceContracts
{
    /// <summary>
    /// Callbacks used by the authenticator service.
    /// </summary>
    [ServiceContract(Namespace = "http://orbit.example/Contracts")]
    public interface ISSOAuthenticatorCallback
    {
        /// <summary>
        /// This callback method is called by the authenticator service 
        /// when the login state changes.
        /// </summary>
        /// <param name="currentLoginState">The login state.</param>
        [OperationContract(IsOneWay = true)]
        void LoginStatusChanged(LoginStates currentLoginState);

        /// <summary>
        /// This is just a test method to ensure communication with the authenticator service.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Ping();
    }
}
