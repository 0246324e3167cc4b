/*
 * A redline on a task: its ID, task, ETag and a list of graphics. Each graphic keeps its symbol,
 * geometry and attributes as raw JSON objects under lowercase property names.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MELSALIO.Orbit.TaskServices
{
	public class RedlineResource : HypermediaResource
	{
        public RedlineResource()
        {
            Graphics = new List<RedlineGraphic>();
        }

		public Guid ID { get; set; }

		public Guid TaskID { get; set; }

		public string ETag { get; set; }

        /// <summary>
        /// The setter is private and the constructor makes the list, so callers add to it; Json.NET
        /// fills the existing list when reading.
        /// </summary>
        public List<RedlineGraphic> Graphics { get; private set; }

		public override string LinkId => ID.ToString();
	}

	public class RedlineGraphic
    {
        [JsonProperty("symbol")]
        public JObject Symbol { get; set; }

        [JsonProperty("geometry")]
        public JObject Geometry { get; set; }

        [JsonProperty("attributes")]
        public JObject Attributes { get; set; }
    }
}
