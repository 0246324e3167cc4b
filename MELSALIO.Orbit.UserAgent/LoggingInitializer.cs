/*
 * Sets up process-wide logging and assembly loading once, the first time the class is touched;
 * EnsureInitialized exists only to trigger the static constructor. The constructor first hooks
 * unhandled-exception logging and an assembly resolver that looks in this assembly's folder. It
 * then routes Common.Logging to NLog, loading NLog.config from that folder when NLog has no
 * configuration yet.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Common.Logging;
using Common.Logging.Configuration;
using Common.Logging.NLog;
using NLog.Config;
using NLog.Targets;


namespace MELSALIO.Orbit.UserAgent
{
    internal static class LoggingInitializer
    {
        /// <summary>
        /// Messages logged before the adapter change go through whatever adapter Common.Logging had
        /// at that time; the field is replaced once NLog is attached.
        /// </summary>
        private static ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        static LoggingInitializer()
        {
            // The events are hooked first, so the logger setup below already runs with the
            // resolver in place.
            AdviseToAppDomainEvents();
            AttachCommonLoggingToNLog();
        }

        public static void EnsureInitialized()
        {
            // nothing to do here... this just ensures we statically run our logging functionality above before anything else happens
        }

        private static void AttachCommonLoggingToNLog()
        {
            if (NLog.LogManager.Configuration == null)
            {
                Trace.WriteLine("NLog not already configured... using ArcFM Mobile NLog.config file");
                var nlogConfigFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "NLog.config");
                // The second argument makes NLog ignore errors in the file instead of throwing.
                NLog.LogManager.Configuration = new XmlLoggingConfiguration(nlogConfigFile, true);
            }

            // These settings make the adapter read its configuration from the NLog.config file.
            var properties = new NameValueCollection()
            {
                { "configType" , "FILE" },
                { "configFile" , "~/NLog.config" }
            };

            try
            {
                LogManager.Adapter = new NLogLoggerFactoryAdapter(properties);
                // Fetched again so that later messages go through the NLog adapter.
                _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            }
            catch (Exception e)
            {
                // Logged through the logger obtained before the adapter change, and startup
                // carries on.
                _log.Error("Failed to connect Common.Logging to NLog", e);
            }
        }

        private static void AdviseToAppDomainEvents()
        {
            _log.Debug("Listening for AppDomain events...");
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainOnAssemblyResolve;
        }

        private static Assembly CurrentDomainOnAssemblyResolve(object sender, ResolveEventArgs e)
        {
            Assembly result = null;
            // Resource and serializer assemblies are routinely probed for and absent, so they are
            // left to fail in the normal way.
            if (!e.Name.Contains(".resources") && !e.Name.Contains(".XmlSerializers"))
            {
                _log.TraceFormat(
                    "Unresolved assembly [{0}] RequestedBy: [{1}]",
                    e.Name,
                    e.RequestingAssembly != null ? e.RequestingAssembly.FullName : "null");
                result = LoadAssemblyFromOrbitFolder(e);
            }
            return result;
        }

        private static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Only Exception objects are logged; the handler does not keep the process alive.
            var exception = e.ExceptionObject as Exception;
            if (exception != null)
            {
                _log.Error("Unhandled exception", exception);
            }
        }

        private static Assembly LoadAssemblyFromOrbitFolder(ResolveEventArgs e)
        {
            Assembly result = null;
            var localExecutionPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var assemblyNameOnly = e.Name
                .Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .FirstOrDefault();
            if (!string.IsNullOrEmpty(assemblyNameOnly))
            {
                if (!assemblyNameOnly.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                {
                    assemblyNameOnly += ".dll";
                }

                var assemblyPath = Path.Combine(localExecutionPath, assemblyNameOnly);
                // When no such file exists, null is returned and the load fails as it would
                // without this handler.
                if (File.Exists(assemblyPath))
                {
                    Trace.TraceInformation("Resolved assembly [{0}] to [{1}]", e.Name, assemblyPath);
                    result = Assembly.LoadFile(assemblyPath);
                }
            }
            return result;
        }
    }
}
