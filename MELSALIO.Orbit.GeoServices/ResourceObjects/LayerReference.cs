using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    /// <summary>
    /// One entry of a service's layers or tables list: the layer's id within the service and its
    /// name.
    /// </summary>
    public class LayerReference
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
