/*
 * Wraps a shared IMemoryCache so each instance reads and writes only its own entries, by prefixing
 * every key with an isolation id. Get and every Set overload go through the same key builders, so
 * string and Guid keys share one namespace per instance.
 */
using System;
using Microsoft.Extensions.Caching.Memory;

namespace MELSALIO.Orbit.Services.Utilities
{
    public class IsolatedCache<T>
    {
        private readonly string _isolationId;
        private readonly IMemoryCache _cache;

        public IsolatedCache(IMemoryCache memoryCache) : this(null, memoryCache)
        {
        }

        /// <summary>
        /// A null, empty or whitespace id gets a fresh 32-hex-digit GUID, so that instance cannot
        /// reach any other instance's entries. Passing the same id to two instances makes them
        /// share entries.
        /// </summary>
        public IsolatedCache(string isolationId, IMemoryCache memoryCache)
        {
            _isolationId = string.IsNullOrWhiteSpace(isolationId) ? Guid.NewGuid().ToString("N") : isolationId;
            _cache = memoryCache;
        }

        public T Get(string key)
        {
            var compositeKey = CreateCompositeKey(key);
            // A missing key yields null from the underlying cache, which for a reference T is
            // returned as null.
            return (T)_cache.Get(compositeKey);
        }

        public T Get(Guid key)
        {
            var compositeKey = CreateCompositeKey(key);
            return (T)_cache.Get(compositeKey);
        }

        public void Set(string key, T value, MemoryCacheEntryOptions policy)
        {
            var compositeKey = CreateCompositeKey(key);
            _cache.Set(compositeKey, value, policy);
        }

        public void Set(Guid key, T value, MemoryCacheEntryOptions policy)
        {
            var compositeKey = CreateCompositeKey(key);
            _cache.Set(compositeKey, value, policy);
        }

        public void Set(string key, T value, TimeSpan slidingExpiration)
        {
            var compositeKey = CreateCompositeKey(key);
            // Sliding expiration evicts the entry once it goes unread for the given span.
            _cache.Set(compositeKey, value, new MemoryCacheEntryOptions
            {
                SlidingExpiration = slidingExpiration
            });
        }

        public void Set(Guid key, T value, TimeSpan slidingExpiration)
        {
            var compositeKey = CreateCompositeKey(key);
            _cache.Set(compositeKey, value, new MemoryCacheEntryOptions
            {
                SlidingExpiration = slidingExpiration
            });
        }

        public void Set(string key, T value, DateTimeOffset absoluteExpiration)
        {
            var compositeKey = CreateCompositeKey(key);
            _cache.Set(compositeKey, value, absoluteExpiration);
        }

        public void Set(Guid key, T value, DateTimeOffset absoluteExpiration)
        {
            var compositeKey = CreateCompositeKey(key);
            _cache.Set(compositeKey, value, absoluteExpiration);
        }

        private string CreateCompositeKey(string key)
        {
            return $"{_isolationId}:{key}";
        }

        private string CreateCompositeKey(Guid key)
        {
            // The "N" format makes a Guid key identical to its hyphen-free string form, so
            // Set(guid) and Get(guid.ToString("N")) hit the same entry.
            return $"{_isolationId}:{key:N}";
        }
    }
}
