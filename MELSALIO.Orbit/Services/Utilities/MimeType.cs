using System.Web;

namespace MELSALIO.Orbit.Services.Utilities
{
    public static class MimeType
    {
        /// <summary>
        /// Content type for a file from its extension, for example "image/jpeg" for "a.jpg";
        /// "application/octet-stream" when the extension is unknown.
        /// </summary>
        public static string GetMimeType(string fileName)
        {
            return MimeMapping.GetMimeMapping(fileName);
        }
    }
}
