// Sign-in stand-in: the sign-in form's model: a user name and role, checked against the minimum requirements, then signed in.
using System.Threading.Tasks;
using Caliburn.Micro;
using ILog = Common.Logging.ILog;

namespace MELSALIO.Geospatial.Desktop.Auth.ViewModels
{
    public class LoginViewModel : PropertyChangedBase
    {
        private readonly IAuthManager _authManager;
        private readonly IMinimumRequirementsEvaluator _minimumRequirements;
        private readonly ILog _log;
        private string _message;

        public LoginViewModel(IAuthManager authManager, IAuthenticationSettingsStorage authSettingsStorage, IMinimumRequirementsEvaluator minimumRequirements, ILog log)
        {
            _authManager = authManager;
            _minimumRequirements = minimumRequirements;
            _log = log;
        }

        public string UserName { get; set; }

        public string Role { get; set; }

        /// <summary>
        /// Why the last sign-in was refused.
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { Set(ref _message, value); }
        }

        public async Task SignInAsync()
        {
            if (string.IsNullOrWhiteSpace(UserName) || !_minimumRequirements.MeetsMinimumRequirements(new[] { Role ?? string.Empty }))
            {
                Message = $"{UserName} may not sign in as {Role}.";
                _log.Info(Message);
                return;
            }

            await _authManager.LoginAsync(UserName);
        }
    }
}
