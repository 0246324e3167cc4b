/*
 * Exports, through MEF, a login form model that takes the imported auth manager, settings storage
 * and requirements evaluator and hands them to one LoginViewModel built in its constructor.
 */
using System.ComponentModel.Composition;
using Common.Logging;
using MELSALIO.Geospatial.Desktop.Auth;
using MELSALIO.Geospatial.Desktop.Auth.ViewModels;

namespace MELSALIO.Orbit.UserAgent.ViewModels
{
    [Export(typeof(LoginFormViewModel))]
    public class LoginFormViewModel
    {
        private IAuthManager _authManager;
        public LoginViewModel LoginViewModel { get; set; }

        [ImportingConstructor]
        public LoginFormViewModel(IAuthManager authManager, IAuthenticationSettingsStorage authSettingsStorage, IMinimumRequirementsEvaluator minimumRequirements)
        {
            _authManager = authManager;
            // Log is static, so it is already initialized when this constructor passes it on.
            LoginViewModel = new LoginViewModel(authManager, authSettingsStorage, minimumRequirements, Log); 
        }

        private static readonly ILog Log = LogManager.GetLogger<LoginFormViewModel>();
    }
}
