/*
 * Describes one subtype: id, name, domains and editing templates. Domains use the abstract Domain
 * type, so reading them requires something that picks concrete subclasses. DrawingTool is nullable
 * and omitted when null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MELSALIO.Orbit.GeoServices.ResourceObjects.Domains;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class SubType
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("domains")]
        public Domain[] Domains { get; set; }
        [JsonProperty("templates")]
        public Template[] Templates { get; set; }

        [JsonProperty("drawingTool", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public DrawingTool? DrawingTool { get; set; }
    }
}
