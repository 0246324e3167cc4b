/*
 * The protected setter lets only subclasses set the JSON type string.
 */
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public abstract class Renderer
    {
        [JsonProperty("type")]
        public string Type { get; protected set; }
    }
}
