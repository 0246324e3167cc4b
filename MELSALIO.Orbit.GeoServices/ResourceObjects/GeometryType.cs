/*
 * Geometry kinds with explicit numeric values alongside EnumMember wire strings. The values are
 * not in declaration order and skip 8, 10 and 12. Reordering members is harmless, but changing a
 * value alters what that number maps to. Casting a skipped integer yields an unnamed value.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  public enum GeometryType
  {
    /// <summary>
    /// Null is 0, so default(GeometryType) is Null.
    /// </summary>
    [EnumMember(Value = "esriGeometryNull")]
    Null = 0,

    [EnumMember(Value = "esriGeometryPoint")]
    Point = 1,

    [EnumMember(Value = "esriGeometryMultipoint")]
    Multipoint = 2,

    [EnumMember(Value = "esriGeometryLine")]
    Line = 13,

    [EnumMember(Value = "esriGeometryCircularArc")]
    CircularArc = 14,

    /// <summary>
    /// EllipticArc is 16 yet sits before Bezier3Curve at 15; keep both values as written.
    /// </summary>
    [EnumMember(Value = "esriGeometryEllipticArc")]
    EllipticArc = 16,

    [EnumMember(Value = "esriGeometryBezier3Curve")]
    Bezier3Curve = 15,

    [EnumMember(Value = "esriGeometryPath")]
    Path = 6,

    [EnumMember(Value = "esriGeometryPolyline")]
    Polyline = 3,

    [EnumMember(Value = "esriGeometryRing")]
    Ring = 11,

    [EnumMember(Value = "esriGeometryPolygon")]
    Polygon = 4,

    [EnumMember(Value = "esriGeometryEnvelope")]
    Envelope = 5,

    [EnumMember(Value = "esriGeometryAny")]
    Any = 7,

    [EnumMember(Value = "esriGeometryBag")]
    Bag = 17,

    [EnumMember(Value = "esriGeometryMultiPatch")]
    MultiPatch = 9,

    [EnumMember(Value = "esriGeometryTriangleStrip")]
    TriangleStrip = 18,

    [EnumMember(Value = "esriGeometryTriangleFan")]
    TriangleFan = 19,

    [EnumMember(Value = "esriGeometryRay")]
    Ray = 20,

    [EnumMember(Value = "esriGeometrySphere")]
    Sphere = 21,

    [EnumMember(Value = "esriGeometryTriangles")]
    Triangles = 22
  }
}
