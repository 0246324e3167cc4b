using System;
using System.Linq;

namespace MELSALIO.Geospatial.UserAgent.Sdk.Extensions
{
    /// <summary>
    /// Defines useful extensions for the <see cref="Uri"/> type.
    /// </summary>
    internal static class UriExtensions
    {
        /// <summary>
        /// Constructs a new <see cref="Uri"/> from an existing <see cref="Uri"/> with the
        /// specified paths added to the end.
        /// </summary>
        /// <param name="uri">The <see cref="Uri"/> to extend</param>
        /// <param name="pathSegments">The paths to add to the <see cref="Uri"/></param>
        /// <returns>The extended <see cref="Uri"/></returns>
        public static Uri AppendPath(this Uri uri, params object[] pathSegments)
        {
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }

            // Unescaped, as the segments are, so that the whole is escaped once below.
            var originalPath = Uri.UnescapeDataString(uri.AbsolutePath);

            // A single trailing slash is dropped so joining with "/" does not produce a doubled
            // separator; a root path "/" becomes empty.
            if (!string.IsNullOrEmpty(originalPath) && originalPath.EndsWith("/"))
            {
                originalPath = originalPath.Remove(originalPath.Length - 1, 1);
            }

            // Strings are trimmed of slashes at both ends; other objects are used via ToString
            // untrimmed, and a null segment throws here. Empty ones (a root path) are left out.
            var paths = new[] { originalPath }.Concat(pathSegments).Select(x => (x as string)?.Trim('/') ?? x.ToString()).Where(x => x.Length > 0);

            var combinedPath = string.Join("/", paths);

            // Query and fragment of the original are discarded; only scheme, authority and the
            // joined path are kept.
            return new Uri(Uri.EscapeUriString($"{uri.Scheme}://{uri.Authority}/{combinedPath}"));
        }
    }
}
