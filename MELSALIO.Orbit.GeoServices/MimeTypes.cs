/*
 * Holds the MIME type string used for PNG image content.
 */
namespace MELSALIO.Orbit.GeoServices
{
  public static class MimeTypes
  {
    public const string ImagePng = "image/png";
  }
}
