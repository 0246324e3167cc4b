using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Represents a set of Esri graphics and their related details.
    /// </summary>
    public class RedlineResource : LinkResourceCollection
    {
        /// <summary>
        /// Created here so Graphics is never null, because its setter is private.
        /// </summary>
        public RedlineResource()
        {
            Graphics = new List<RedlineGraphic>();
        }
        /// <summary>
        ///     Unique identifier for this redline.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///     Unique identifier for the task to which this redline is associated.
        /// </summary>
        public Guid TaskID { get; set; }

        /// <summary>
        ///     Version of the redline. Can be used to validate whether a client has a current enough local version.
        /// </summary>
        public string ETag { get; set; }

        /// <summary>
        ///     Collection of individual Esri Graphics.
        /// </summary>
        public List<RedlineGraphic> Graphics { get; private set; }
    }

    /// <summary>
    /// One graphic, with each part kept as raw JSON and not given a typed shape.
    /// </summary>
    public class RedlineGraphic
    {
        /// <summary>
        /// The lowercase JSON names are fixed here, independent of the C# property names.
        /// </summary>
        [JsonProperty("symbol")]
        public JObject Symbol { get; set; }
        [JsonProperty("geometry")]
        public JObject Geometry { get; set; }
        [JsonProperty("attributes")]
        public JObject Attributes { get; set; }
    }
}
