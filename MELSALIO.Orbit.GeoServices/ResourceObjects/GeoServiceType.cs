/*
 * Service kinds serialized through their EnumMember strings.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  public enum GeoServiceType
  {
    [EnumMember(Value = "MapServer")]
    MapServer,

    [EnumMember(Value = "GeocodeServer")]
    GeocodeServer,

    /// <summary>
    /// The wire string differs from the member name here and for NetworkServer ("NAServer"), so
    /// ToString() does not give the serialized value.
    /// </summary>
    [EnumMember(Value = "GPServer")]
    GeoprocessingServer,

    [EnumMember(Value = "GeometryServer")]
    GeometryServer,

    [EnumMember(Value = "ImageServer")]
    ImageServer,

    [EnumMember(Value = "NAServer")]
    NetworkServer,

    [EnumMember(Value = "FeatureServer")]
    FeatureServer
  }
}
