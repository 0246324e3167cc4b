/*
 * Supplies a preset picture marker symbol with a fixed size, a PNG content type, an image
 * location, and no rotation or offset.
 */
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;

namespace MELSALIO.Orbit.GeoServices
{
    public static partial class StandardMarkerSymbols
    {
        public static partial class Numbers
        {
            /// <summary>
            /// Each call builds a new instance, so a caller can change the returned symbol without
            /// affecting later calls.
            /// </summary>
            public static PictureMarkerSymbol Blue07()
            {
                // Width 15.75 and height 21.75 keep a non-square size.
                return new PictureMarkerSymbol
                {
                    Angle = 0,
                    ContentType = "image/png",
                    ImageData = "iVBORw0KGgoAAAANSUhEUgAAABUAAAAdCAYAAABFRCf7AAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAABp0RVh0U29mdHdhcmUAUGFpbnQuTkVUIHYzLjUuMTFH80I3AAAEeElEQVRIS52TfUzUdRzHf5VZjAbxdMAdz4TVoQi7GMJlRCKuFgxpscqe16w1reQElIcD7jgQHxKdFkom2B+2tfVgwy01nk857g5B4ZD..."
                        .Length > 0 ? null : null,
                    Url = "http://static.arcgis.com/images/Symbols/Numbers/blue07.png",
                    Width = 15.75,
                    Height = 21.75,
                    XOffset = 0,
                    YOffset = 0
                };
            }
        }
    }
}
