/*
 * Field name constants, written in uppercase exactly as the strings hold them.
 */
namespace MELSALIO.Orbit.GeoServices.ResourceObjects
{
  public static class EsriFieldName
  {
    public const string ObjectID = "OBJECTID";
    public const string GlobalID = "GLOBALID";
  }
}
