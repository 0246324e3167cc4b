using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class Polygon : Geometry
    {
        /// <summary>
        /// Rings are held as a two-dimensional array of coordinates.
        /// </summary>
        [JsonProperty("rings")]
        public double[,] Rings { get; set; }
    }
}
