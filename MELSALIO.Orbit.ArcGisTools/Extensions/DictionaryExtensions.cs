namespace MELSALIO.Orbit.ArcGisTools.Extensions
{
    using System.Collections.Generic;

    /// <summary>
    /// Extensions for <see cref="Dictionary{TKey,TValue}"/>.
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Gets the value associated with the specified key; otherwise, the provided default value.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <param name="defaultValue">The default value if the key isn't found.</param>
        /// <returns>The value associated with the key if it's found; otherwise, the default value.</returns>
        public static TValue GetValueOrDefault<TKey, TValue>(
            this Dictionary<TKey, TValue> dictionary,
            TKey key,
            TValue defaultValue)
        {
            var value = defaultValue;
            // A null dictionary returns the default instead of throwing. The reset is needed
            // because TryGetValue overwrites value with default(TValue) when the key is missing.
            if (dictionary != null && !dictionary.TryGetValue(key, out value))
            {
                value = defaultValue;
            }

            return value;
        }

        /// <summary>
        /// Gets the value associated with the specified key; otherwise, the default value for the value type.
        /// For example, null for a reference type or zero for a value type.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TValue">The type of the value.</typeparam>
        /// <param name="dictionary">The dictionary.</param>
        /// <param name="key">The key.</param>
        /// <returns>The value associated with the key if it's found; otherwise, the default value.</returns>
        public static TValue GetValueOrDefault<TKey, TValue>(
            this Dictionary<TKey, TValue> dictionary,
            TKey key)
        {
            // For a missing key this returns null for reference types and zero for numeric types.
            return GetValueOrDefault(dictionary, key, default(TValue));
        }
    }
}
