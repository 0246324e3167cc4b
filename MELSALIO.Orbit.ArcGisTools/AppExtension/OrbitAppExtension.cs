/*
 * Registers an extension with ArcMap through COM. On startup it builds the add-in's shared
 * services and puts them in the process-wide TinyIoC container, hooks global exception logging and
 * adds JSON converters to the default serializer settings. Shutdown reverses this: it stops the
 * internet status service, unhooks the handlers, disposes the container and forces a garbage
 * collection. Document load and save only strip the redline graphics container from the focus map.
 * These do nothing before Startup has set _application.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.esriSystem;
using Common.Logging;
using ESRI.ArcGIS.Framework;
using TinyIoC;
using Newtonsoft.Json;
using MELSALIO.Geospatial.InternetStatus;
using MELSALIO.Geospatial.InternetStatus.Contracts;
using MELSALIO.Geospatial.UserAgent.Sdk;
using MELSALIO.Orbit.ArcGisTools.ArcObjectsHelpers;
using MELSALIO.Orbit.ArcGisTools.Authentication;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using MELSALIO.Orbit.ArcGisTools.PluginWksp;
using MELSALIO.Orbit.ArcGisTools.TaskEditor;
using MELSALIO.Orbit.ArcGisTools.Utilities;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ArcGisTools.AppExtension
{
    [ComVisible(true)]
    [AutomationProxy(true)]
    [Guid("892E12B0-DFA7-406E-B9AB-DCBACE79F561")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("IxriRio.OrbitAppExtension")]
    public class OrbitAppExtension : IExtension, IPersistVariant
    {
        /// <summary>
        /// Assigned in the static constructor rather than inline, so logging is initialized before
        /// the logger is taken.
        /// </summary>
        static readonly ILog Log;

        /// <summary>
        /// The add-in's logging is attached to NLog before the first logger is taken, as loggers
        /// keep the adapter they were made with.
        /// </summary>
        static OrbitAppExtension()
        {
            LoggingInitializer.EnsureInitialized();
            Log = LogManager.GetLogger<OrbitAppExtension>();
        }

        /// <summary>
        /// Adds nothing beyond forwarding the log to the base constructor; Startup passes null for
        /// it.
        /// </summary>
        class InternetStatusService : InternetStatusServiceBase
        {
            public InternetStatusService(ILog log) : base(log) { }
        }

        #region COM Registration Function(s)
        /// <summary>
        /// Runs when the assembly is COM-registered; the B format yields the braced CLSID key, e.g.
        /// HKEY_CLASSES_ROOT\CLSID\{892E12B0-DFA7-406E-B9AB-DCBACE79F561}, which MxExtension files
        /// under the ArcMap extension category.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        public static void RegisterFunction(Type registerType)
        {
            MxExtension.Register($@"HKEY_CLASSES_ROOT\CLSID\{registerType.GUID:B}");
        }

        /// <summary>
        /// Mirror of RegisterFunction, removing the same braced CLSID key from the extension
        /// category.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        public static void UnregisterFunction(Type registerType)
        {
            MxExtension.Unregister($@"HKEY_CLASSES_ROOT\CLSID\{registerType.GUID:B}");
        }
        #endregion
        #region Private Fields
        /// <summary>
        /// All four fields stay null until Startup assigns them, which is why Shutdown and the
        /// document handlers null-check.
        /// </summary>
        AuthManagerAdapter _authManager;
        IApplication _application;
        IInternetStatusService _internetStatus;
        AssemblyResolver _assemblyResolver;
        #endregion

        #region IExtension members
        string IExtension.Name => "ArcFM Mobile Extension";

        void IExtension.Startup(ref object initializationData)
        {
            try
            {
                Log.Info("IExtension::Startup");

                // A value that is not an IApplication throws here; the catch below logs it and
                // rethrows to the host.
                _application = (IApplication)initializationData;
                // The set ignores case, so "akavache.mac" matches "Akavache.Mac".
                _assemblyResolver = new AssemblyResolver(new HashSet<string>(
                    StringComparer.OrdinalIgnoreCase)
                {
                    // Used for creating cross platform Xamarin apps
                    // Not used by plugin
                    "Akavache.Mac",
                    "Akavache.Deprecated",
                    "Akavache.Mobile",
                    "ReactiveUI.XamForms",
                    "ReactiveUI.Winforms"
                });

                // Hooked before any service is created, so unhandled or unobserved exceptions from
                // anything started afterwards reach the log.
                SetupUnhandledExceptionHandlers();

                var ioc = TinyIoCContainer.Current;
                // IApplication gives the window handle as an int; AuthManagerAdapter takes it as
                // IntPtr.
                var hWnd = new IntPtr(_application.hWnd);

                // Started before registration, so anything resolving IInternetStatusService
                // receives a running instance.
                _internetStatus = new InternetStatusService(null);
                _internetStatus.Startup();

                // The generic type is inferred from the field's static type, so this resolves as
                // IInternetStatusService rather than the concrete class.
                ioc.Register(_internetStatus);
                
                var authenticator = new SSOAuthenticator(x =>
                {
                    x.AppName = "ArcFM Mobile (OIDC)";
                    x.ServicesToLoginTo = new []
                    {
                        "Access", "TaskServices", "Redlining"
                    };
                    x.MinimumAllowedRoles = new []
                    {
                        "Admin", "Coordinator", "Analyst"
                    };
                });

                ioc.Register(authenticator);

                var statusBar = new ArcObjectsStatusBar(_application.StatusBar);
                ioc.Register(statusBar);

                // The adapter receives the same authenticator, internet status and status bar
                // instances the container holds, so both share one state.
                _authManager = new AuthManagerAdapter(hWnd, authenticator, _internetStatus, statusBar);
                ioc.Register(_authManager);
                
                // TinyIoC builds OrbitApi on first resolve, filling its constructor from the
                // registrations above, and reuses that one instance.
                ioc.Register<OrbitApi>().AsSingleton();

                // DefaultSettings is a static, process-wide factory, so whatever Setup returns
                // here affects every later JsonConvert call that relies on defaults.
                JsonConvert.DefaultSettings = JsonConvert.DefaultSettings.Setup(settings =>
                {
                    settings.Converters.Add(new IConditionGroupingFactoryJsonConverter());
                    settings.Converters.Add(new TaskTypePropertyResourceJsonConverter());
                    settings.Converters.Add(new TilePackageResourceJsonConverter());
                });

            }
            catch(Exception ex)
            {
                Log.Error("IExtension::Startup failed", ex);
                throw;
            }
        }

        /// <summary>
        /// The Rx handler sits in its own try, so a failure there only warns; the AppDomain and
        /// TaskScheduler hooks stay in place.
        /// </summary>
        void SetupUnhandledExceptionHandlers()
        {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;

            try
            {
                ReactiveUI.RxApp.DefaultExceptionHandler =
                    Observer.Create<Exception>(e =>
                    {
                        Log.Error("Unhandled exception (Rx)", e);
                    });
            }
            catch(Exception ex)
            {
                Log.Warn("Unable to setup the RX default exception handler", ex);
            }
        }

        void TaskSchedulerOnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            Log.Error("Unobserved Task Exception", e.Exception);
            // Marks the exception handled so the runtime's unobserved-exception escalation policy
            // is not applied.
            e.SetObserved();
        }

        void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Log.Error("Unhandled exception (AppDomain)", (Exception)e.ExceptionObject);
        }

        /// <summary>
        /// Runs the Startup work in reverse: services stop first, then the handlers are unhooked,
        /// then the shared container is disposed.
        /// </summary>
        void IExtension.Shutdown()
        {
            Log.Info("IExtension::Shutdown");

            _internetStatus?.Shutdown();
            TeardownUnhandledExceptionHandlers();
            TinyIoCContainer.Current.Dispose();

            Log.Trace("Shutdown... forcing GC collect");
            // Waiting for finalizers lets wrappers still holding COM references release them
            // before the host continues shutting down.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        
        void TeardownUnhandledExceptionHandlers()
        {
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomainOnUnhandledException;
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException -= TaskSchedulerOnUnobservedTaskException;
            // The Rx handler is replaced with a no-op observer, so Rx errors after shutdown are
            // dropped instead of logged.
            ReactiveUI.RxApp.DefaultExceptionHandler = Observer.Create<Exception>(_ => { });
        }
        #endregion

        #region IPersistVariant members
        /// <summary>
        /// The stream is neither read nor written; Load and Save both only clear the redline
        /// container.
        /// </summary>
        void IPersistVariant.Load(IVariantStream stream)
        {
            Log.Trace("IVariantStream::Load");
            RemoveOrbitRedlinesGraphicsContainer();
        }

        void IPersistVariant.Save(IVariantStream stream)
        {
            Log.Trace("IVariantStream::Save");
            RemoveOrbitRedlinesGraphicsContainer();
        }

        /// <summary>
        /// Derived from the class's Guid attribute, so it matches the CLSID written by
        /// RegisterFunction.
        /// </summary>
        UID IPersistVariant.ID => GetType().GUID.AsEsriGuid();

        /// <summary>
        /// Does nothing if Startup has not run or the document is not an IMxDocument.
        /// </summary>
        void RemoveOrbitRedlinesGraphicsContainer()
        {
            if (_application != null)
            {
                if (_application.Document is IMxDocument document)
                {
                    RedlineContainer.Cleanup(document.FocusMap);
                }
            }
        }
        #endregion
    }
}
