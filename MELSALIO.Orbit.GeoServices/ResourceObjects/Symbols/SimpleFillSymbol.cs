using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    /// <summary>
    /// An area filled in one style and colour, with a line symbol for its outline.
    /// </summary>
    public class SimpleFillSymbol : Symbol
    {
        public SimpleFillSymbol()
        {
            Type = SymbolType.SimpleFillSymbol;
        }

        [JsonProperty("style")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SimpleFillStyle Style { get; set; }
        [JsonProperty("color")]
        public Color Color { get; set; }
        [JsonProperty("outline")]
        public SimpleLineSymbol Outline { get; set; }
    }
}
