/*
 * One catalog entry: a service name plus its type, read and written as an enum member name string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
    public class ServiceDescription
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public GeoServiceType Type { get; set; }
    }
}
