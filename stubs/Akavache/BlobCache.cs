// Replacement of Akavache (not served): the application's secure blob cache, kept under the user's local application data.
using System;
using System.IO;
using Akavache.Sqlite3;

namespace Akavache
{
    public static class BlobCache
    {
        private static ISecureBlobCache _secure;

        /// <summary>
        /// Names the folder the caches are kept in; set it before the first use of a cache.
        /// </summary>
        public static string ApplicationName { get; set; }

        /// <summary>
        /// The encrypted cache for secrets, created on first use.
        /// </summary>
        public static ISecureBlobCache Secure
        {
            get
            {
                if (_secure == null)
                {
                    var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ApplicationName, "SecretCache");
                    _secure = new SQLitePersistentBlobCache(Path.Combine(folder, "secret.db"));
                }

                return _secure;
            }
        }
    }
}
