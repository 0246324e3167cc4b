namespace MELSALIO.Orbit.ArcGisTools.Extensions
{
    using System;

    internal static class FactoryMethodExtensions
    {
        /// <summary>
        /// Wraps a factory so that every call creates an instance and runs setup on it, falling
        /// back to new T() when the factory or its result is null.
        /// </summary>
        public static Func<T> Setup<T>(this Func<T> factory, Action<T> setup)
            where T : class, new()
        {
            return () =>
            {
                T instance = factory?.Invoke() ?? new T();
                setup(instance);
                return instance;
            };
        }
    }
}
