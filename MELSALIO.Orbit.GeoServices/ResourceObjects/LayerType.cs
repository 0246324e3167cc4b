/*
 * Layer kinds. "Feature Layer" contains a space, so parse it through the serializer rather than
 * Enum.Parse.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  public enum LayerType
  {
    [EnumMember(Value = "Feature Layer")]
    FeatureLayer,

    [EnumMember(Value = "Table")]
    Table
  }
}
