/*
 * Drawing tool kinds. EnumMember attributes supply the serialized strings, and the numeric values
 * follow declaration order starting from None at 0.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  public enum DrawingTool
  {
    /// <summary>
    /// None is 0, so an unset or default DrawingTool reads as None. Inserting a member renumbers
    /// every member after it.
    /// </summary>
    [EnumMember(Value = "esriFeatureEditToolNone")]
    None,

    [EnumMember(Value = "esriFeatureEditToolPoint")]
    Point,

    [EnumMember(Value = "esriFeatureEditToolLine")]
    Line,

    [EnumMember(Value = "esriFeatureEditToolPolygon")]
    Polygon,

    [EnumMember(Value = "esriFeatureEditToolAutoCompletePolygon")]
    AutoCompletePolygon,

    [EnumMember(Value = "esriFeatureEditToolCircle")]
    Circle,

    [EnumMember(Value = "esriFeatureEditToolEllipse")]
    Ellipse,

    [EnumMember(Value = "esriFeatureEditToolRectangle")]
    Rectangle,

    [EnumMember(Value = "esriFeatureEditToolFreehand")]
    Freehand
  }
}
