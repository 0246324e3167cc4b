/*
 * Format provider for composite formatting that renders null as "{null}" and COM objects as
 * "{object}" without calling their ToString. Other values use IFormattable with the given format
 * when available, otherwise plain ToString.
 */
using System;

namespace MELSALIO.Orbit.ArcGisTools.Utilities
{
    class LogFormatter : IFormatProvider, ICustomFormatter
    {
        object IFormatProvider.GetFormat(Type formatType)
        {
            // Composite formatting asks for ICustomFormatter; returning this routes every argument
            // through Format below.
            if (formatType == typeof(ICustomFormatter))
            {
                return this;
            }
            return null;
        }

        string ICustomFormatter.Format(string format, object arg, IFormatProvider formatProvider)
        {
            string s;
            if (arg == null)
            {
                s = "{null}";
            }
            else if (arg.GetType().IsCOMObject)
            {
                s = "{object}";
            }
            else
            {
                var formattable = arg as IFormattable;
                s = (formattable == null) ? arg.ToString() : formattable.ToString(format, formatProvider);
            }
            return s;
        }
    }
}
