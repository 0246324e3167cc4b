/*
 * Maps a Common.Logging LogLevel to a SolidColorBrush for binding, with one fixed colour per
 * level. Values that are not a LogLevel, including null, get the ControlLightColor brush. It only
 * converts one way.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

using Common.Logging;


namespace MELSALIO.Orbit.ArcGisTools.ValueConverters
{
  public class LogLevelToColorConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      var colorMediaValue = SystemColors.ControlLightColor;

      if (value is LogLevel)
      {
        switch ((LogLevel)value)
        {
          // All keeps the default ControlLightColor, the same colour as Trace.
          case LogLevel.All:
            break;
          case LogLevel.Trace:
            colorMediaValue = SystemColors.ControlLightColor;
            break;
          case LogLevel.Debug:
            colorMediaValue = Colors.GhostWhite;
            break;
          case LogLevel.Info:
            colorMediaValue = Colors.YellowGreen;
            break;
          case LogLevel.Warn:
            colorMediaValue = Colors.LightSkyBlue;
            break;
          case LogLevel.Error:
            colorMediaValue = Colors.Orange;
            break;
          case LogLevel.Fatal:
            colorMediaValue = Colors.LightCoral;
            break;
          case LogLevel.Off:
            colorMediaValue = Colors.MediumPurple;
            break;
          default:
            // This case is only reached by an integer cast to LogLevel that matches none of the
            // named levels.
            throw new ArgumentOutOfRangeException();
        }
      }

      // A new brush is created on every call.
      return new SolidColorBrush(colorMediaValue);


    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
