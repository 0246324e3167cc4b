using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    /// <summary>
    /// Base of the geometry objects. The spatial reference is left out of the output when null.
    /// </summary>
    public abstract class Geometry
    {
        [JsonProperty("spatialReference", NullValueHandling = NullValueHandling.Ignore)]
        public SpatialReference SpatialReference { get; set; }
    }
}
