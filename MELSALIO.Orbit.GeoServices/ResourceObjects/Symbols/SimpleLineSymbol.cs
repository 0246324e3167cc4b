using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    /// <summary>
    /// A line drawn in one style and colour, its width in points. Also the outline of a fill.
    /// </summary>
    public class SimpleLineSymbol : Symbol
    {
        public SimpleLineSymbol()
        {
            Type = SymbolType.SimpleLineSymbol;
        }

        [JsonProperty("style")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SimpleLineStyle Style { get; set; }
        [JsonProperty("color")]
        public Color Color { get; set; }
        [JsonProperty("width")]
        public double Width { get; set; }
    }
}
