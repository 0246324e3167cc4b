// Replacement for SD.Tools.Algorithmia's MultiValueDictionary (not served): several values per key, each kept once.
using System.Collections.Generic;

namespace SD.Tools.Algorithmia.GeneralDataStructures
{
    public class MultiValueDictionary<TKey, TValue> : Dictionary<TKey, HashSet<TValue>>
    {
        /// <summary>Adds the value to the key's set, making the set on the first value for that key.</summary>
        public void Add(TKey key, TValue value)
        {
            if (!TryGetValue(key, out var values))
            {
                values = new HashSet<TValue>();
                Add(key, values);
            }

            values.Add(value);
        }

        /// <summary>The key's values; for a missing key an empty set, or null unless returnEmptySetIfNotFound.</summary>
        public HashSet<TValue> GetValues(TKey key, bool returnEmptySetIfNotFound)
        {
            if (TryGetValue(key, out var values))
            {
                return values;
            }

            return returnEmptySetIfNotFound ? new HashSet<TValue>() : null;
        }
    }
}
