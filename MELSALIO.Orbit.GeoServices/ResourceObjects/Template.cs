/*
 * Editing template with a prototype feature; unlike in SubType, DrawingTool here is non-nullable
 * and has no converter attribute on the property.
 */
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class Template
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("prototype")]
        public Feature Prototype { get; set; }
        [JsonProperty("drawingTool")]
        public DrawingTool DrawingTool { get; set; }
    }
}
