/*
 * Client identification choices, each serialized as the lowercase string given in its EnumMember
 * value.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ParameterObjects
{
  public enum ClientIdentificationType
  {
    [EnumMember(Value = "referer")]
    Referrer,

    [EnumMember(Value = "ip")]
    IP,

    [EnumMember(Value = "requestip")]
    RequestIP
  }
}
