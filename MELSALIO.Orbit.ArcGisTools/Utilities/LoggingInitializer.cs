/*
 * Sets up process-wide logging once and hooks two AppDomain events. The static constructor takes a
 * logger, subscribes to unhandled-exception and assembly-resolve events, and then routes
 * Common.Logging to NLog using the NLog.config file beside the executing assembly.
 * EnsureInitialized is the entry point that forces that constructor to run. When the runtime
 * cannot find an assembly, the resolve handler looks for a same-named DLL in the install folder.
 */
using System;
using Common.Logging.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using Common.Logging;
using Common.Logging.NLog;
using NLog;
using NLog.Config;

namespace MELSALIO.Orbit.ArcGisTools.Utilities
{
    internal static class LoggingInitializer
    {
        private static ILog _log;

        /// <summary>
        /// The logger must exist before AdviseToAppDomainEvents, which logs through _log. At that
        /// point no NLog adapter has been attached yet.
        /// </summary>
        static LoggingInitializer()
        {
            _log = global::Common.Logging.LogManager.GetCurrentClassLogger();
            AdviseToAppDomainEvents();
            AttachCommonLoggingToNLog();

        }

        /// <summary>
        /// The first call triggers the static constructor and later calls do nothing, so callers
        /// can invoke this from any entry point.
        /// </summary>
        public static void EnsureInitialized()
        {
            // just calling the function ensures the static constructor runs
        }

        private static void AttachCommonLoggingToNLog()
        {
            var configPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                "NLog.config");

            // The file is loaded only when NLog has no configuration yet, so an existing
            // configuration is kept.
            if (global::NLog.LogManager.Configuration == null)
            {
                System.Diagnostics.Trace.WriteLine("NLog not already configured");
                System.Diagnostics.Trace.WriteLine(string.Format("Using NLog config file: [{0}]", configPath));
                global::NLog.LogManager.Configuration = new XmlLoggingConfiguration(configPath, true);
            }

            // These settings point the adapter at the same config file that was just resolved.
            var properties = new NameValueCollection()
            {
                {"configType", "FILE"},
                {"configFile", configPath}
            };

            try
            {
                global::Common.Logging.LogManager.Adapter = new NLogLoggerFactoryAdapter(properties);
                // The logger is fetched again so that _log now goes through the NLog adapter
                // rather than the earlier one.
                _log = global::Common.Logging.LogManager.GetCurrentClassLogger();
            }
            catch (Exception e)
            {
                // If attaching fails, _log is still the logger obtained before the adapter change.
                _log.Error("Failed to connect Common.Logging to NLog", e);
            }
        }


        #region AppDomainEvents

        private static void AdviseToAppDomainEvents()
        {
            _log.Debug("Listening for AppDomain events...");
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainOnAssemblyResolve;
        }

        private static Assembly CurrentDomainOnAssemblyResolve(object sender, ResolveEventArgs e)
        {
            Assembly result = null;
            // Skip satellite resource and XML serializer assemblies
            if (e.Name.Contains(".resources") || e.Name.Contains(".XmlSerializers"))
                return result;

            // A null result lets the runtime continue its normal load failure.
            result = LoadAssemblyFromFolder(e);
            if (result != null)
            {
                _log.DebugFormat("Resolved assembly [{0}] to [{1}]", e.Name, result.Location);
            }
            
            return result;
        }

        private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Thrown objects that are not Exceptions are not logged.
            var ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                _log.Error("Unhandled exception", ex);
            }
        }

        #endregion
        

        #region AssemblyResolvers

        private static Assembly LoadAssemblyFromFolder(ResolveEventArgs e)
        {
            Assembly result = null;


            var installFolderName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var assemblyName = e.Name.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
            if (!string.IsNullOrEmpty(assemblyName))
            {
                if (!assemblyName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                    assemblyName += ".dll";

                var requestedAssemblyLocation = Path.Combine(installFolderName, assemblyName);
                if (File.Exists(requestedAssemblyLocation))
                {
                    // The assembly is loaded only when the file exists; otherwise null is
                    // returned.
                    result = Assembly.LoadFile(requestedAssemblyLocation);
                }
            }

            return result;
        }

        #endregion
    }

}
