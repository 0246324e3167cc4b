/*
 * Helpers for graphic elements and simple geometry conversion. Each SetGeometry overload assigns
 * the geometry through IElement and returns the same element typed as it was passed in, so the
 * calls can be chained. The conversions build a new polyline or polygon in the source's spatial
 * reference, either from a polygon's segments or from an envelope's rectangle.
 */
namespace MELSALIO.Orbit.ArcGisTools.Extensions
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    internal static class CartoExtensions
    {
        public static ITextElement SetGeometry(this ITextElement element, IGeometry geometry)
        {
            ((IElement)element).Geometry = geometry;
            return element;
        }

        public static IFillShapeElement SetGeometry(this IFillShapeElement element, IGeometry geometry)
        {
            ((IElement)element).Geometry = geometry;
            return element;
        }

        public static IMarkerElement SetGeometry(this IMarkerElement element, IGeometry geometry)
        {
            ((IElement)element).Geometry = geometry;
            return element;
        }

        public static ILineElement SetGeometry(this ILineElement element, IGeometry geometry)
        {
            ((IElement)element).Geometry = geometry;
            return element;
        }

        public static IGeometry Clone(this IGeometry geometry)
        {
            // The copy comes from IClone, so a geometry that doesn't implement it throws
            // InvalidCastException.
            return (IGeometry)((IClone)geometry).Clone();
        }

        public static IPolyline ToPolyline(this IPolygon polygon)
        {
            IPolyline polyline = new PolylineClass();
            polyline.SpatialReference = polygon.SpatialReference;
            ((ISegmentCollection)polyline).AddSegmentCollection((ISegmentCollection)polygon);
            return polyline;
        }

        public static IPolyline ToPolyline(this IEnvelope envelope)
        {
            IPolyline polyline = new PolylineClass();
            polyline.SpatialReference = envelope.SpatialReference;
            ((ISegmentCollection)polyline).SetRectangle(envelope);
            return polyline;
        }

        public static IPolygon ToPolygon(this IEnvelope envelope)
        {
            IPolygon polygon = new PolygonClass();
            polygon.SpatialReference = envelope.SpatialReference;
            ((ISegmentCollection)polygon).SetRectangle(envelope);
            return polygon;
        }
    }
}
