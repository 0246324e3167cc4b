/*
 * Turns a redline resource, made of graphics that each carry symbol JSON and geometry JSON, into
 * ArcObjects graphic elements for a map. The public method expands composite graphics and
 * deserializes each symbol through the Esri JSON converters. It turns the geometry JSON into an
 * ArcObjects geometry, projects it into the map's spatial reference, and dispatches on the symbol
 * type to a builder that creates the matching element. Builders get their ArcObjects symbols from
 * mapping helpers for style, color, font, picture and angle. A graphic that fails is logged and
 * skipped, and the others still render. The static helpers share no state; an instance holds only
 * the expander.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Text;
using System.Windows.Media;
using System.Xml.Serialization;
using EnsureThat;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;
using MELSALIO.Orbit.TaskServices;
using Color = MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols.Color;
using TextSymbol = MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols.TextSymbol;
using SimpleFillSymbol = MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols.SimpleFillSymbol;
using SimpleLineSymbol = MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols.SimpleLineSymbol;
using SimpleMarkerSymbol = MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols.SimpleMarkerSymbol;
using PictureMarkerSymbol = MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols.PictureMarkerSymbol;

namespace MELSALIO.Orbit.ArcGisTools.TaskEditor
{
    /// <summary>
    /// Converter used per map; the only instance state is the composite graphic expander.
    /// </summary>
    class ArcObjectsRedlineTypeConverter
    {
        /// <summary>
        /// Static logger shared by all instances, written to only when a single redline graphic
        /// fails to render.
        /// </summary>
        private static readonly Common.Logging.ILog Log = Common.Logging.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Flattens composite graphics into individual redline graphics before any symbol or
        /// geometry is converted.
        /// </summary>
        private readonly CompositeGraphicExpander _expander = new CompositeGraphicExpander();

        /// <summary>
        /// Lazy iterator: the null check, the map reads and all conversion run only when
        /// enumeration starts, not at the call. A null map throws a NullReferenceException then,
        /// outside the per-graphic try. Yields the elements of every graphic that converts, in
        /// expanded order.
        /// </summary>
        public IEnumerable<IElement> ToArcObjectsGraphicElements(RedlineResource redline, IMap map)
        {
            Ensure.That(redline, "redline").IsNotNull();
            var spatialReference = map.SpatialReference;
            var referenceScale = map.ReferenceScale;
            // The two Esri converters let the polymorphic symbol JSON become the matching Symbol
            // subclass such as TextSymbol or SimpleFillSymbol. Formatting matters only when these
            // settings are used to write JSON.
            var jsonSettings = new JsonSerializerSettings
                               {
                                   FloatParseHandling = FloatParseHandling.Double,
                                   Formatting = Formatting.Indented,
                                   Converters = new JsonConverter[]
                                                {
                                                    new EsriSymbolConverter(),
                                                    new EsriColorConverter()
                                                }
                               };
            // Built once and reused for every graphic in the loop.
            var serializer = JsonSerializer.CreateDefault(jsonSettings);

            var i = -1;
            // ToEnumerable blocks on the expander's observable, and ToList gathers every expanded
            // graphic before the first one is converted. An error raised during expansion surfaces
            // here and is not caught by the per-graphic handler below.
            foreach (var redlineGraphic in _expander.Expand(redline.Graphics).ToEnumerable().ToList())
            {
                // Reset on each pass, so a graphic that throws yields nothing rather than the
                // elements of the graphic before it.
                var elements = Enumerable.Empty<IElement>();
                try
                {
                    i++;
                    // Any deserialization failure, such as an unknown symbol type, is caught below
                    // and only that graphic is dropped.
                    var symbol = redlineGraphic.Symbol.ToObject<Symbol>(serializer);
                    var geometryJson = redlineGraphic.Geometry;
                    elements = geometryJson == null
                                   ? ToArcObjectsGraphicElements(symbol, null, spatialReference, referenceScale)
                                   : ToArcObjectsGraphicElements(symbol, geometryJson, spatialReference, referenceScale);
                }
                catch (Exception e)
                {
                    // Identifies the failed graphic by its three Orbit attributes; the exception
                    // goes to the logger so its stack trace is kept.
                    var message = string.Format("Failed to render redline graphic id:{0} type:{1} subtype:{2}",
                                                redlineGraphic.Attributes["Orbit_GraphicID"],
                                                redlineGraphic.Attributes["Orbit_GraphicType"],
                                                redlineGraphic.Attributes["Orbit_GraphicSubtype"]);
                    Log.Error(message, e);
                }
                // Yielding sits outside the try because C# does not allow yield return inside a
                // try block that has a catch clause.
                foreach (var element in elements)
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Writes the exception text to a zero-padded per-graphic file in the folder, e.g. i = 7
        /// gives redline-007-error.txt.
        /// </summary>
        private static void WriteErrorToFile(string outputFolder, int i, Exception e)
        {
            File.WriteAllText(Path.Combine(outputFolder, string.Format("redline-{0:d3}-error.txt", i)), e.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Serializes a single graphic with the given settings to redline-NNN.json, using the same
        /// three-digit numbering as the error file.
        /// </summary>
        private static void WriteSymbolToFile(RedlineGraphic redlineGraphic, JsonSerializerSettings jsonSettings, string outputFolder, int i)
        {
            var text = JsonConvert.SerializeObject(redlineGraphic, jsonSettings);
            File.WriteAllText(Path.Combine(outputFolder, string.Format("redline-{0:d3}.json", i)), text, Encoding.UTF8);
        }

        /// <summary>
        /// Creates a folder under Desktop\redlines named from the current local time followed by
        /// the redline ID. The time comes first even though it is format argument 1. Writes the
        /// whole redline as indented JSON to redline.json and returns the folder path so
        /// per-graphic files can be written beside it.
        /// </summary>
        private static string WriteRedlineToFile(RedlineResource redline, JsonSerializerSettings jsonSettings)
        {
            var outputFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                                            "redlines",
                                            string.Format("{1:yyyy-MMdd-HHmmss}-{0:N}", redline.ID, DateTime.Now));

            if (!Directory.Exists(outputFolder))
            {
                Directory.CreateDirectory(outputFolder);
            }

            var redlinePath = Path.Combine(outputFolder, "redline.json");
            var text = JsonConvert.SerializeObject(redline, Formatting.Indented, jsonSettings);
            File.WriteAllText(redlinePath, text);

            return outputFolder;
        }

        /// <summary>
        /// Converts the geometry, then builds elements according to the symbol's runtime type. A
        /// symbol that matches none of the five checked types yields an empty collection rather
        /// than an error.
        /// </summary>
        private static IEnumerable<IElement> ToArcObjectsGraphicElements(
            Symbol symbol,
            JObject geometryJson,
            ISpatialReference spatialReference,
            double referenceScale)
        {
            var geometry = ToArcObjectsGeometry(geometryJson);
            if (spatialReference != null)
            {
                // Project changes the geometry in place, so it must run before any element
                // receives the geometry; otherwise elements would keep the source coordinates.
                geometry.Project(spatialReference);
            }

            var elements = new ElementCollection();
            if (symbol is TextSymbol)
            {
                ToArcObjectsTextGraphicElements(elements, (TextSymbol)symbol, geometry, referenceScale);
            }
            else if (symbol is SimpleFillSymbol)
            {
                ToArcObjectsPolygonElements(elements, (SimpleFillSymbol)symbol, geometry);
            }
            else if (symbol is SimpleMarkerSymbol)
            {
                ToArcObjectsSimpleMarkerElements(elements, (SimpleMarkerSymbol)symbol, geometry);
            }
            else if (symbol is PictureMarkerSymbol)
            {
                ToArcObjectsPictureMarkerElements(elements, (PictureMarkerSymbol)symbol, geometry);
            }
            else if (symbol is SimpleLineSymbol)
            {
                ToArcObjectsSimpleLineElements(elements, (SimpleLineSymbol)symbol, geometry);
            }

            return elements;
        }

        /// <summary>
        /// Polygons and envelopes are first turned into polylines, so a line symbol strokes their
        /// boundary. Any other geometry is set on the element as it is.
        /// </summary>
        private static void ToArcObjectsSimpleLineElements(ElementCollection elements, SimpleLineSymbol symbol, IGeometry geometry)
        {
            ILineElement element = new LineElement();
            element.Symbol = ToArcObjectsSimpleLineSymbol(symbol);

            switch (geometry.GeometryType)
            {
                case esriGeometryType.esriGeometryPolygon:
                    element.SetGeometry(((IPolygon)geometry).ToPolyline());
                    break;
                case esriGeometryType.esriGeometryEnvelope:
                    element.SetGeometry(((IEnvelope)geometry).ToPolyline());
                    break;
                default:
                    element.SetGeometry(geometry);
                    break;
            }

            elements.Add(element);
        }

        /// <summary>
        /// One marker element holding the picture symbol, placed on the geometry as it is.
        /// </summary>
        private static void ToArcObjectsPictureMarkerElements(ElementCollection elements, PictureMarkerSymbol symbol, IGeometry geometry)
        {
            IMarkerElement element = new MarkerElement();
            element.Symbol = ToArcObjectsPictureMarkerSymbol(symbol);
            element.SetGeometry(geometry);
            elements.Add(element);
        }

        /// <summary>
        /// For polylines and polygons, one marker is placed on each vertex. Any other geometry, a
        /// point or a multipoint included, goes onto a single element.
        /// </summary>
        private static void ToArcObjectsSimpleMarkerElements(ElementCollection elements, SimpleMarkerSymbol symbol, IGeometry geometry)
        {
            IMarkerElement element = new MarkerElement();
            element.Symbol = ToArcObjectsSimpleMarkerSymbol(symbol);

            switch (geometry.GeometryType)
            {
                case esriGeometryType.esriGeometryPolyline:
                case esriGeometryType.esriGeometryPolygon:
                    var points = ((IPointCollection)geometry).AsPoints();
                    foreach (var point in points)
                    {
                        // Each vertex needs its own element. Cloning the configured element copies
                        // its symbol, so every clone can hold a different point without sharing
                        // geometry.
                        var pointElement = (IMarkerElement)((IClone)element).Clone();
                        pointElement.SetGeometry(point);
                        elements.Add(pointElement);
                    }
                    break;
                default:
                    element.SetGeometry(geometry);
                    elements.Add(element);
                    break;
            }
        }

        /// <summary>
        /// A polygon element cannot take an envelope, so envelopes are converted to polygons first.
        /// </summary>
        private static void ToArcObjectsPolygonElements(ElementCollection elements, SimpleFillSymbol symbol, IGeometry geometry)
        {
            ESRI.ArcGIS.Carto.IFillShapeElement element = new PolygonElement();
            element.Symbol = ToArcObjectsSimpleFillSymbol(symbol);

            var geometryType = geometry.GeometryType;
            switch (geometryType)
            {
                case esriGeometryType.esriGeometryEnvelope:
                    element.SetGeometry(((IEnvelope)geometry).ToPolygon());
                    break;
                default:
                    element.SetGeometry(geometry);
                    break;
            }

            elements.Add(element);
        }

        /// <summary>
        /// The text comes from the symbol itself, and the ArcObjects symbol is scaled to the map's
        /// reference scale.
        /// </summary>
        private static void ToArcObjectsTextGraphicElements(
            ElementCollection elements,
            TextSymbol symbol,
            IGeometry geometry,
            double referenceScale)
        {
            ESRI.ArcGIS.Carto.ITextElement element = new ESRI.ArcGIS.Carto.TextElementClass();
            element.Text = symbol.Text;
            element.Symbol = ToArcObjectsTextSymbol(symbol, referenceScale);
            element.SetGeometry(geometry);
            elements.Add(element);
        }

        /// <summary>
        /// Flips the rotation direction between the runtime symbol and ArcObjects, e.g. 30 becomes
        /// -30. Only character marker angles pass through here.
        /// </summary>
        private static double ToArcObjectsAngle(double runtimeAngle)
        {
            return -runtimeAngle;
        }

        /// <summary>
        /// Transparency is reduced to two values: an alpha below 127 gives 0 and any other alpha
        /// gives 255. For example, alpha 100 gives 0 and alpha 200 gives 255. Named arguments keep
        /// the red, blue, green parameter order from mixing channels.
        /// </summary>
        private static IRgbColor ToArcObjectsColor(byte red, byte blue, byte green, byte alpha)
        {
            var result = new RgbColorClass { Red = red, Blue = blue, Green = green, Transparency = alpha };
            result.Transparency = result.Transparency < 127 ? (byte)0 : (byte)255;
            return result;
        }

        /// <summary>
        /// A missing color falls back to black with alpha 255, which the overload above turns into
        /// transparency 255.
        /// </summary>
        private static IRgbColor ToArcObjectsColor(Color color)
        {
            if (color == null)
            {
                return ToArcObjectsColor(
                    red: 0,
                    blue: 0,
                    green: 0,
                    alpha: 255);
            }
            return ToArcObjectsColor(
                red: color.Red,
                blue: color.Blue,
                green: color.Green,
                alpha: color.Alpha);
        }

        /// <summary>
        /// Adapts a WPF color, used for the white text halo, through the same two-value
        /// transparency rule.
        /// </summary>
        private static IRgbColor ToArcObjectsColor(System.Windows.Media.Color color)
        {
            return ToArcObjectsColor(
                red: color.R,
                blue: color.B,
                green: color.G,
                alpha: color.A);
        }

        /// <summary>
        /// Maps each defined line style one to one. An undefined value throws, and during rendering
        /// that is caught by the per-graphic handler so only that graphic is lost.
        /// </summary>
        private static esriSimpleLineStyle ToArcObjectsLineStyle(SimpleLineStyle style)
        {
            switch (style)
            {
                case SimpleLineStyle.Dash:
                    return esriSimpleLineStyle.esriSLSDash;
                case SimpleLineStyle.DashDot:
                    return esriSimpleLineStyle.esriSLSDashDot;
                case SimpleLineStyle.DashDotDot:
                    return esriSimpleLineStyle.esriSLSDashDotDot;
                case SimpleLineStyle.Dot:
                    return esriSimpleLineStyle.esriSLSDot;
                case SimpleLineStyle.Null:
                    return esriSimpleLineStyle.esriSLSNull;
                case SimpleLineStyle.Solid:
                    return esriSimpleLineStyle.esriSLSSolid;
                default:
                    throw new InvalidEnumArgumentException("style", (int)style, typeof(SimpleLineStyle));
            }
        }

        /// <summary>
        /// One-to-one fill style mapping; any value outside the eight listed cases throws.
        /// </summary>
        private static esriSimpleFillStyle ToArcObjectsFillStyle(SimpleFillStyle style)
        {
            switch (style)
            {
                case SimpleFillStyle.BackwardDiagonal:
                    return esriSimpleFillStyle.esriSFSBackwardDiagonal;
                case SimpleFillStyle.Cross:
                    return esriSimpleFillStyle.esriSFSCross;
                case SimpleFillStyle.DiagonalCross:
                    return esriSimpleFillStyle.esriSFSDiagonalCross;
                case SimpleFillStyle.ForwardDiagonal:
                    return esriSimpleFillStyle.esriSFSForwardDiagonal;
                case SimpleFillStyle.Horizontal:
                    return esriSimpleFillStyle.esriSFSHorizontal;
                case SimpleFillStyle.Null:
                    return esriSimpleFillStyle.esriSFSNull;
                case SimpleFillStyle.Solid:
                    return esriSimpleFillStyle.esriSFSSolid;
                case SimpleFillStyle.Vertical:
                    return esriSimpleFillStyle.esriSFSVertical;
                default:
                    throw new InvalidEnumArgumentException("style", (int)style, typeof(SimpleFillStyle));
            }
        }

        /// <summary>
        /// Several runtime styles collapse onto one ArcObjects style: Cross and X both give the X
        /// marker, and Diamond and Triangle both give the diamond.
        /// </summary>
        private static esriSimpleMarkerStyle ToArcObjectsMarkerStyle(SimpleMarkerStyle style)
        {
            switch (style)
            {
                case SimpleMarkerStyle.Circle:
                    return esriSimpleMarkerStyle.esriSMSCircle;
                case SimpleMarkerStyle.Cross:
                case SimpleMarkerStyle.X:
                    return esriSimpleMarkerStyle.esriSMSX;
                case SimpleMarkerStyle.Diamond:
                case SimpleMarkerStyle.Triangle:
                    return esriSimpleMarkerStyle.esriSMSDiamond;
                case SimpleMarkerStyle.Square:
                    return esriSimpleMarkerStyle.esriSMSSquare;
                default:
                    throw new InvalidEnumArgumentException("style", (int)style, typeof(SimpleMarkerStyle));
            }
        }

        /// <summary>
        /// Middle maps to the ArcObjects center alignment; the other three names match directly.
        /// </summary>
        private static esriTextVerticalAlignment ToArcObjectsTextVerticalAlignment(VerticalTextAlignment textAlignment)
        {
            switch (textAlignment)
            {
                case VerticalTextAlignment.Baseline:
                    return esriTextVerticalAlignment.esriTVABaseline;
                case VerticalTextAlignment.Bottom:
                    return esriTextVerticalAlignment.esriTVABottom;
                case VerticalTextAlignment.Middle:
                    return esriTextVerticalAlignment.esriTVACenter;
                case VerticalTextAlignment.Top:
                    return esriTextVerticalAlignment.esriTVATop;
                default:
                    throw new InvalidEnumArgumentException("textAlignment", (int)textAlignment, typeof(VerticalTextAlignment));
            }
        }

        /// <summary>
        /// Justify maps to the ArcObjects full alignment; the other three names match directly.
        /// </summary>
        private static esriTextHorizontalAlignment ToArcObjectsTextHorizontalAlignment(HorizontalTextAlignment textAlignment)
        {
            switch (textAlignment)
            {
                case HorizontalTextAlignment.Center:
                    return esriTextHorizontalAlignment.esriTHACenter;
                case HorizontalTextAlignment.Left:
                    return esriTextHorizontalAlignment.esriTHALeft;
                case HorizontalTextAlignment.Right:
                    return esriTextHorizontalAlignment.esriTHARight;
                case HorizontalTextAlignment.Justify:
                    return esriTextHorizontalAlignment.esriTHAFull;
                default:
                    throw new InvalidEnumArgumentException("textAlignment", (int)textAlignment, typeof(HorizontalTextAlignment));
            }
        }

        /// <summary>
        /// Color, style and width are copied directly; the width is used without any
        /// reference-scale adjustment.
        /// </summary>
        private static ISimpleLineSymbol ToArcObjectsSimpleLineSymbol(SimpleLineSymbol symbol)
        {
            var result = new SimpleLineSymbolClass();
            result.Color = ToArcObjectsColor(symbol.Color);
            result.Style = ToArcObjectsLineStyle(symbol.Style);
            result.Width = symbol.Width;
            return result;
        }

        /// <summary>
        /// Unlike character markers, the picture angle is used as given without negation. White is
        /// set as the bitmap transparency color, so white pixels in the image are treated as
        /// transparent.
        /// </summary>
        private static IPictureMarkerSymbol ToArcObjectsPictureMarkerSymbol(PictureMarkerSymbol runtimeSymbol)
        {
            var symbol = new PictureMarkerSymbolClass();
            symbol.Picture = ToArcObjectsPicture(runtimeSymbol);
            symbol.Angle = runtimeSymbol.Angle;
            symbol.BitmapTransparencyColor = ToArcObjectsColor(
                red: 255,
                blue: 255,
                green: 255,
                alpha: 255);
            symbol.XOffset = runtimeSymbol.XOffset;
            symbol.YOffset = runtimeSymbol.YOffset;

            return symbol;
        }


        /// <summary>
        /// Simple markers are drawn as font character markers rather than ArcObjects simple marker
        /// symbols.
        /// </summary>
        private static IMarkerSymbol ToArcObjectsSimpleMarkerSymbol(SimpleMarkerSymbol symbol)
        {
            return ToArcObjectsCharacterMarkerSymbol(symbol);
        }

        /// <summary>
        /// Size, color and angle come from the runtime symbol. The glyph is chosen by a fixed
        /// character index for each of the six supported styles.
        /// </summary>
        private static ICharacterMarkerSymbol ToArcObjectsCharacterMarkerSymbol(SimpleMarkerSymbol symbol)
        {
            var result = new CharacterMarkerSymbolClass();
            result.Color = ToArcObjectsColor(symbol.Color);
            result.Angle = ToArcObjectsAngle(symbol.Angle);
            result.Size = symbol.Size;
            // The font em size matches the marker size in points, so the glyph scales with Size.
            // The OLE font is a copy, so the .NET font is disposed once converted.
            using (var font = new System.Drawing.Font(
                familyName: "ESRI Default Marker",
                emSize: (float)symbol.Size,
                style: System.Drawing.FontStyle.Regular,
                unit: System.Drawing.GraphicsUnit.Point))
            {
                result.Font = ESRI.ArcGIS.ADF.COMSupport.OLE.GetIFontDispFromFont(font) as stdole.IFontDisp;
            }

            // http://help.arcgis.com/en/sdk/10.0/builds/NET/Content/d80jl848%28v%3dvs.100%29.htm
            var symbolIndex =
                symbol.Style == SimpleMarkerStyle.Circle ? 33 :
                symbol.Style == SimpleMarkerStyle.Cross ? 69 :
                symbol.Style == SimpleMarkerStyle.Diamond ? 88 :
                symbol.Style == SimpleMarkerStyle.Square ? 34 :
                symbol.Style == SimpleMarkerStyle.X ? 68 :
                symbol.Style == SimpleMarkerStyle.Triangle ? 184 :
                default(int?);
            // The index is null only for a style outside the six listed, and that style is
            // rejected the same way as in the enum mappers.
            if (symbolIndex == null)
            {
                throw new InvalidEnumArgumentException(
                    argumentName: "style",
                    invalidValue: (int)symbol.Style,
                    enumClass: typeof(SimpleMarkerStyle));
            }
            result.CharacterIndex = symbolIndex.Value;

            return result;
        }

        /// <summary>
        /// The outline is set only when the runtime symbol has one. Otherwise the fill symbol keeps
        /// its own default outline.
        /// </summary>
        private static ISimpleFillSymbol ToArcObjectsSimpleFillSymbol(SimpleFillSymbol symbol)
        {
            var result = new SimpleFillSymbolClass();
            result.Color = ToArcObjectsColor(symbol.Color);
            if (symbol.Outline != null)
            {
                var outline = new SimpleLineSymbolClass();
                outline.Color = ToArcObjectsColor(symbol.Outline.Color);
                outline.Style = ToArcObjectsLineStyle(symbol.Outline.Style);
                outline.Width = symbol.Outline.Width;
                result.Outline = outline;
            }
            result.Style = ToArcObjectsFillStyle(symbol.Style);
            return result;
        }

        /// <summary>
        /// Copies color, font, alignments, angle, direction and offsets, adds a halo, then rescales
        /// the size. Offsets are set through the simple text interface because that is where those
        /// properties are exposed.
        /// </summary>
        private static ITextSymbol ToArcObjectsTextSymbol(TextSymbol symbol, double referenceScale)
        {
            var result = new TextSymbolClass();
            result.Color = ToArcObjectsColor(symbol.Color);
            result.Size = symbol.Font.Size;
            result.Font = ToArcObjectsFont(symbol.Font);
            result.HorizontalAlignment = ToArcObjectsTextHorizontalAlignment(symbol.HorizontalAlignment);
            result.VerticalAlignment = ToArcObjectsTextVerticalAlignment(symbol.VerticalAlignment);
            result.Angle = symbol.Angle;
            result.RightToLeft = symbol.RightToLeft;
            ((ISimpleTextSymbol)result).XOffset = symbol.XOffset;
            ((ISimpleTextSymbol)result).YOffset = symbol.YOffset;
            // Every text symbol gets a 2-unit halo filled solid white with a 1-wide white outline,
            // so it stays readable over other graphics.
            var mask = (IMask)result;
            mask.MaskSize = 2;
            mask.MaskStyle = esriMaskStyle.esriMSHalo;
            mask.MaskSymbol = new SimpleFillSymbolClass() { Color = ToArcObjectsColor(Colors.White), Style = esriSimpleFillStyle.esriSFSSolid, Outline = new SimpleLineSymbolClass() { Color = ToArcObjectsColor(Colors.White), Style = esriSimpleLineStyle.esriSLSSolid, Width = 1 } };
            // Runs last because it reads the Size set from the font size earlier in this method
            // and overwrites it with the scaled value.
            result.Size = AdjustToLocalReferenceScale(result.Size, referenceScale);
            return result;
        }

        /// <summary>
        /// Decodes the base64 image data after stripping line breaks and spaces, then converts it
        /// to an OLE picture.
        /// </summary>
        private static stdole.IPictureDisp ToArcObjectsPicture(PictureMarkerSymbol symbol)
        {
            System.Drawing.Bitmap bitmap;
            using (var stream = new MemoryStream(Convert.FromBase64String(FixBase64ForImage(symbol.ImageData))))
            using (var image = System.Drawing.Image.FromStream(stream))
            {
                // GDI+ needs the stream of an image loaded with FromStream to stay open for the
                // image's lifetime, so the image is copied into a new Bitmap before the stream is
                // disposed.
                bitmap = new System.Drawing.Bitmap(image);
            }
            
            // The OLE picture is a copy, so the bitmap is disposed once converted.
            using (bitmap)
            {
                return (stdole.IPictureDisp)ESRI.ArcGIS.ADF.COMSupport.OLE.GetIPictureDispFromBitmap(bitmap);
            }
        }

        /// <summary>
        /// Only Italic is carried over; any other style value gives a regular font. The size is
        /// read as points.
        /// </summary>
        private static stdole.IFontDisp ToArcObjectsFont(GeoServices.ResourceObjects.Symbols.SymbolFont symbolFont)
        {
            var style = System.Drawing.FontStyle.Regular;
            if (symbolFont.Style == GeoServices.ResourceObjects.Symbols.SymbolFontStyle.Italic)
                {
                    style = System.Drawing.FontStyle.Italic;
                }

            // The OLE font is a copy, so the .NET font is disposed once converted.
            using (var font = new System.Drawing.Font(
                    familyName: symbolFont.Family,
                    emSize: (float)symbolFont.Size,
                    style: style,
                    unit: System.Drawing.GraphicsUnit.Point))
            {
                return ESRI.ArcGIS.ADF.COMSupport.OLE.GetIFontDispFromFont(font) as stdole.IFontDisp;
            }
        }

        /// <summary>
        /// Geometry JSON is reparsed by the ArcObjects JSON reader. The geometry type must be
        /// passed explicitly, so it is detected from the property names first.
        /// </summary>
        private static IGeometry ToArcObjectsGeometry(JObject geometryJson)
        {
            var reader = new JSONReaderClass();
            reader.ReadFromString(geometryJson.ToString());

            var converter = new JSONConverterGeometryClass();
            var geometryType = DetectGeometryType(geometryJson);
            return converter.ReadGeometry(reader, geometryType, false, false);
        }

        /// <summary>
        /// The type is inferred from the first property that is not spatialReference, so it depends
        /// on property order. For example {"x":1,"y":2} gives a point, and
        /// {"spatialReference":{...},"rings":[...]} gives a polygon.
        /// </summary>
        private static esriGeometryType DetectGeometryType(JObject geometryJson)
        {
            // First throws InvalidOperationException when the object is empty or holds only
            // spatialReference.
            var propertyName = geometryJson.Properties().First(p => p.Name != "spatialReference").Name;
            switch (propertyName)
            {
                case "rings":
                    return esriGeometryType.esriGeometryPolygon;
                case "paths":
                    return esriGeometryType.esriGeometryPolyline;
                case "points":
                    return esriGeometryType.esriGeometryMultipoint;
                case "x":
                case "y":
                    return esriGeometryType.esriGeometryPoint;
                case "xmin":
                case "xmax":
                case "ymin":
                case "ymax":
                    return esriGeometryType.esriGeometryEnvelope;
                default:
                    throw new NotImplementedException("Unsupported geometry type: " + geometryJson);
            }
        }

        /// <summary>
        /// Removes CRLF pairs and spaces, which Convert.FromBase64String would reject. A lone line
        /// feed or a tab is left as it is.
        /// </summary>
        private static string FixBase64ForImage(string image)
        {
            var sbText = new StringBuilder(image, image.Length);

            sbText.Replace("\r\n", string.Empty);
            sbText.Replace(" ", string.Empty);

            return sbText.ToString();
        }

        /// <summary>
        /// Scales a size by 1000 divided by the reference scale. For example, size 10 at reference
        /// scale 2000 gives (1 / 2000 / 0.001) * 10 = 5, and at 500 it gives 20.
        /// </summary>
        private static double AdjustToLocalReferenceScale(double size, double referenceScale)
        {
            double result;
            // A reference scale of zero means the map has none, so the size is returned unchanged
            // and no division by zero occurs.
            if (Math.Abs(referenceScale) < Double.Epsilon)
            {
                result = size;
            }
            else
            {
                result = ((1 / referenceScale) / 0.001) * size;
            }

            return result;
        }
    }
    
}
