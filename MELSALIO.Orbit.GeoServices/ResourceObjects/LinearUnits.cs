/*
 * Linear units serialized through their EnumMember strings. They are numbered implicitly by
 * declaration order, so Unknown is 0 and the default.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  // https://developers.arcgis.com/rest/services-reference/linear-unit.htm

  public enum LinearUnits
  {
    [EnumMember(Value = "esriUnknownUnits")]
    Unknown,

    [EnumMember(Value = "esriInches")]
    Inches,

    [EnumMember(Value = "esriPoints")]
    Points,

    [EnumMember(Value = "esriFeet")]
    Feet,

    [EnumMember(Value = "esriYards")]
    Yards,

    [EnumMember(Value = "esriMiles")]
    Miles,

    /// <summary>
    /// Several member names differ from their wire strings: Nautical, Decimal and Internal map to
    /// esriNauticalMiles, esriDecimalDegrees and esriUnitsLast. Lookups by member name therefore do
    /// not match the serialized text.
    /// </summary>
    [EnumMember(Value = "esriNauticalMiles")]
    Nautical,

    [EnumMember(Value = "esriMillimeters")]
    Millimeters,

    [EnumMember(Value = "esriCentimeters")]
    Centimeters,

    [EnumMember(Value = "esriMeters")]
    Meters,

    [EnumMember(Value = "esriKilometers")]
    Kilometers,

    [EnumMember(Value = "esriDecimalDegrees")]
    Decimal,

    [EnumMember(Value = "esriDecimeters")]
    Decimeters,

    [EnumMember(Value = "esriUnitsLast")]
    Internal
  }
}
