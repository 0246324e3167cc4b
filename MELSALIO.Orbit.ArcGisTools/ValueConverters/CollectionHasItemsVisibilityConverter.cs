/*
 * Converts a bound value to Visible when it is an IEnumerable that yields at least one item; null,
 * empty or non-enumerable values give Collapsed. It only converts one way.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Data;


namespace MELSALIO.Orbit.ArcGisTools.ValueConverters
{
  public class CollectionHasItemsVisibilityConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var result = Visibility.Collapsed;
      var collection = value as IEnumerable;

      if (collection != null)
      {
        var enumerator  = collection.GetEnumerator();
      
        // A single MoveNext is enough, so the cost does not grow with the collection's size and
        // the check works without a Count.
        if (enumerator.MoveNext()) result = Visibility.Visible;
      }

      return result;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
