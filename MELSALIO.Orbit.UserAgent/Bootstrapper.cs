using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Security;
using System.ServiceModel;
using System.Windows;
using Caliburn.Micro;
using Common.Logging;
using Akavache;
using MELSALIO.Geospatial.Desktop.Auth;
using MELSALIO.Geospatial.Desktop.Auth.ViewModels;
using MELSALIO.Orbit.UserAgent.ViewModels;
using MELSALIO.Geospatial.UserAgent.Sdk;
using ILog = Common.Logging.ILog;
using LogManager = Common.Logging.LogManager;

namespace MELSALIO.Orbit.UserAgent
{
    public class Bootstrapper : BootstrapperBase
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
       
        private static readonly Uri ServiceUri = new Uri("net.pipe://localhost/Orbit");
        private static readonly string PipeName = "UserAgent";
        private static SSOAuthenticatorService _service = null;
        private static ServiceHost _host = null;
        private AuthManager _authManager;
        private CompositionContainer _container;
        private AuthenticationSettingsStorage _settingsStorage;
        private readonly System.Windows.Threading.Dispatcher _dispatcher;

        /// <summary>
        /// The dispatcher is used by the service for its windows and by the shutdown handler.
        /// </summary>
        public Bootstrapper(System.Windows.Threading.Dispatcher dispatcher) : base(useApplication: true)
        {
            _dispatcher = dispatcher;

            try
            {
                // Set before BlobCache.Secure is first read, so that the cache is kept under this
                // application's name.
                BlobCache.ApplicationName = "MELSALIO.Orbit.UserAgent";
                _settingsStorage = new AuthenticationSettingsStorage(BlobCache.Secure);
                // Created here, before Initialize, because BindServices exports these same
                // instances into the container during Configure.
                _authManager = new AuthManager("TaskServices", Enumerable.Empty<string>(), _settingsStorage);
                Log.Debug("Creating sso authenticator");
                _service = new SSOAuthenticatorService(_authManager, _dispatcher);
            }
            catch (Exception e)
            {
                Log.Fatal("Failed to create sso authenticator " + e);
                throw;
            }

            Log.Debug("Ready to start Named Pipe");
            // The pipe opens before Initialize, so clients can connect before the UI framework is
            // set up; a failure to open it is rethrown and ends construction.
            InitializeNamedPipe();
            Log.Debug("Named Pipe started");
            _service.NoMoreSubscribers += _service_NoMoreSubscribers;
            Initialize();
        }

       private void _service_NoMoreSubscribers(object sender, EventArgs e)
        {
            // The event comes from a service or timer thread, so Shutdown is invoked on the
            // dispatcher, and this call waits for it.
            _dispatcher.Invoke(() => { Application.Current.Shutdown(); });
        }

        private void InitializeNamedPipe()
        {
            try
            {
                Log.Debug(ServiceUri);
                // Passing an instance makes a singleton host, which needs the service's
                // InstanceContextMode.Single; the relative name PipeName is appended to the base
                // address.
                _host = new ServiceHost(_service, new[] { ServiceUri });
                _host.AddServiceEndpoint(typeof(ISSOAuthenticatorContract), new NetNamedPipeBinding(), PipeName);
                _host.Open();
            }
            catch (Exception e)
            {
                Log.Fatal(e);
                throw;
            }
        }

        protected override void Configure()
        {
            // Parts come from the entry assembly; setting SourceProvider to the container lets
            // their imports be satisfied from everything the container holds, including the batch
            // values.
            var catalogExportProvider = new CatalogExportProvider(new AssemblyCatalog(Assembly.GetEntryAssembly()));
            _container = new CompositionContainer(catalogExportProvider);
            catalogExportProvider.SourceProvider = _container;
            var batch = new CompositionBatch();
            BindServices(batch);
            // The provider itself is exported, so parts can import it.
            AttributedModelServices.AddExportedValue(batch, catalogExportProvider);
            _container.Compose(batch);

            base.Configure();
        }

        private void BindServices(CompositionBatch batch)
        {
            AttributedModelServices.AddExportedValue<IWindowManager>(batch, new WindowManager());
            AttributedModelServices.AddExportedValue<IMinimumRequirementsEvaluator>(batch, new GroupPrivilegeEvaluator(new List<string> { "Analyst", "Coordinator", "Admin", "CloudAdmin" }));
            AttributedModelServices.AddExportedValue<IAuthenticationSettingsStorage>(batch, _settingsStorage);
            AttributedModelServices.AddExportedValue<IAuthManager>(batch, _authManager);
        }

        protected override object GetInstance(Type serviceType, string key)
        {
            // With neither a key nor a type there is nothing to look up, so null is returned
            // instead of throwing.
            if (string.IsNullOrEmpty(key) && serviceType == null)
            {
                return null;
            }
            // A key wins over the type, and otherwise the MEF contract name of the type is used;
            // when several exports match, the first is returned.
            var contract = string.IsNullOrEmpty(key)
                ? AttributedModelServices.GetContractName(serviceType) : key;
            var exports = _container.GetExportedValues<object>(contract);

            if (exports.Any())
                return exports.First();

            throw new Exception(string.Format("Could not locate any instances of contract {0}.", contract));
        }

        protected override IEnumerable<object> GetAllInstances(Type serviceType)
        {
            return _container.GetExportedValues<object>(AttributedModelServices.GetContractName(serviceType));
        }

        protected override void BuildUp(object instance)
        {
            _container.SatisfyImportsOnce(instance);
        }

        /// <summary>
        /// These are the assemblies Caliburn.Micro searches for views and view models; Distinct
        /// drops repeats when several of these types share an assembly.
        /// </summary>
        protected override IEnumerable<Assembly> SelectAssemblies()
        {
            return (new List<Assembly>
            {
                typeof (LoginViewModel).Assembly,
                typeof (AuthManager).Assembly,
                typeof (AuthenticationSettingsStorage).Assembly,
                typeof (GroupPrivilegeEvaluator).Assembly,
                typeof (LoginFormViewModel).Assembly
            }).Distinct();
        }
    }
}
