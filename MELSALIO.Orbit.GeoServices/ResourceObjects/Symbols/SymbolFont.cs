/*
 * Font settings for text symbols, with style, weight and decoration written as enum name strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    public class SymbolFont
    {
        /// <summary>
        /// Defaults to Arial at size 10 with normal style and weight and no decoration, so a new
        /// instance serializes complete values; fields present in JSON overwrite them on read.
        /// </summary>
        public SymbolFont()
        {
            Family = "Arial";
            Size = 10d;
            Style = SymbolFontStyle.Normal;
            Weight = SymbolFontWeight.Normal;
            Decoration = SymbolFontDecoration.None;
        }

        [JsonProperty("family")]
        public string Family { get; set; }
        [JsonProperty("size")]
        public double Size { get; set; }
        [JsonProperty("style")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SymbolFontStyle Style { get; set; }
        [JsonProperty("weight")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SymbolFontWeight Weight { get; set; }
        [JsonProperty("decoration")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SymbolFontDecoration Decoration { get; set; }
    }
}
