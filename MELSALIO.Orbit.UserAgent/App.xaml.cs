/*
 * Sets up the WPF application so that only one instance runs per Windows session, and lets
 * assemblies the runtime cannot find be loaded from the executable's own folder. The constructor
 * initializes logging and takes a named mutex scoped to the session. If another instance holds
 * that mutex, it shuts down at once; otherwise it registers the resolve handler and a
 * bootstrapper. The handler skips resource and serializer lookups and probes the folder for a
 * matching .dll.
 */
namespace MELSALIO.Orbit.UserAgent
{
    using Caliburn.Micro;
    using Common.Logging;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Threading;
    using ILog = Common.Logging.ILog;
    using LogManager = Common.Logging.LogManager;

    /// <summary>
    ///     Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private static ILog Log;
        /// <summary>
        /// Keeps a reference to the session mutex for the life of the App.
        /// </summary>
        private readonly System.Threading.Mutex _m;
        private static readonly Uri ServiceUri = new Uri("net.pipe://localhost/Orbit");
        private static readonly string PipeName = "UserAgent";
        private static ServiceHost _host = null;

        private static SSOAuthenticatorService _service;

        /// <summary>
        /// Initializes logging, enforces a single instance per session and registers the bootstrapper.
        /// </summary>
        public App()
        {
            // Logging is configured first so the logger fetched on the next line is usable.
            LoggingInitializer.EnsureInitialized();
            Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            Log.Debug("UserAgent Started");
            bool createdNew;

            var sessionId = Process.GetCurrentProcess().SessionId;
            // The session id in the name lets each logged-in session run its own instance; for
            // example, session 2 uses "OrbitUserAgentMutex-2". Passing true requests initial
            // ownership for the creator.
            _m = new System.Threading.Mutex(true, $"OrbitUserAgentMutex-{sessionId}", out createdNew);

            // A second instance in the same session stops here, before the resolver or
            // bootstrapper is set up.
            if (!createdNew)
            {
                Log.Debug("Mutex Failed App Shutdown");
                this.Shutdown();
                return;
            }
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainOnAssemblyResolve;

            var bootstrapper = new Bootstrapper(this.Dispatcher);
            // The bootstrapper is stored in application resources under the key "Bootstrapper".
            this.Resources.Add("Bootstrapper", bootstrapper);
            Log.Debug("UserAgent App ctor");

        }

        /// <summary>
        ///     Handles OnAssemblyResolve.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The arguments for the operation.
        /// </param>
        /// <returns>
        ///     An object with a Type that derives from Object.
        /// </returns>
        private static System.Reflection.Assembly CurrentDomainOnAssemblyResolve(object sender, ResolveEventArgs e)
        {
            System.Reflection.Assembly loadAssembly = null;
            // Satellite resource and XmlSerializers requests get null, so the runtime's normal
            // fallback handles them.
            if (!e.Name.Contains(".resources") && !e.Name.Contains(".XmlSerializers"))
            {
                loadAssembly = LoadAssemblyFromOrbitFolder(e);
            }

            return loadAssembly;
        }

        /// <summary>
        ///     Loads the assembly from orbit folder.
        /// </summary>
        /// <param name="e">
        ///     The arguments for the operation.
        /// </param>
        /// <returns>An Object</returns>
        private static System.Reflection.Assembly LoadAssemblyFromOrbitFolder(ResolveEventArgs e)
        {
            System.Reflection.Assembly loadAssembly = null;
            var path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); // Orbit Folder
            var bareRequestedAssemblyName = e.Name.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
            if (!string.IsNullOrEmpty(bareRequestedAssemblyName))
            {
                if (!bareRequestedAssemblyName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                {
                    bareRequestedAssemblyName += ".dll";
                }
                var assemblyPath = Path.Combine(path, bareRequestedAssemblyName);
                // If no such file exists, null is returned and resolution fails as usual.
                if (File.Exists(assemblyPath))
                {
                    Trace.TraceInformation("Resolved assembly [{0}] to [{1}]", e.Name, assemblyPath);
                    loadAssembly = Assembly.LoadFile(assemblyPath);
                }
            }

            return loadAssembly;
        }
    }
}
