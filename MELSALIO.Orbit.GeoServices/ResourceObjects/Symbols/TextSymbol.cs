/*
 * Text symbol whose constructor marks it as TextSymbol and defaults it to opaque black text,
 * centred horizontally and vertically; Font and the background and border colours start null.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    public class TextSymbol : Symbol
    {
        /// <summary>
        /// Type is set here because the base setter is protected; values read from JSON replace
        /// these defaults.
        /// </summary>
        public TextSymbol()
        {
            Type = SymbolType.TextSymbol;
            Color = new Color(0, 0, 0);
            HorizontalAlignment = HorizontalTextAlignment.Center;
            VerticalAlignment = VerticalTextAlignment.Middle;
        }

        [JsonProperty("angle")]
        public double Angle { get; set; }
        [JsonProperty("color")]
        public Color Color { get; set; }
        [JsonProperty("font")]
        public SymbolFont Font { get; set; }
        [JsonProperty("horizontalAlignment")]
        [JsonConverter(typeof(StringEnumConverter))]
        public HorizontalTextAlignment HorizontalAlignment { get; set; }
        [JsonProperty("verticalAlignment")]
        [JsonConverter(typeof(StringEnumConverter))]
        public VerticalTextAlignment VerticalAlignment { get; set; }
        [JsonProperty("rightToLeft")]
        public bool RightToLeft { get; set; }
        [JsonProperty("text")]
        public string Text { get; set; }
        [JsonProperty("xoffset")]
        public double XOffset { get; set; }
        [JsonProperty("yoffset")]
        public double YOffset { get; set; }
        /// <summary>
        /// BackgroundColor and BorderLineColor stay null unless assigned, so default output carries
        /// null for both.
        /// </summary>
        [JsonProperty("backgroundColor")]
        public Color BackgroundColor { get; set; }
        [JsonProperty("borderLineColor")]
        public Color BorderLineColor { get; set; }
        [JsonProperty("borderLineSize")]
        public double BorderLineSize { get; set; }
        /// <summary>
        /// Kerning is dropped from output while false, so it appears in JSON only when true.
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty("kerning", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool Kerning { get; set; }
    }
}
