// Replacement of Akavache (not served): objects stored in a blob cache as JSON.
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Akavache
{
    public static class JsonSerializationMixin
    {
        public static IObservable<Unit> InsertObject<T>(this ISecureBlobCache blobCache, string key, T value)
        {
            return blobCache.Insert(key, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)));
        }

        /// <summary>
        /// The object under <paramref name="key"/>; when there is none, the one
        /// <paramref name="fetchFunc"/> makes, which is stored before it is returned.
        /// </summary>
        public static IObservable<T> GetOrCreateObject<T>(this ISecureBlobCache blobCache, string key, Func<T> fetchFunc)
        {
            return blobCache.Get(key)
                .Select(data => JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(data)))
                .Catch<T, KeyNotFoundException>(_ =>
                {
                    var value = fetchFunc();
                    return blobCache.InsertObject(key, value).Select(__ => value);
                });
        }
    }
}
