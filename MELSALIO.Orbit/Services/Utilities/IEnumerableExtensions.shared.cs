/*
 * Splits a sequence lazily into consecutive chunks of chunksize items.
 */
using System.Collections.Generic;
using System.Linq;

namespace MELSALIO.Orbit.Services.Utilities
{
	public static class IEnumerableExtensions
	{
		public static IEnumerable<IEnumerable<T>> Chunk<T>(this IEnumerable<T> source, int chunksize)
		{
			// Each pass re-enumerates source through a growing Skip chain; for example, 5 items
			// with a chunksize of 2 yield chunks of 2, 2 and 1.
			while (source.Any())
			{
				yield return source.Take(chunksize);
				source = source.Skip(chunksize);
			}
		}
	}
}
