/*
 * Keeps a typed reference to SQLitePersistentBlobCache inside a Preserve-marked class whose static
 * constructor always throws.
 */
using System;
using Akavache.Sqlite3;

namespace MELSALIO.Orbit.ArcGisTools
{
    [Preserve]
    public static class LinkerPreserve
    {
        static LinkerPreserve()
        {
            throw new Exception(typeof(SQLitePersistentBlobCache).FullName);
        }
    }


    public class PreserveAttribute : Attribute
    {
    }
}
