using System.Collections.Generic;

namespace ProbingPath
{
    internal static class ListExtensions
    {
        /// <summary>
        /// The item at the index, or the default when the list holds none there.
        /// </summary>
        public static T SafeGet<T>(this IList<T> list, int index)
        {
            return list != null && index >= 0 && index < list.Count ? list[index] : default(T);
        }
    }
}
