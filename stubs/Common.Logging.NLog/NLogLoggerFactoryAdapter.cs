// Replacement of Common.Logging.NLog: a Common.Logging adapter handing every log entry on to NLog.
using System;
using Common.Logging.Configuration;
using Common.Logging.Factory;

namespace Common.Logging.NLog
{
    /// <summary>
    /// Creates <see cref="NLogLogger"/>s over NLog loggers of the same name. With configType FILE
    /// the NLog configuration is loaded from configFile ("~/" is the application's folder).
    /// </summary>
    public class NLogLoggerFactoryAdapter : AbstractCachingLoggerFactoryAdapter
    {
        public NLogLoggerFactoryAdapter(NameValueCollection properties)
        {
            var configType = properties?["configType"];
            if (string.Equals(configType, "FILE", StringComparison.OrdinalIgnoreCase))
            {
                // Here a missing configFile becomes an empty path, whereas Common.Logging.NLog
                // throws a ConfigurationException for it.
                var configFile = properties["configFile"] ?? string.Empty;
                if (configFile.StartsWith("~/") || configFile.StartsWith("~\\"))
                {
                    configFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFile.Substring(2));
                }

                global::NLog.LogManager.Configuration = new global::NLog.Config.XmlLoggingConfiguration(configFile);
            }
        }

        protected override ILog CreateLogger(string name)
        {
            return new NLogLogger(global::NLog.LogManager.GetLogger(name));
        }
    }

    /// <summary>
    /// Writes Common.Logging entries to an NLog logger at the matching level.
    /// </summary>
    public class NLogLogger : AbstractLogger
    {
        private readonly global::NLog.Logger _logger;

        public NLogLogger(global::NLog.Logger logger)
        {
            _logger = logger;
        }

        public override bool IsTraceEnabled => _logger.IsTraceEnabled;
        public override bool IsDebugEnabled => _logger.IsDebugEnabled;
        public override bool IsInfoEnabled => _logger.IsInfoEnabled;
        public override bool IsWarnEnabled => _logger.IsWarnEnabled;
        public override bool IsErrorEnabled => _logger.IsErrorEnabled;
        public override bool IsFatalEnabled => _logger.IsFatalEnabled;

        protected override void WriteInternal(LogLevel level, object message, Exception exception)
        {
            var nlogLevel = ToNLogLevel(level);
            if (nlogLevel != null)
            {
                _logger.Log(nlogLevel, exception, "{0}", message);
            }
        }

        private static global::NLog.LogLevel ToNLogLevel(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.All:
                case LogLevel.Trace: return global::NLog.LogLevel.Trace;
                case LogLevel.Debug: return global::NLog.LogLevel.Debug;
                case LogLevel.Info: return global::NLog.LogLevel.Info;
                case LogLevel.Warn: return global::NLog.LogLevel.Warn;
                case LogLevel.Error: return global::NLog.LogLevel.Error;
                case LogLevel.Fatal: return global::NLog.LogLevel.Fatal;
                default: return null;
            }
        }
    }
}
