/*
 * Converts a value to a target type for callers that know that type only at run time. Null and
 * DBNull map to null. Otherwise the TypeDescriptor converter is used first, and Convert.ChangeType
 * is the fallback.
 */
using System;
using System.ComponentModel;
using MELSALIO.Orbit.Services;

namespace MELSALIO.Orbit.TaskServices
{
    [Obsolete("Use [Microsoft.VisualBasic] Conversion.CTypeDynamic instead, as it provides a much more flexible implementation.")]
    public class SmartTypeConverter
    {
        #region Public Methods

        public object ConvertTo(Type targetType, object value)
        {
            object result;

            if (value == null || value == DBNull.Value)
            {
                result = null;
            }
            else
            {
                // TypeDescriptor converters handle mostly strings; for example, "42" to int goes
                // through Int32Converter and gives 42.
                var converter = TypeDescriptor.GetConverter(targetType);
                if (converter.CanConvertFrom(value.GetType()))
                {
                    result = converter.ConvertFrom(value);
                }
                else
                {
                    // Convert.ChangeType cannot target Nullable<T> directly, so the underlying
                    // type is used. For example, a long 5 for int? fails CanConvertFrom, then
                    // becomes ChangeType(5L, int) and gives a boxed 5.
                    if (targetType.IsNullable())
                    {
                        var nullTargetType = Nullable.GetUnderlyingType(targetType);
                        result = Convert.ChangeType(value, nullTargetType);
                    }
                    else
                    {
                        // ChangeType throws InvalidCastException or FormatException when no
                        // conversion exists, and that exception reaches the caller.
                        result = Convert.ChangeType(value, targetType);
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
