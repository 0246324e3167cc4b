using ESRI.ArcGIS.Geometry;

namespace MELSALIO.Orbit.ArcGisTools.Utilities
{
    /// <summary>
    /// The WGS84 geographic coordinate system, in which the task services keep longitude and
    /// latitude.
    /// </summary>
    internal static class Wgs84
    {
        public static IGeographicCoordinateSystem CreateWgs84SpatialReference()
        {
            // Creates a new WGS84 coordinate system on each call.
            return new SpatialReferenceEnvironmentClass().CreateGeographicCoordinateSystem((int)esriSRGeoCSType.esriSRGeoCS_WGS1984);
        }
    }
}
