/*
 * Abstract domain base; Type is written as an enum name, with Order -3 placing it before
 * higher-ordered properties.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Domains
{
    public abstract class Domain
    {
        [JsonProperty("type", Order = -3)]
        [JsonConverter(typeof(StringEnumConverter))]
        public DomainType Type { get; protected set; }
    }
}
