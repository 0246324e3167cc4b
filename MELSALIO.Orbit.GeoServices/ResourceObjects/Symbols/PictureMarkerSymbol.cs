/*
 * Models a picture marker symbol as an object mapped to JSON. The constructor tags its Type, and
 * each property maps to a lowercase JSON key. Equals compares all eight properties declared here,
 * but not the inherited Type.
 */
using System;
using Newtonsoft.Json;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    public class PictureMarkerSymbol : AbstractResourceObject, IEquatable<PictureMarkerSymbol>
    {
        public PictureMarkerSymbol()
        {
            // Setting the type here means every new instance carries the picture-marker symbol
            // type without callers having to assign it.
            Type = SymbolType.PictureMarkerSymbol;
        }

        [JsonProperty("imageData")]
        public string ImageData { set; get; }
        [JsonProperty("height")]
        public double Height { set; get; }
        [JsonProperty("xoffset")]
        public double XOffset { set; get; }
        [JsonProperty("yoffset")]
        public double YOffset { set; get; }
        [JsonProperty("width")]
        public double Width { set; get; }
        [JsonProperty("contentType")]
        public string ContentType { set; get; }
        [JsonProperty("angle")]
        public double Angle { set; get; }
        [JsonProperty("url")]
        public string Url{ set; get; }

        public bool Equals(PictureMarkerSymbol other)
        {
            // Strings compare by value and doubles compare exactly, so a Height of 24 and one of
            // 24.0001 make two symbols unequal. Type is left out of the comparison.
            return (ImageData == other.ImageData &&
                Height == other.Height &&
                XOffset == other.XOffset &&
                YOffset == other.YOffset &&
                Width == other.Width &&
                ContentType == other.ContentType &&
                Angle == other.Angle &&
                Url == other.Url);
        }
    }
}
