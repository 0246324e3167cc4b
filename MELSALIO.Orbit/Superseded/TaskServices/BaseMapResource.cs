using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Wrapper around Orbit basemap backdrop
    /// </summary>
    public class BaseMapResource : LinkResourceCollection
    {
        /// <summary>
        ///     Unique ID of the map setting configuration.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///     Url of the referenced configuration service
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        ///     The displayname the user sees
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        ///     The type of basemap provider
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public BaseMapProvider Type { get; set; }

        /// <summary>
        ///     The url of the proxy the basemap provider needs to use
        /// </summary>
        public string ProxyUrl { get; set; }

        /// <summary>
        ///     The token the proxy url .
        /// </summary>
        public string Token { get; set; }
    }
}
