/*
 * Groups a sequence into a multi-value dictionary. The key selector is called once per item, and
 * each item is added under its key, so items that share a key are all kept under it.
 */
namespace MELSALIO.Orbit.ArcGisTools.Extensions
{
    using SD.Tools.Algorithmia.GeneralDataStructures;
    using System;
    using System.Collections.Generic;

    internal static class EnumerableExtensions
    {
        public static MultiValueDictionary<TKey, TSource> ToMultiDictionary<TKey, TSource>(
            this IEnumerable<TSource> collection,
            Func<TSource, TKey> keySelector)
        {
            var multiDictionary = new MultiValueDictionary<TKey, TSource>();
            foreach (var item in collection)
            {
                var key = keySelector(item);
                multiDictionary.Add(key, item);
            }

            return multiDictionary;
        }
    }
}
