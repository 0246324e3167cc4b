using System;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    /// <summary>
    /// A picture marker: the image as base64 text plus its content type, size, offsets, angle and
    /// an address of the same image.
    /// </summary>
    public class PictureMarkerSymbol : AbstractResourceObject, IEquatable<PictureMarkerSymbol>
    {
        public string ImageData { set; get; }
        public double Height { set; get; }
        public double XOffset { set; get; }
        public double YOffset { set; get; }
        public double Width { set; get; }
        public string ContentType { set; get; }
        public double Angle { set; get; }
        public string Url{ set; get; }

        /// <summary>
        /// True only when all eight properties match, with strings compared by value and doubles
        /// exactly, so a Height of 24 and one of 24.0001 differ.
        /// </summary>
        public bool Equals(PictureMarkerSymbol other)
        {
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
