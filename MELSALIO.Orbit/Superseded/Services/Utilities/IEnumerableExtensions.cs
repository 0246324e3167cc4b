/*
 * Lazily splits a sequence into consecutive chunks of up to chunksize items, e.g. five items with
 * size 2 give chunks of 2, 2 and 1.
 */
using System.Collections.Generic;
using System.Linq;

namespace MELSALIO.Orbit.Services.Utilities
{
    public static class IEnumerableExtensions
    {
        public static IEnumerable<IEnumerable<T>> Chunk<T>(this IEnumerable<T> source, int chunksize)
        {
            while (source.Any())
            {
                yield return source.Take(chunksize);

                source = source.Skip(chunksize);
            }
        }
    }
}
