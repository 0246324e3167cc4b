/*
 * Defines the fixed value sets used to describe symbols: text alignment, marker angle alignment,
 * fill, line and marker styles, font style, weight and decoration, and symbol kind. Each member
 * carries an EnumMember value, so a serializer that honors that attribute writes and reads the
 * given string rather than the member name. The integer values only fix order and the default; the
 * string is what travels.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols
{
    public enum HorizontalTextAlignment
    {
        [EnumMember(Value = "left")]
        Left = 0,

        [EnumMember(Value = "center")]
        Center = 1,
        
        [EnumMember(Value = "right")]
        Right = 2,
        
        [EnumMember(Value = "justify")]
        Justify = 3
    }
    public enum MarkerAngleAlignment
    {
        [EnumMember(Value = "screen")]
        Screen = 0,
        
        [EnumMember(Value = "map")]
        Map = 1
    }
    /// <summary>
    /// Members follow the alphabetical order of their strings, so an unset field holds
    /// BackwardDiagonal, not Solid; set the style explicitly.
    /// </summary>
    public enum SimpleFillStyle
    {
        [EnumMember(Value = "esriSFSBackwardDiagonal")]
        BackwardDiagonal = 0,

        [EnumMember(Value = "esriSFSCross")]
        Cross = 1,
        
        [EnumMember(Value = "esriSFSDiagonalCross")]
        DiagonalCross = 2,
        
        [EnumMember(Value = "esriSFSForwardDiagonal")]
        ForwardDiagonal = 3,

        [EnumMember(Value = "esriSFSHorizontal")]
        Horizontal = 4,
        
        /// <summary>
        /// Null is an ordinary member with its own string, distinct from a field left at its zero
        /// default.
        /// </summary>
        [EnumMember(Value = "esriSFSNull")]
        Null = 5,
        
        [EnumMember(Value = "esriSFSSolid")]
        Solid = 6,
        
        [EnumMember(Value = "esriSFSVertical")]
        Vertical = 7
    }
    /// <summary>
    /// As with fills, zero is Dash, so a line whose style is never set serializes as dashed rather
    /// than Solid.
    /// </summary>
    public enum SimpleLineStyle
    {
        [EnumMember(Value = "esriSLSDash")]
        Dash = 0,

        [EnumMember(Value = "esriSLSDashDot")]
        DashDot = 1,
        
        [EnumMember(Value = "esriSLSDashDotDot")]
        DashDotDot = 2,
        
        [EnumMember(Value = "esriSLSDot")]
        Dot = 3,
        
        [EnumMember(Value = "esriSLSNull")]
        Null = 4,
        
        [EnumMember(Value = "esriSLSSolid")]
        Solid = 5
    }
    /// <summary>
    /// Zero here is Circle, which an unset marker style falls back to.
    /// </summary>
    public enum SimpleMarkerStyle
    {
        [EnumMember(Value = "esriSMSCircle")]
        Circle = 0,

        [EnumMember(Value = "esriSMSCross")]
        Cross = 1,
        
        [EnumMember(Value = "esriSMSDiamond")]
        Diamond = 2,
        
        [EnumMember(Value = "esriSMSSquare")]
        Square = 3,
        
        [EnumMember(Value = "esriSMSX")]
        X = 4,
        
        [EnumMember(Value = "esriSMSTriangle")]
        Triangle = 5
    }
    /// <summary>
    /// The default zero is Italic, so give the style explicitly when building a font.
    /// </summary>
    public enum SymbolFontStyle
    {
        [EnumMember(Value = "italic")]
        Italic = 0,

        [EnumMember(Value = "normal")]
        Normal = 1,

        [EnumMember(Value = "oblique")]
        Oblique = 2
    }
    /// <summary>
    /// Zero is Bold, so a weight left unset serializes as bold rather than normal.
    /// </summary>
    public enum SymbolFontWeight
    {
        [EnumMember(Value = "bold")]
        Bold = 0,

        [EnumMember(Value = "bolder")]
        Bolder = 1,

        [EnumMember(Value = "lighter")]
        Lighter = 2,

        [EnumMember(Value = "normal")]
        Normal = 3
    }
    /// <summary>
    /// Zero is LineThrough, not None, so an unset decoration serializes as line-through.
    /// </summary>
    public enum SymbolFontDecoration
    {
        [EnumMember(Value = "line-through")]
        LineThrough = 0,

        [EnumMember(Value = "underline")]
        Underline = 1,

        [EnumMember(Value = "none")]
        None = 2
    }
    /// <summary>
    /// Each string is the prefix shared by the matching style strings, so SimpleFillSymbol pairs
    /// with SimpleFillStyle values that begin the same way.
    /// </summary>
    public enum SymbolType
    {
        [EnumMember(Value = "esriSMS")]
        SimpleMarkerSymbol = 0,

        [EnumMember(Value = "esriSLS")]
        SimpleLineSymbol = 1,
        
        [EnumMember(Value = "esriSFS")]
        SimpleFillSymbol = 2,
        
        [EnumMember(Value = "esriPMS")]
        PictureMarkerSymbol = 3,
        
        [EnumMember(Value = "esriPFS")]
        PictureFillSymbol = 4,
        
        [EnumMember(Value = "esriTS")]
        TextSymbol = 5,
        
        [EnumMember(Value = "esriCS")]
        CompositeSymbol = 6
    }
    /// <summary>
    /// Zero is Bottom, the default for an unset vertical alignment.
    /// </summary>
    public enum VerticalTextAlignment
    {
        [EnumMember(Value = "bottom")]
        Bottom = 0,

        [EnumMember(Value = "middle")]
        Middle = 1,
        
        [EnumMember(Value = "top")]
        Top = 2,
        
        [EnumMember(Value = "baseline")]
        Baseline = 3
    }
}
