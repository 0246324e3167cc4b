/*
 * Renderer with one symbol, label and description; its constructor sets the inherited type string
 * to "simple" so the serialized output names it.
 */
using Newtonsoft.Json;
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class SimpleRenderer : Renderer
    {
        public SimpleRenderer()
        {
            Type = "simple";
        }

        [JsonProperty("symbol")]
        public Symbol Symbol { get; set; }
        [JsonProperty("label")]
        public string Label { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
