/*
 * Geometry subtype carrying a single x/y coordinate pair as JSON doubles.
 */
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class Point : Geometry
    {
        [JsonProperty("x")]
        public double X { get; set; }
        [JsonProperty("y")]
        public double Y { get; set; }
    }
}
