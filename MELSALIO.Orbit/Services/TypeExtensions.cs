/*
 * Reflection helpers that report whether a type is Nullable<> and produce a type's default
 * instance.
 */
using System;
using System.Reflection;

namespace MELSALIO.Orbit.Services
{
    public static class TypeExtensions
    {
        public static bool IsNullable(this Type type)
        {
            return type.GetTypeInfo().IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        public static object GetDefaultValue(this Type type)
        {
            if (!type.GetTypeInfo().IsValueType)
                return null;

            // Zero-initialised value; for Nullable<> types this is null.
            return Activator.CreateInstance(type);
        }
    }
}
