using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    /// <summary>
    /// A marker drawn as a simple shape: its style, colour, size in points and angle.
    /// </summary>
    public class SimpleMarkerSymbol : Symbol
    {
        public SimpleMarkerSymbol()
        {
            Type = SymbolType.SimpleMarkerSymbol;
        }

        [JsonProperty("style")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SimpleMarkerStyle Style { get; set; }
        [JsonProperty("color")]
        public Color Color { get; set; }
        [JsonProperty("size")]
        public double Size { get; set; }
        [JsonProperty("angle")]
        public double Angle { get; set; }
    }
}
