using System;
using Akavache.Sqlite3;
using MELSALIO.Geospatial.Desktop.Auth;

namespace MELSALIO.Orbit.UserAgent
{
    /// <summary>
    /// Marked so the linker keeps this class, and with it the typeof reference that keeps
    /// SQLitePersistentBlobCache's assembly in the build.
    /// </summary>
    [Preserve]
    public static class LinkerPreserve
    {
        static LinkerPreserve()
        {
            // note that this will never be executed. We can't rely on code analysis here, so we need to have compiler
            // generate different code. this will guarantee that the compiler won't optimize away references.
            throw new Exception(typeof (SQLitePersistentBlobCache).FullName);
        }
    }

    // Indicates that the marked type, property or method should not be removed / modified by the 
    // Xamarin linker
    public class PreserveAttribute : Attribute
    {
        public PreserveAttribute()
        {
        }
    }
}
