/*
 * Maps an enum value to true when its name matches the converter parameter, and writes the
 * parameter back only when the target becomes true.
 */
using System;
using System.Windows.Data;

namespace MELSALIO.Orbit.Reporting.UI.Converters
{
    public class EnumToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value.ToString().Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value.Equals(true) ? parameter : Binding.DoNothing;
        }
    }
}
