/*
 * Reads a feature service and a layer from the REST JSON held in the two constants, and prints
 * their fields. Symbols and colours are read through a serializer that carries the Esri
 * converters. The layer is walked as a JObject, so each part is read by its path, and the fill
 * symbol is edited and written back. Everything runs once, top to bottom, in Main, with Describe
 * formatting colours.
 */
using System;
using System.Linq;
using MELSALIO.Orbit.GeoServices;
using MELSALIO.Orbit.GeoServices.ResourceObjects;
using MELSALIO.Orbit.GeoServices.ResourceObjects.Symbols;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeoServicesExample
{
    /// <summary>
    /// Reads a feature service and one of its layers as the REST API gives them, prints what was
    /// read, and writes the layer's fill symbol back.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Its capabilities list has Create, Delete and Query but not Update, so it is the input
        /// for the two HasFlag checks printed below.
        /// </summary>
        const string FeatureServiceJson = @"{
  ""currentVersion"": 10.81,
  ""serviceDescription"": ""Parcels and inspections"",
  ""hasVersionedData"": false,
  ""supportsDisconnectedEditing"": false,
  ""syncEnabled"": true,
  ""syncCapabilities"": { ""supportsAsync"": true, ""supportsPerLayerSync"": true },
  ""supportedQueryFormats"": ""JSON"",
  ""maxRecordCount"": 1000,
  ""capabilities"": ""Create,Delete,Query"",
  ""description"": """",
  ""copyrightText"": ""City GIS"",
  ""spatialReference"": { ""wkid"": 4326, ""latestWkid"": 4326 },
  ""initialExtent"": { ""xmin"": -117.2, ""ymin"": 34.0, ""xmax"": -117.1, ""ymax"": 34.1, ""spatialReference"": { ""wkid"": 4326 } },
  ""allowGeometryUpdates"": true,
  ""units"": ""esriDecimalDegrees"",
  ""documentInfo"": { ""Title"": ""Parcels"", ""Author"": ""GIS team"" },
  ""layers"": [ { ""id"": 0, ""name"": ""Parcels"" }, { ""id"": 1, ""name"": ""Inspection points"" } ],
  ""tables"": [ { ""id"": 2, ""name"": ""Owners"" } ]
}";

        /// <summary>
        /// A layer with a simple renderer holding a fill symbol with an outline, and one label
        /// class with a text symbol; Main reaches these by JSON path.
        /// </summary>
        const string LayerJson = @"{
  ""id"": 0,
  ""name"": ""Parcels"",
  ""type"": ""Feature Layer"",
  ""geometryType"": ""esriGeometryPolygon"",
  ""capabilities"": ""Query,Update"",
  ""drawingInfo"": {
    ""renderer"": {
      ""type"": ""simple"",
      ""label"": ""Parcel"",
      ""description"": """",
      ""symbol"": {
        ""type"": ""esriSFS"",
        ""style"": ""esriSFSSolid"",
        ""color"": [ 255, 235, 190, 128 ],
        ""outline"": { ""type"": ""esriSLS"", ""style"": ""esriSLSDash"", ""color"": [ 110, 110, 110 ], ""width"": 0.4 }
      }
    },
    ""labelingInfo"": [ {
      ""symbol"": {
        ""type"": ""esriTS"",
        ""color"": [ 0, 0, 0, 255 ],
        ""verticalAlignment"": ""baseline"",
        ""horizontalAlignment"": ""left"",
        ""font"": { ""family"": ""Arial"", ""size"": 8, ""style"": ""italic"", ""weight"": ""bold"", ""decoration"": ""none"" }
      }
    } ]
  }
}";

        static void Main()
        {
            // Every ToObject call below takes this serializer, so the symbol and colour converters
            // handle the nested "symbol" and "color" values; plain ToObject calls would not use
            // them.
            var serializer = JsonSerializer.CreateDefault(new JsonSerializerSettings
            {
                Converters = new JsonConverter[] { new EsriSymbolConverter(), new EsriColorConverter() }
            });

            // The whole service document goes into the typed resource, nested objects included, so
            // the lines below read them as properties.
            var service = JObject.Parse(FeatureServiceJson).ToObject<FeatureServiceResource>(serializer);
            Console.WriteLine("Feature service \"{0}\", version {1}", service.ServiceDescription, service.CurrentVersion);
            Console.WriteLine("  capabilities: {0}; can query: {1}; can update: {2}", service.Capabilities,
                service.Capabilities.HasFlag(FeatureServiceCapabilities.Query),
                service.Capabilities.HasFlag(FeatureServiceCapabilities.Update));
            Console.WriteLine("  query formats: {0}; max records: {1}; units: {2}", service.SupportedQueryFormats, service.MaxRecordCount, service.Units);
            Console.WriteLine("  sync: {0}, async {1}, per layer {2}", service.SyncEnabled, service.SyncCapabilities.SupportsAsync, service.SyncCapabilities.SupportsPerLayerSync);
            // Equals compares the parsed spatial reference with the library's WGS 1984 constant;
            // the JSON gives wkid 4326 for both wkid and latestWkid.
            Console.WriteLine("  spatial reference {0}, WGS 1984: {1}", service.SpatialReference.WellknownId,
                service.SpatialReference.Equals(GeographicCoordinateSystem.GCS_WGS_1984));
            var extent = service.InitialExtent;
            Console.WriteLine("  initial extent ({0}, {1}) - ({2}, {3}) in {4}", extent.XMin, extent.YMin, extent.XMax, extent.YMax, extent.SpatialReference.WellknownId);
            Console.WriteLine("  document \"{0}\" by {1}", service.DocumentInfo.Title, service.DocumentInfo.Author);
            // Layers and tables are each printed as "id name" pairs joined by commas.
            Console.WriteLine("  layers: {0}", string.Join(", ", service.Layers.Select(l => l.Id + " " + l.Name)));
            Console.WriteLine("  tables: {0}", string.Join(", ", service.Tables.Select(l => l.Id + " " + l.Name)));

            // The layer is kept as a JObject rather than one typed resource, so each part is
            // converted on its own; a path missing from the JSON gives a null token, and calling
            // ToObject on it throws.
            var layer = JObject.Parse(LayerJson);
            Console.WriteLine("Layer \"{0}\": {1}, {2}, capabilities {3}", layer["name"],
                layer["type"].ToObject<LayerType>(serializer),
                layer["geometryType"].ToObject<GeometryType>(serializer),
                layer["capabilities"].ToObject<LayerCapabilities>(serializer));

            // Only the renderer node is converted to SimpleRenderer; its "symbol" goes through the
            // symbol converter.
            var renderer = layer["drawingInfo"]["renderer"].ToObject<SimpleRenderer>(serializer);
            // The cast holds only if the converter made a SimpleFillSymbol for "esriSFS"; any
            // other symbol type throws InvalidCastException here.
            var fill = (SimpleFillSymbol)renderer.Symbol;
            Console.WriteLine("  renderer {0} \"{1}\": {2} {3}, colour {4}", renderer.Type, renderer.Label, fill.Type, fill.Style, Describe(fill.Color));
            // The outline's colour in LayerJson has three components, so its Alpha is whatever the
            // colour converter leaves when the fourth is missing.
            Console.WriteLine("  outline: {0} {1}, colour {2}, width {3}", fill.Outline.Type, fill.Outline.Style, Describe(fill.Outline.Color), fill.Outline.Width);

            // Asking for the base Symbol type leaves the choice of class to the converter, which
            // reads "type"; the cast then expects the "esriTS" text symbol.
            var label = (TextSymbol)layer["drawingInfo"]["labelingInfo"][0]["symbol"].ToObject<Symbol>(serializer);
            Console.WriteLine("  label: {0}, {1} {2}pt {3} {4}, aligned {5}/{6}", label.Type, label.Font.Family, label.Font.Size,
                label.Font.Style, label.Font.Weight, label.HorizontalAlignment, label.VerticalAlignment);

            var marker = StandardMarkerSymbols.Shapes.RedStarLargeB();
            // ImageData is read as base64 and decoded only to count its bytes; a string that is
            // not base64 makes FromBase64String throw FormatException.
            Console.WriteLine("Catalogue marker {0}: {1}x{2} {3}, {4} bytes of image", marker.Type, marker.Width, marker.Height,
                marker.ContentType, Convert.FromBase64String(marker.ImageData).Length);

            // These changes land on the object read above, so the JSON written next shows
            // DiagonalCross and Solid instead of the values read in.
            fill.Style = SimpleFillStyle.DiagonalCross;
            fill.Outline.Style = SimpleLineStyle.Solid;
            Console.WriteLine("Fill symbol written back:");
            // This serializes with JsonConvert's default settings, not with the serializer built
            // at the start, so the two converters listed there are not passed in.
            Console.WriteLine(JsonConvert.SerializeObject(fill, Formatting.Indented));
        }

        /// <summary>
        /// Formats the four channels in red, green, blue, alpha order, the order the JSON colour
        /// arrays use.
        /// </summary>
        static string Describe(Color color)
        {
            return string.Format("[{0},{1},{2},{3}]", color.Red, color.Green, color.Blue, color.Alpha);
        }
    }
}
