// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.Display: colours, symbols, screen display, rubber band) for building and running the add-in off ArcMap.
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Unlike ArcObjects, this enumeration has no esriSLSInsideFrame member.
    /// </summary>
    public enum esriSimpleLineStyle
    {
        esriSLSSolid = 0,
        esriSLSDash = 1,
        esriSLSDot = 2,
        esriSLSDashDot = 3,
        esriSLSDashDotDot = 4,
        esriSLSNull = 5
    }

    public enum esriSimpleFillStyle
    {
        esriSFSSolid = 0,
        esriSFSNull = 1,
        esriSFSHorizontal = 3,
        esriSFSVertical = 4,
        esriSFSForwardDiagonal = 5,
        esriSFSBackwardDiagonal = 6,
        esriSFSCross = 7,
        esriSFSDiagonalCross = 8
    }

    public enum esriSimpleMarkerStyle
    {
        esriSMSCircle = 0,
        esriSMSSquare = 1,
        esriSMSCross = 2,
        esriSMSX = 3,
        esriSMSDiamond = 4
    }

    public enum esriTextHorizontalAlignment
    {
        esriTHALeft = 0,
        esriTHACenter = 1,
        esriTHARight = 2,
        esriTHAFull = 3
    }

    public enum esriTextVerticalAlignment
    {
        esriTVATop = 0,
        esriTVACenter = 1,
        esriTVABaseline = 2,
        esriTVABottom = 3
    }

    public enum esriMaskStyle
    {
        esriMSNone = 0,
        esriMSHalo = 1
    }

    /// <summary>
    /// Only Transparency is declared here, whereas the ArcObjects IColor also carries RGB, CMYK and
    /// UseWindowsDithering.
    /// </summary>
    public interface IColor
    {
        byte Transparency { get; set; }
    }

    public interface IRgbColor : IColor
    {
        int Red { get; set; }
        int Green { get; set; }
        int Blue { get; set; }
    }

    public class RgbColorClass : IRgbColor
    {
        public int Red { get; set; }
        public int Green { get; set; }
        public int Blue { get; set; }
        public byte Transparency { get; set; } = 255;
    }

    public interface ISymbol
    {
    }

    public interface ILineSymbol : ISymbol
    {
        IColor Color { get; set; }
        double Width { get; set; }
    }

    public interface ISimpleLineSymbol : ILineSymbol
    {
        esriSimpleLineStyle Style { get; set; }
    }

    public interface IFillSymbol : ISymbol
    {
        IColor Color { get; set; }
        ILineSymbol Outline { get; set; }
    }

    public interface ISimpleFillSymbol : IFillSymbol
    {
        esriSimpleFillStyle Style { get; set; }
    }

    public interface IMarkerSymbol : ISymbol
    {
        IColor Color { get; set; }
        double Size { get; set; }
        double Angle { get; set; }
        double XOffset { get; set; }
        double YOffset { get; set; }
    }

    /// <summary>Font is the OLE font object the host's OLE helper gives (stdole.IFontDisp in ArcMap).</summary>
    public interface ICharacterMarkerSymbol : IMarkerSymbol
    {
        object Font { get; set; }
        int CharacterIndex { get; set; }
    }

    /// <summary>Picture is the OLE picture object the host's OLE helper gives (stdole.IPictureDisp in ArcMap).</summary>
    public interface IPictureMarkerSymbol : IMarkerSymbol
    {
        object Picture { get; set; }
        IRgbColor BitmapTransparencyColor { get; set; }
    }

    public interface ITextSymbol : ISymbol
    {
        IColor Color { get; set; }
        double Size { get; set; }
        object Font { get; set; }
        double Angle { get; set; }
        bool RightToLeft { get; set; }
        esriTextHorizontalAlignment HorizontalAlignment { get; set; }
        esriTextVerticalAlignment VerticalAlignment { get; set; }
    }

    public interface ISimpleTextSymbol : ITextSymbol
    {
        double XOffset { get; set; }
        double YOffset { get; set; }
    }

    public interface IMask
    {
        double MaskSize { get; set; }
        esriMaskStyle MaskStyle { get; set; }
        IFillSymbol MaskSymbol { get; set; }
    }

    public class SimpleLineSymbolClass : ISimpleLineSymbol
    {
        public IColor Color { get; set; } = new RgbColorClass();
        public double Width { get; set; } = 1.0;
        public esriSimpleLineStyle Style { get; set; }
    }

    public class SimpleFillSymbolClass : ISimpleFillSymbol
    {
        public IColor Color { get; set; } = new RgbColorClass();
        public ILineSymbol Outline { get; set; } = new SimpleLineSymbolClass();
        public esriSimpleFillStyle Style { get; set; }
    }

    public abstract class MarkerSymbolBase : IMarkerSymbol
    {
        public IColor Color { get; set; } = new RgbColorClass();
        public double Size { get; set; } = 8.0;
        public double Angle { get; set; }
        public double XOffset { get; set; }
        public double YOffset { get; set; }
    }

    public class CharacterMarkerSymbolClass : MarkerSymbolBase, ICharacterMarkerSymbol
    {
        public object Font { get; set; }
        public int CharacterIndex { get; set; }
    }

    public class PictureMarkerSymbolClass : MarkerSymbolBase, IPictureMarkerSymbol
    {
        public object Picture { get; set; }
        public IRgbColor BitmapTransparencyColor { get; set; }
    }

    public class TextSymbolClass : ISimpleTextSymbol, IMask
    {
        public IColor Color { get; set; } = new RgbColorClass();
        public double Size { get; set; } = 10.0;
        public object Font { get; set; }
        public double Angle { get; set; }
        public bool RightToLeft { get; set; }
        public esriTextHorizontalAlignment HorizontalAlignment { get; set; }
        public esriTextVerticalAlignment VerticalAlignment { get; set; }
        public double XOffset { get; set; }
        public double YOffset { get; set; }
        public double MaskSize { get; set; }
        public esriMaskStyle MaskStyle { get; set; }
        public IFillSymbol MaskSymbol { get; set; }
    }

    /// <summary>
    /// No members are declared, unlike the ArcObjects IScreenDisplay with its DisplayTransformation
    /// and drawing methods.
    /// </summary>
    public interface IScreenDisplay
    {
    }

    /// <summary>
    /// The map's display. With no screen here, TrackedRectangle stands for the rectangle the user drags on it
    /// (in map coordinates); the host sets it.
    /// </summary>
    public class ScreenDisplayClass : IScreenDisplay
    {
        public IEnvelope TrackedRectangle { get; set; }
    }

    public interface IRubberBand
    {
        IGeometry TrackNew(IScreenDisplay screenDisplay, ISymbol symbol);
    }

    /// <summary>Gives the dragged rectangle as a polygon, or an empty polygon when nothing was dragged.</summary>
    public class RubberRectangularPolygonClass : IRubberBand
    {
        /// <summary>
        /// In ArcObjects this waits while the user drags on the display and draws the band with the
        /// symbol given; here nothing waits for the mouse and the symbol is ignored.
        /// </summary>
        public IGeometry TrackNew(IScreenDisplay screenDisplay, ISymbol symbol)
        {
            var polygon = new PolygonClass();
            var rectangle = (screenDisplay as ScreenDisplayClass)?.TrackedRectangle;
            if (rectangle != null && !rectangle.IsEmpty)
            {
                polygon.SpatialReference = rectangle.SpatialReference;
                polygon.SetRectangle(rectangle);
            }

            return polygon;
        }
    }
}
