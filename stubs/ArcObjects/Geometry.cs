// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.Geometry interfaces, spatial references) for building and running the add-in off ArcMap.
using System;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    public enum esriGeometryType
    {
        esriGeometryNull = 0,
        esriGeometryPoint = 1,
        esriGeometryMultipoint = 2,
        esriGeometryPolyline = 3,
        esriGeometryPolygon = 4,
        esriGeometryEnvelope = 5
    }

    public enum esriSegmentExtension
    {
        esriNoExtension = 0
    }

    public enum esriSRGeoCSType
    {
        esriSRGeoCS_WGS1984 = 4326
    }

    public interface ISpatialReference
    {
        int FactoryCode { get; }
    }

    public interface IGeographicCoordinateSystem : ISpatialReference
    {
    }

    public interface IGeometry
    {
        esriGeometryType GeometryType { get; }
        bool IsEmpty { get; }
        IEnvelope Envelope { get; }
        ISpatialReference SpatialReference { get; set; }
        void Project(ISpatialReference newReferenceSystem);
        void SetEmpty();
    }

    public interface IPoint : IGeometry
    {
        double X { get; set; }
        double Y { get; set; }
        void PutCoords(double x, double y);
    }

    public interface IEnvelope : IGeometry
    {
        double XMin { get; set; }
        double YMin { get; set; }
        double XMax { get; set; }
        double YMax { get; set; }
        double Width { get; }
        double Height { get; }
        void PutCoords(double xMin, double yMin, double xMax, double yMax);
        void CenterAt(IPoint point);
    }

    public interface ICurve : IGeometry
    {
        bool IsClosed { get; }
        void QueryPoint(esriSegmentExtension extension, double distanceAlongCurve, bool asRatio, IPoint outPoint);
    }

    public interface IPolyline : ICurve
    {
    }

    public interface IPolygon : ICurve
    {
    }

    public interface IMultipoint : IGeometry
    {
    }

    public interface IArea
    {
        IPoint Centroid { get; }
    }

    public interface IEnumVertex
    {
        void Reset();
        void Next(out IPoint vertex, out int partIndex, out int vertexIndex);
    }

    public interface IPointCollection
    {
        IEnumVertex EnumVertices { get; }
    }

    public interface ISegmentCollection
    {
        void AddSegmentCollection(ISegmentCollection segments);
        void SetRectangle(IEnvelope envelope);
    }

    public class GeographicCoordinateSystemClass : IGeographicCoordinateSystem
    {
        public GeographicCoordinateSystemClass(int factoryCode)
        {
            FactoryCode = factoryCode;
        }

        public int FactoryCode { get; }
    }

    /// <summary>A projected system known only by its code, as read from geometry JSON.</summary>
    internal class ProjectedCoordinateSystem : ISpatialReference
    {
        public ProjectedCoordinateSystem(int factoryCode)
        {
            FactoryCode = factoryCode;
        }

        public int FactoryCode { get; }
    }

    public class SpatialReferenceEnvironmentClass
    {
        /// <summary>
        /// Any code gives a geographic system in this stub, with no check; ArcObjects raises an
        /// error for a code that is not a known geographic coordinate system.
        /// </summary>
        public IGeographicCoordinateSystem CreateGeographicCoordinateSystem(int gcsType) => new GeographicCoordinateSystemClass(gcsType);
    }

    /// <summary>
    /// Moves coordinates between systems: unchanged within one system, and between WGS84 and Web Mercator by
    /// the spherical formulas; other pairs are not supported.
    /// </summary>
    internal static class Projection
    {
        private const double EarthRadius = 6378137.0;
        private const int Wgs84 = (int)esriSRGeoCSType.esriSRGeoCS_WGS1984;

        internal static ISpatialReference Create(int code) =>
            code >= 4000 && code < 5000 || code >= 104000 && code < 105000
                ? new GeographicCoordinateSystemClass(code)
                : (ISpatialReference)new ProjectedCoordinateSystem(code);

        private static bool IsWebMercator(int code) => code == 3857 || code == 102100 || code == 102113 || code == 900913;

        /// <summary>
        /// Projects a geometry that knows its system; one without a system, or a missing target, leaves it as it is.
        /// </summary>
        internal static void Apply(IGeometry geometry, ISpatialReference to, Action<Func<double[], double[]>> move)
        {
            if (geometry.SpatialReference == null || to == null)
            {
                return;
            }

            var transform = Between(geometry.SpatialReference, to);
            if (transform != null && !geometry.IsEmpty)
            {
                move(transform);
            }

            geometry.SpatialReference = to;
        }

        /// <summary>Gives the transform from one system to the other, or null when the coordinates stay as they are.</summary>
        internal static Func<double[], double[]> Between(ISpatialReference from, ISpatialReference to)
        {
            if (from == null || to == null || from.FactoryCode == to.FactoryCode
                || IsWebMercator(from.FactoryCode) && IsWebMercator(to.FactoryCode))
            {
                return null;
            }

            if (from.FactoryCode == Wgs84 && IsWebMercator(to.FactoryCode))
            {
                return p => new[]
                {
                    EarthRadius * p[0] * Math.PI / 180.0,
                    EarthRadius * Math.Log(Math.Tan(Math.PI / 4.0 + p[1] * Math.PI / 360.0))
                };
            }

            if (IsWebMercator(from.FactoryCode) && to.FactoryCode == Wgs84)
            {
                return p => new[]
                {
                    p[0] / EarthRadius * 180.0 / Math.PI,
                    (2.0 * Math.Atan(Math.Exp(p[1] / EarthRadius)) - Math.PI / 2.0) * 180.0 / Math.PI
                };
            }

            // Any other pair of systems throws here, so Project on points, envelopes and point
            // collections works only within one system or between WGS84 and Web Mercator;
            // ArcObjects projects between any two known coordinate systems.
            throw new NotSupportedException($"Projecting from {from.FactoryCode} to {to.FactoryCode} is not supported by the stand-in.");
        }
    }
}
