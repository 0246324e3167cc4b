/*
 * Popup types serialized through their EnumMember strings. None is 0 and so is the default.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  // https://developers.arcgis.com/rest/services-reference/html-popup-type.htm

  public enum HtmlPopupType
  {
    [EnumMember(Value = "esriServerHTMLPopupTypeNone")]
    None,
    /// <summary>
    /// The wire string ends in "AsURL", which does not match the casing of the member name.
    /// </summary>
    [EnumMember(Value = "esriServerHTMLPopupTypeAsURL")]
    AsUrl,
    [EnumMember(Value = "esriServerHTMLPopupTypeAsHTMLText")]
    AsHtmlText
  }
}
