/*
 * Checks that symbols, colours, capability flags, polygons and spatial references keep their
 * values when read from and written to JSON through one shared serializer. Read parses text and
 * converts it to the base Symbol type, so the concrete class has to come from the "type" member.
 * Write returns a JObject, so a test can check single members. Most tests read a value, check its
 * typed properties, then write it again and compare wire names. A change to an enum's wire
 * spelling or to either converter therefore shows up as a mismatch here.
 */
using System;
using MELSALIO.Orbit.GeoServices;
using MELSALIO.Orbit.GeoServices.ResourceObjects;
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MELSALIO.Tests.GeoServices
{
    public class GeoServicesTests
    {
        /// <summary>
        /// Built once and shared by every test. The tests expect a read into the base Symbol to
        /// give the class named by "type", and colours to travel as number arrays, and they rely on
        /// these two converters for that.
        /// </summary>
        private static readonly JsonSerializer Serializer = JsonSerializer.CreateDefault(new JsonSerializerSettings
        {
            Converters = new JsonConverter[] { new EsriSymbolConverter(), new EsriColorConverter() }
        });

        /// <summary>
        /// Goes through ToObject with the shared serializer so the registered converters take part.
        /// The result is typed as the base Symbol, and callers cast it to the kind they expect.
        /// </summary>
        private static Symbol Read(string json)
        {
            return JToken.Parse(json).ToObject<Symbol>(Serializer);
        }

        /// <summary>
        /// Returns a JObject rather than text so a test can look up one member. The value must
        /// serialize to a JSON object, because JObject.FromObject throws otherwise.
        /// </summary>
        private static JObject Write(object value)
        {
            return JObject.FromObject(value, Serializer);
        }

        /// <summary>
        /// One row per symbol kind. The type code must pick the class on read, and writing that
        /// instance must emit the same code so a second read gives the same class.
        /// </summary>
        [Theory]
        [InlineData("esriSMS", typeof(SimpleMarkerSymbol))]
        [InlineData("esriSLS", typeof(SimpleLineSymbol))]
        [InlineData("esriSFS", typeof(SimpleFillSymbol))]
        [InlineData("esriPMS", typeof(PictureMarkerSymbol))]
        [InlineData("esriPFS", typeof(PictureFillSymbol))]
        [InlineData("esriTS", typeof(TextSymbol))]
        [InlineData("esriCS", typeof(CompositeSymbol))]
        public void EachSymbolKindIsReadByItsTypeAndWrittenBackWithIt(string type, Type expected)
        {
            // A bare object holding only "type" is enough, so every other member of each symbol
            // must be allowed to be absent on read.
            var symbol = Read("{\"type\":\"" + type + "\"}");

            Assert.IsType(expected, symbol);
            var written = Write(symbol);
            // The written code must equal the input: "esriPMS" in gives "esriPMS" out, not a
            // default or the class name.
            Assert.Equal(type, (string)written["type"]);
            Assert.IsType(expected, Read(written.ToString()));
        }

        [Fact]
        public void SymbolWithoutTypeReadsAsNull()
        {
            // With no "type" member the read gives null, even when other members such as style are
            // present.
            Assert.Null(Read("{\"style\":\"esriSLSSolid\"}"));
        }

        [Fact]
        public void FillSymbolReadsItsStyleColourAndOutlineByWireNames()
        {
            // The outline is a nested symbol with its own type code, so it goes through the same
            // converter. Its colour has three numbers, while the fill colour has four.
            var fill = (SimpleFillSymbol)Read(
                "{\"type\":\"esriSFS\",\"style\":\"esriSFSNull\",\"color\":[1,2,3,4]," +
                "\"outline\":{\"type\":\"esriSLS\",\"style\":\"esriSLSDashDot\",\"color\":[5,6,7],\"width\":1.5}}");

            Assert.Equal(SimpleFillStyle.Null, fill.Style);
            // The array order is red, green, blue, alpha, so [1,2,3,4] gives alpha 4.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, new[] { fill.Color.Red, fill.Color.Green, fill.Color.Blue, fill.Color.Alpha });
            Assert.Equal(SimpleLineStyle.DashDot, fill.Outline.Style);
            // The outline colour [5,6,7] has no fourth number, so alpha takes the Color.Opaque
            // value.
            Assert.Equal(Color.Opaque, fill.Outline.Color.Alpha);
            Assert.Equal(1.5, fill.Outline.Width);
            // Enum values are written by wire name, so SimpleFillStyle.Null goes out as the same
            // string it was read from.
            Assert.Equal("esriSFSNull", (string)Write(fill)["style"]);
        }

        [Fact]
        public void ColoursAreWrittenAsFourNumbersAndMissingAlphaReadsOpaque()
        {
            var marker = new SimpleMarkerSymbol { Color = new Color(10, 20, 30, 40), Style = SimpleMarkerStyle.Diamond, Size = 8 };

            var written = Write(marker);

            // The written colour is a plain array of four numbers in red, green, blue, alpha
            // order, with alpha included.
            Assert.Equal("[10,20,30,40]", written["color"].ToString(Formatting.None));
            Assert.Equal("esriSMSDiamond", (string)written["style"]);
            // Reads a colour straight from an array. Three numbers give alpha 255, which matches
            // the opaque outline above.
            var read = JToken.Parse("[10,20,30]").ToObject<Color>(Serializer);
            Assert.Equal(new byte[] { 10, 20, 30, 255 }, new[] { read.Red, read.Green, read.Blue, read.Alpha });
        }

        [Fact]
        public void TextSymbolWrittenWithUnsetColoursReadsBack()
        {
            // The colours are left unset, so writing has to handle null colour values, and
            // BackgroundColor must come back as null rather than as a default colour.
            var text = new TextSymbol { Text = "A1", Font = new SymbolFont { Style = SymbolFontStyle.Italic } };

            var read = (TextSymbol)Read(Write(text).ToString());

            Assert.Equal("A1", read.Text);
            Assert.Null(read.BackgroundColor);
            Assert.Equal(SymbolFontStyle.Italic, read.Font.Style);
            // VerticalAlignment is never set here, yet the test expects Middle after the round
            // trip.
            Assert.Equal(VerticalTextAlignment.Middle, read.VerticalAlignment);
        }

        [Fact]
        public void CapabilityFlagsReadByNameKeepEachFlag()
        {
            // Capabilities arrive as one comma-separated string and must combine into a flags
            // value. Units are matched by their wire name.
            var service = JObject.Parse("{\"capabilities\":\"Create,Delete,Query\",\"units\":\"esriMeters\"}")
                .ToObject<FeatureServiceResource>(Serializer);

            Assert.Equal(FeatureServiceCapabilities.Create | FeatureServiceCapabilities.Delete | FeatureServiceCapabilities.Query,
                service.Capabilities);
            Assert.False(service.Capabilities.HasFlag(FeatureServiceCapabilities.Update));
            Assert.Equal(LinearUnits.Meters, service.Units);
            // Read without the shared serializer, so this flag-name parsing does not rely on the
            // two converters.
            Assert.Equal(LayerCapabilities.Query | LayerCapabilities.Sync,
                JToken.Parse("\"Query,Sync\"").ToObject<LayerCapabilities>());
        }

        [Fact]
        public void PolygonRingsOfCoordinatePairsReadAndWriteBack()
        {
            // Two rings of x,y pairs, each closed by repeating its first point. The numbers carry
            // .0 so the written text can match the input character for character.
            var json = "{\"rings\":[[[0.0,0.0],[0.0,1.0],[1.0,1.0],[0.0,0.0]],[[2.0,2.0],[2.0,3.0],[2.0,2.0]]]}";

            var polygon = JObject.Parse(json).ToObject<Polygon>(Serializer);

            // Exact string comparison: the member name, ring order, point order and number
            // formatting must all survive, and nothing extra may be written.
            Assert.Equal(json, Write(polygon).ToString(Formatting.None));
        }

        [Fact]
        public void RendererReadsItsSymbolThroughTheConverter()
        {
            // The nested symbol carries its own type code, and the converter must still pick
            // PictureMarkerSymbol inside the renderer.
            var renderer = JObject.Parse(
                "{\"type\":\"simple\",\"label\":\"Pins\",\"symbol\":{\"type\":\"esriPMS\",\"url\":\"pin.png\",\"imageData\":\"AAAA\"," +
                "\"contentType\":\"image/png\",\"width\":12,\"height\":16,\"xoffset\":1,\"yoffset\":2,\"angle\":45}}")
                .ToObject<SimpleRenderer>(Serializer);

            var pin = Assert.IsType<PictureMarkerSymbol>(renderer.Symbol);
            // Compares every listed field. The lower-case "xoffset" and "yoffset" wire names must
            // land in XOffset and YOffset for this to hold.
            Assert.True(pin.Equals(new PictureMarkerSymbol
            {
                Url = "pin.png", ImageData = "AAAA", ContentType = "image/png", Width = 12, Height = 16, XOffset = 1, YOffset = 2, Angle = 45
            }));
            Assert.Equal("simple", (string)Write(renderer)["type"]);
        }

        [Fact]
        public void CatalogueMarkerIsAPictureMarkerWithItsPngAndWritesAsOne()
        {
            var marker = StandardMarkerSymbols.Numbers.Green12();

            // The first four decoded bytes are checked against the start of the PNG file
            // signature, which shows ImageData holds base64-encoded PNG data.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, new ArraySegment<byte>(Convert.FromBase64String(marker.ImageData), 0, 4));
            Assert.EndsWith("/green12.png", marker.Url);
            var written = Write(marker);
            Assert.Equal("esriPMS", (string)written["type"]);
            Assert.Equal(marker.ImageData, (string)written["imageData"]);
            // The symbol read back from the written JSON must equal the catalogue one, so every
            // field that equality covers is both written and read.
            Assert.True(marker.Equals((PictureMarkerSymbol)Read(written.ToString())));
        }

        [Fact]
        public void SpatialReferenceMatchesEitherId()
        {
            // Read without the converters. wkid and latestWkid are two identifiers held by the
            // same reference.
            var reference = JObject.Parse("{\"wkid\":102100,\"latestWkid\":3857}").ToObject<SpatialReference>();

            // EqualsAny succeeds when any given id matches either identifier. Here 3857 matches
            // latestWkid, although the WGS 1984 code matches neither.
            Assert.True(reference.EqualsAny(GeographicCoordinateSystem.GCS_WGS_1984, 3857));
            // Equals with a single value fails when that value matches neither identifier.
            Assert.False(reference.Equals(GeographicCoordinateSystem.GCS_WGS_1984));
            // An unset latest id is left out of the output rather than written as null.
            Assert.False(Write(new SpatialReference { WellknownId = 4326 }).ContainsKey("latestWkid"));
        }
    }
}
