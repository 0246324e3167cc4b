/*
 * Draws a loading overlay on the adorned element: a black rectangle at 60% opacity fills the
 * adorner's desired size, and white "Loading..." text is centred on it.
 */
using MELSALIO.Orbit.ArcGisTools.Annotations;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace MELSALIO.Orbit.ArcGisTools.Adorners
{
    public class LoadingAdorner : Adorner
    {
        public LoadingAdorner([NotNull] UIElement adornedElement)
            : base(adornedElement)
        {
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            var background = new SolidColorBrush(Colors.Black) { Opacity = 0.6 };
            drawingContext.DrawRectangle(background, null, new Rect(new Point(0.0, 0.0), DesiredSize));

            var loadingString = new FormattedText("Loading...", System.Globalization.CultureInfo.CurrentUICulture,
                                                  FlowDirection.LeftToRight, new Typeface("Segoe UI Light"), 20, Brushes.White);

            // Centring example: a 400×200 area and text 80 wide and 27 tall give x = 200 − 40 =
            // 160 and y = 100 − 13.5 = 86.5.
            var x = DesiredSize.Width / 2 - loadingString.Width / 2;
            var y = DesiredSize.Height / 2 - loadingString.Height / 2;
            drawingContext.DrawText(loadingString, new Point(x, y));
            base.OnRender(drawingContext);
        }
    }
}
