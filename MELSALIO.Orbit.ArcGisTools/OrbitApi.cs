using System;
using System.Threading.Tasks;
using Common.Logging;
using MELSALIO.Orbit.ArcGisTools.Authentication;
using MELSALIO.Orbit.ArcGisTools.Threading;
using MELSALIO.Orbit.TaskServices;
using TinyIoC;

namespace MELSALIO.Orbit.ArcGisTools
{
    /// <summary>
    /// The add-in's way to the task services: one client for async calls and one that runs its
    /// requests synchronously (for the plug-in workspace and the task editor's redlines), both
    /// authenticated by the user agent's sign-in. Built once by the container, from the
    /// AuthManagerAdapter the extension registers at start-up.
    /// </summary>
    public class OrbitApi
    {
        private static readonly ILog Log = LogManager.GetLogger<OrbitApi>();

        private readonly AuthManagerAdapter _authManager;
        private readonly Lazy<TaskServicesClient> _taskServices;
        private readonly Lazy<TaskServicesClient> _synchronousTaskServices;

        public OrbitApi(AuthManagerAdapter authManager)
        {
            _authManager = authManager ?? throw new ArgumentNullException(nameof(authManager));
            _taskServices = new Lazy<TaskServicesClient>(() => CreateClient(false));
            _synchronousTaskServices = new Lazy<TaskServicesClient>(() => CreateClient(true));
        }

        /// <summary>
        /// The instance registered by the extension's start-up.
        /// </summary>
        public static OrbitApi Global => TinyIoCContainer.Current.Resolve<OrbitApi>();

        public TaskServicesClient TaskServices => _taskServices.Value;

        public TaskServicesClient SynchronousTaskServices => _synchronousTaskServices.Value;

        /// <summary>
        /// Completes once signed in; a cancelled sign-in throws LoginCancelledException.
        /// </summary>
        public Task EnsureLoggedInAsync() => _authManager.EnsureLoggedIn();

        /// <summary>
        /// Waits for the sign-in while the message loop keeps running, so the sign-in can finish on
        /// this thread; a failed or cancelled sign-in is thrown here.
        /// </summary>
        public void EnsureLoggedInSynchronously() => AsyncTaskBridge.WaitWithDoEvents(() => _authManager.EnsureLoggedIn());

        /// <summary>
        /// Runs the action; a failure is logged against its owner and gives false.
        /// </summary>
        public static bool TryAction(Action action, object owner)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                Log.Error($"Action failed for [{owner?.GetType().Name}]", ex);
                return false;
            }
        }

        private TaskServicesClient CreateClient(bool synchronous)
        {
            var client = new TaskServicesClient();
            client.UseAuthenticator(_authManager.Authenticator);
            if (synchronous)
            {
                client.RunAllRequestsSynchronously();
            }

            return client;
        }
    }
}
