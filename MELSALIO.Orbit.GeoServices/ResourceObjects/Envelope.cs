using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    /// <summary>
    /// A rectangle given by its lower left and upper right corners, such as a service's extents.
    /// </summary>
    public class Envelope : Geometry
    {
        [JsonProperty("xmin")]
        public double XMin { get; set; }
        [JsonProperty("ymin")]
        public double YMin { get; set; }
        [JsonProperty("xmax")]
        public double XMax { get; set; }
        [JsonProperty("ymax")]
        public double YMax { get; set; }
    }
}
