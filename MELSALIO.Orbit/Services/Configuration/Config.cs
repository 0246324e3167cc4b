/*
 * Resolves the client's settings. Each value comes from a ConfigContract passed to the constructor
 * or, when none is passed, from one read out of an orbit.config XML file in the user's application
 * data folder. Each field falls back separately to a built-in default. The property getters apply
 * that fallback on every read, and the constructor calls them once to fill BaseConfig for the
 * shared SDK. A missing or unreadable file is ignored, which leaves every property at its default.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Xml;
using MELSALIO.Geospatial.Services.Common.SDK;
using MELSALIO.Geospatial.Services.Common.SDK.Authentication;
using MELSALIO.Orbit.TaskServices;


namespace MELSALIO.Orbit.Services.Configuration
{
    public class Config
    {
        /// <summary>
        /// Null when no contract was passed and the file was missing or failed to parse; every
        /// getter treats null as all defaults.
        /// </summary>
        private readonly ConfigContract _customConfig;

        #region defaults
        private const string DefaultBaseUrl = "https://orbit.example/";
        private const string DefaultMediaType = "application/vnd.zallanex-electric.orbit+json; version=1";
        private const int    DefaultRequestRetryDelay = 500;
        private const int    DefaultMaxRetryCount = 3;
        private const int    DefaultMaxConcurrentConnections = 2;

        #endregion

        #region "Public variables & Properties

        /// <summary>
        /// Built once in the constructor from BaseUrl, MaxRetryCount, RequestRetryDelay and
        /// Timeout; later reads of those getters do not change it.
        /// </summary>
        public Geospatial.Services.Common.SDK.Config BaseConfig { get; }

        #endregion

        /// <summary>
        /// You can set the various Config Parameters for the initial setup.
        /// </summary>
        public Config(ConfigContract config)
        {
            _customConfig = config;

            // The file is consulted only when no contract is passed; a passed contract, even one
            // with all fields null, is used as it is.
            if (config == null)
            {
                var workingFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "orbit.config");
                if (File.Exists(workingFile))
                {
                    try
                    {
                        // FileShare.ReadWrite lets the read go ahead while another process has the
                        // file open for writing.
                        using (var fs = new FileStream(workingFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            var quotas = new XmlDictionaryReaderQuotas();
                            var reader = XmlDictionaryReader.CreateTextReader(fs, quotas);
                            var serializer = new DataContractSerializer(typeof(ConfigContract));
                            // The XML root must match the data contract name Config; any read or
                            // cast error lands in the empty catch and leaves _customConfig null.
                            _customConfig = (ConfigContract)serializer.ReadObject(reader);
                        }
                    }
                    catch 
                    {
                        //Nothing to do, just use the defaults
                    }
                }
            }

            BaseConfig = new Geospatial.Services.Common.SDK.Config()
            {
                BaseUrl = BaseUrl,
                MaxRetryCount = MaxRetryCount,
                RequestRetryDelay = RequestRetryDelay,
                Timeout = Timeout
            };
        }

        public string BaseUrl
        {
            get
            {
                var baseUrl = DefaultBaseUrl;
                // Each getter uses the custom value only when it is non-null, so a partial file
                // overrides just the fields it sets; for example, a file with only MaxRetryCount 5
                // gives MaxRetryCount 5 and RequestRetryDelay 500.
                if (_customConfig?.BaseUrl != null)
                {
                    baseUrl = _customConfig.BaseUrl;
                }

                return baseUrl;
            }
        }

        public string MediaType
        {
            get
            {
                var mediaType = DefaultMediaType;
                if (_customConfig?.MediaType != null)
                {
                    mediaType = _customConfig.MediaType;
                }

                return mediaType;
            }
        }

        public int RequestRetryDelay
        {
            get
            {
                var requestRetryDelay = DefaultRequestRetryDelay;
                if (_customConfig?.RequestRetryDelay != null)
                {
                    requestRetryDelay = _customConfig.RequestRetryDelay.Value;
                }

                return requestRetryDelay;
            }
        }

        public int MaxRetryCount
        {
            get
            {
                var maxRetryCount = DefaultMaxRetryCount;
                if (_customConfig?.MaxRetryCount != null)
                {
                    maxRetryCount = _customConfig.MaxRetryCount.Value;
                }

                return maxRetryCount;
            }
        }

        public int MaxConcurrentConnections
        {
            get
            {
                var maxConcurrentConnections = DefaultMaxConcurrentConnections;
                if (_customConfig?.MaxConcurrentConnections != null)
                {
                    maxConcurrentConnections = _customConfig.MaxConcurrentConnections.Value;
                }
                return maxConcurrentConnections;
            }
        }

        public TimeSpan? Timeout
        {
            get
            {
                // Timeout has no default and stays null without TimeoutSeconds; a value of 90
                // becomes new TimeSpan(0, 0, 90), one minute thirty seconds.
                if (_customConfig != null && _customConfig.TimeoutSeconds != null)
                {
                    return new TimeSpan(0, 0, _customConfig.TimeoutSeconds.Value);
                }

                return null;
            }
        }

    }

    /// <summary>
    /// Nullable members let an absent element stay null and fall back to a default, while an
    /// explicit 0 is kept; RequestRetryDelay 0 gives 0, not 500.
    /// </summary>
    [DataContract(Name = "Config")]
    public class ConfigContract
    {
        [DataMember]
        public string BaseUrl;
        [DataMember]
        public string MediaType;
        [DataMember]
        public int? RequestRetryDelay;
        [DataMember]
        public int? MaxRetryCount;
        [DataMember]
        public int? MaxConcurrentConnections;
        [DataMember]
        public int? TimeoutSeconds;
    }
}
