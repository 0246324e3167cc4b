/*
 * Abstract symbol base; Type is written as an enum string and set only by subclasses.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    public abstract class Symbol
    {
        [JsonProperty("type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SymbolType Type { get; protected set; }
    }
}
