using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class Polygon : Geometry
    {
        /// <summary>
        /// Each ring is an array of [x, y] coordinate pairs, so rings may differ in length.
        /// </summary>
        [JsonProperty("rings")]
        public double[][][] Rings { get; set; }
    }
}
