/*
 * Describes a web map entry by its ID, web map ID, server and proxy URLs, and a BingKey.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
    public class WebMapResource : LinkResourceCollection
    {
        public Guid ID { get; set; }
        public string WebMapID { get; set; }
        public string ServerBaseUrl { get; set; }
        public string ProxyUrl { get; set; }
        public string BingKey { get; set; }
    }
}
