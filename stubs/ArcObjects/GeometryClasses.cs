// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.Geometry classes and JSON converter) for building and running the add-in off ArcMap.
using System;
using System.Collections.Generic;
using System.Linq;
using ESRI.ArcGIS.esriSystem;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ESRI.ArcGIS.Geometry
{
    public class PointClass : IPoint, IClone
    {
        public double X { get; set; } = double.NaN;
        public double Y { get; set; } = double.NaN;
        public ISpatialReference SpatialReference { get; set; }
        public esriGeometryType GeometryType => esriGeometryType.esriGeometryPoint;
        public bool IsEmpty => double.IsNaN(X) || double.IsNaN(Y);

        public IEnvelope Envelope
        {
            get
            {
                var envelope = new EnvelopeClass { SpatialReference = SpatialReference };
                if (!IsEmpty)
                {
                    envelope.PutCoords(X, Y, X, Y);
                }

                return envelope;
            }
        }

        public void PutCoords(double x, double y)
        {
            X = x;
            Y = y;
        }

        public void SetEmpty() => PutCoords(double.NaN, double.NaN);

        public void Project(ISpatialReference newReferenceSystem) => Projection.Apply(this, newReferenceSystem, transform =>
        {
            var p = transform(new[] { X, Y });
            PutCoords(p[0], p[1]);
        });

        public IClone Clone() => new PointClass { X = X, Y = Y, SpatialReference = SpatialReference };
    }

    public class EnvelopeClass : IEnvelope, IArea, IClone
    {
        public double XMin { get; set; } = double.NaN;
        public double YMin { get; set; } = double.NaN;
        public double XMax { get; set; } = double.NaN;
        public double YMax { get; set; } = double.NaN;
        public ISpatialReference SpatialReference { get; set; }
        public esriGeometryType GeometryType => esriGeometryType.esriGeometryEnvelope;
        public bool IsEmpty => double.IsNaN(XMin) || double.IsNaN(YMin) || double.IsNaN(XMax) || double.IsNaN(YMax);
        public double Width => XMax - XMin;
        public double Height => YMax - YMin;
        public IEnvelope Envelope => (IEnvelope)Clone();
        public IPoint Centroid => new PointClass { X = (XMin + XMax) / 2.0, Y = (YMin + YMax) / 2.0, SpatialReference = SpatialReference };

        public void PutCoords(double xMin, double yMin, double xMax, double yMax)
        {
            XMin = xMin;
            YMin = yMin;
            XMax = xMax;
            YMax = yMax;
        }

        /// <summary>Moves the envelope so its centre is the point, keeping its width and height.</summary>
        public void CenterAt(IPoint point)
        {
            double halfWidth = Width / 2.0, halfHeight = Height / 2.0;
            PutCoords(point.X - halfWidth, point.Y - halfHeight, point.X + halfWidth, point.Y + halfHeight);
        }

        public void SetEmpty() => PutCoords(double.NaN, double.NaN, double.NaN, double.NaN);

        public void Project(ISpatialReference newReferenceSystem) => Projection.Apply(this, newReferenceSystem, transform =>
        {
            var min = transform(new[] { XMin, YMin });
            var max = transform(new[] { XMax, YMax });
            PutCoords(min[0], min[1], max[0], max[1]);
        });

        public IClone Clone() => new EnvelopeClass { XMin = XMin, YMin = YMin, XMax = XMax, YMax = YMax, SpatialReference = SpatialReference };
    }

    /// <summary>A geometry made of parts, each a list of x,y vertices (polygon rings are kept closed).</summary>
    public abstract class PointCollectionGeometry : IGeometry, IPointCollection, IClone
    {
        internal List<List<double[]>> Parts { get; private set; } = new List<List<double[]>>();
        public ISpatialReference SpatialReference { get; set; }
        public abstract esriGeometryType GeometryType { get; }
        public bool IsEmpty => !Parts.Any(part => part.Count > 0);
        public IEnumVertex EnumVertices => new VertexEnumerator(this);

        public IEnvelope Envelope
        {
            get
            {
                var envelope = new EnvelopeClass { SpatialReference = SpatialReference };
                var vertices = Parts.SelectMany(part => part).ToList();
                if (vertices.Count > 0)
                {
                    envelope.PutCoords(vertices.Min(v => v[0]), vertices.Min(v => v[1]), vertices.Max(v => v[0]), vertices.Max(v => v[1]));
                }

                return envelope;
            }
        }

        public void SetEmpty() => Parts.Clear();

        public void Project(ISpatialReference newReferenceSystem) =>
            Projection.Apply(this, newReferenceSystem, transform => Parts = Parts.Select(part => part.Select(transform).ToList()).ToList());

        public IClone Clone()
        {
            var clone = (PointCollectionGeometry)MemberwiseClone();
            clone.Parts = Parts.Select(part => part.Select(v => (double[])v.Clone()).ToList()).ToList();
            return clone;
        }

        internal void AddPart(IEnumerable<double[]> vertices) => Parts.Add(vertices.ToList());

        private sealed class VertexEnumerator : IEnumVertex
        {
            private readonly PointCollectionGeometry _geometry;
            private int _part;
            private int _vertex;

            public VertexEnumerator(PointCollectionGeometry geometry)
            {
                _geometry = geometry;
            }

            public void Reset() => _part = _vertex = 0;

            public void Next(out IPoint vertex, out int partIndex, out int vertexIndex)
            {
                while (_part < _geometry.Parts.Count && _vertex >= _geometry.Parts[_part].Count)
                {
                    _part++;
                    _vertex = 0;
                }

                if (_part >= _geometry.Parts.Count)
                {
                    vertex = null;
                    partIndex = vertexIndex = -1;
                    return;
                }

                var v = _geometry.Parts[_part][_vertex];
                vertex = new PointClass { X = v[0], Y = v[1], SpatialReference = _geometry.SpatialReference };
                partIndex = _part;
                vertexIndex = _vertex++;
            }
        }
    }

    /// <summary>Polylines and polygons: parts joined by straight segments.</summary>
    public abstract class CurveGeometry : PointCollectionGeometry, ICurve, ISegmentCollection
    {
        public bool IsClosed => !IsEmpty && Parts.All(part => part.Count > 1 && part[0][0] == part[part.Count - 1][0] && part[0][1] == part[part.Count - 1][1]);

        /// <summary>Puts the point the given distance (or ratio of the length) along the parts, held to the curve's ends.</summary>
        public void QueryPoint(esriSegmentExtension extension, double distanceAlongCurve, bool asRatio, IPoint outPoint)
        {
            var segments = Parts.SelectMany(part => part.Zip(part.Skip(1), (from, to) => new[] { from, to })).ToList();
            var distance = asRatio ? distanceAlongCurve * segments.Sum(Length) : distanceAlongCurve;
            outPoint.SpatialReference = SpatialReference;
            foreach (var segment in segments)
            {
                var length = Length(segment);
                if (length > 0 && distance <= length)
                {
                    var ratio = Math.Max(0.0, distance) / length;
                    outPoint.PutCoords(segment[0][0] + ratio * (segment[1][0] - segment[0][0]), segment[0][1] + ratio * (segment[1][1] - segment[0][1]));
                    return;
                }

                distance -= length;
            }

            var last = Parts.LastOrDefault(part => part.Count > 0)?.Last();
            if (last != null)
            {
                outPoint.PutCoords(last[0], last[1]);
            }
            else
            {
                outPoint.SetEmpty();
            }
        }

        public void AddSegmentCollection(ISegmentCollection segments)
        {
            // Only this stub's own point collection geometries can be passed; any other
            // ISegmentCollection fails the cast with an InvalidCastException, where ArcObjects
            // takes any segment collection.
            foreach (var part in ((PointCollectionGeometry)segments).Parts)
            {
                AddPart(part.Select(v => (double[])v.Clone()));
            }
        }

        /// <summary>Replaces the parts by one closed part around the envelope.</summary>
        public void SetRectangle(IEnvelope envelope)
        {
            Parts.Clear();
            AddPart(new[]
            {
                new[] { envelope.XMin, envelope.YMin }, new[] { envelope.XMin, envelope.YMax }, new[] { envelope.XMax, envelope.YMax },
                new[] { envelope.XMax, envelope.YMin }, new[] { envelope.XMin, envelope.YMin }
            });
        }

        private static double Length(double[][] segment) => Math.Sqrt(Math.Pow(segment[1][0] - segment[0][0], 2) + Math.Pow(segment[1][1] - segment[0][1], 2));
    }

    public class PolylineClass : CurveGeometry, IPolyline
    {
        public override esriGeometryType GeometryType => esriGeometryType.esriGeometryPolyline;
    }

    public class PolygonClass : CurveGeometry, IPolygon, IArea
    {
        public override esriGeometryType GeometryType => esriGeometryType.esriGeometryPolygon;

        /// <summary>Area centroid of the rings (holes wound the other way subtract); a ring without area gives its envelope's centre.</summary>
        public IPoint Centroid
        {
            get
            {
                double area = 0.0, x = 0.0, y = 0.0;
                foreach (var ring in Parts)
                {
                    for (var i = 0; i + 1 < ring.Count; i++)
                    {
                        var cross = ring[i][0] * ring[i + 1][1] - ring[i + 1][0] * ring[i][1];
                        area += cross;
                        x += (ring[i][0] + ring[i + 1][0]) * cross;
                        y += (ring[i][1] + ring[i + 1][1]) * cross;
                    }
                }

                if (area == 0.0)
                {
                    return ((IArea)Envelope).Centroid;
                }

                return new PointClass { X = x / (3.0 * area), Y = y / (3.0 * area), SpatialReference = SpatialReference };
            }
        }
    }

    public class MultipointClass : PointCollectionGeometry, IMultipoint
    {
        public override esriGeometryType GeometryType => esriGeometryType.esriGeometryMultipoint;
    }

    /// <summary>Reads and writes geometries as ArcGIS REST JSON (x/y, xmin.., points, paths, rings, spatialReference.wkid).</summary>
    public class JSONConverterGeometryClass
    {
        public void WriteGeometry(IJSONWriter writer, string objectName, IGeometry geometry, bool generalize)
        {
            var buffer = ((JSONWriterClass)writer).Buffer ?? throw new InvalidOperationException("WriteToString was not called on the writer.");
            if (objectName != null)
            {
                buffer.Append(JsonConvert.ToString(objectName)).Append(':');
            }

            buffer.Append(ToJson(geometry).ToString(Formatting.None));
        }

        /// <summary>
        /// hasZ and hasM are not read, and only x and y are kept from each coordinate; ArcObjects
        /// also reads z and m values when these flags are set.
        /// </summary>
        public IGeometry ReadGeometry(IJSONReader reader, esriGeometryType geometryType, bool hasZ, bool hasM)
        {
            var json = JObject.Parse(((JSONReaderClass)reader).Text);
            IGeometry geometry;
            switch (geometryType)
            {
                case esriGeometryType.esriGeometryPoint:
                    var point = new PointClass();
                    if (json["x"]?.Type == JTokenType.Float || json["x"]?.Type == JTokenType.Integer)
                    {
                        point.PutCoords((double)json["x"], (double)json["y"]);
                    }

                    geometry = point;
                    break;
                case esriGeometryType.esriGeometryEnvelope:
                    var envelope = new EnvelopeClass();
                    envelope.PutCoords((double)json["xmin"], (double)json["ymin"], (double)json["xmax"], (double)json["ymax"]);
                    geometry = envelope;
                    break;
                case esriGeometryType.esriGeometryMultipoint:
                    geometry = ReadParts(new MultipointClass(), new JArray { Required(json, "points") }, false);
                    break;
                case esriGeometryType.esriGeometryPolyline:
                    geometry = ReadParts(new PolylineClass(), Required(json, "paths"), false);
                    break;
                case esriGeometryType.esriGeometryPolygon:
                    geometry = ReadParts(new PolygonClass(), Required(json, "rings"), true);
                    break;
                default:
                    throw new ArgumentException($"Geometry type {geometryType} cannot be read.", nameof(geometryType));
            }

            var wkid = json["spatialReference"]?["latestWkid"] ?? json["spatialReference"]?["wkid"];
            if (wkid != null)
            {
                geometry.SpatialReference = Projection.Create((int)wkid);
            }

            return geometry;
        }

        private static JArray Required(JObject json, string name) =>
            json[name] as JArray ?? throw new ArgumentException($"The geometry JSON has no \"{name}\" array.");

        private static IGeometry ReadParts(PointCollectionGeometry geometry, JArray parts, bool closeParts)
        {
            foreach (JArray part in parts)
            {
                var vertices = part.Select(v => new[] { (double)v[0], (double)v[1] }).ToList();
                if (closeParts && vertices.Count > 0 && (vertices[0][0] != vertices[vertices.Count - 1][0] || vertices[0][1] != vertices[vertices.Count - 1][1]))
                {
                    vertices.Add((double[])vertices[0].Clone());
                }

                geometry.AddPart(vertices);
            }

            return geometry;
        }

        private static JObject ToJson(IGeometry geometry)
        {
            JObject json;
            switch (geometry)
            {
                case IPoint point:
                    json = point.IsEmpty
                        ? new JObject(new JProperty("x", null), new JProperty("y", null))
                        : new JObject(new JProperty("x", point.X), new JProperty("y", point.Y));
                    break;
                case IEnvelope envelope:
                    json = new JObject(new JProperty("xmin", envelope.XMin), new JProperty("ymin", envelope.YMin),
                                       new JProperty("xmax", envelope.XMax), new JProperty("ymax", envelope.YMax));
                    break;
                case PointCollectionGeometry collection:
                    var parts = new JArray(collection.Parts.Select(part => new JArray(part.Select(v => new JArray(v[0], v[1])))));
                    json = collection is MultipointClass
                        ? new JObject(new JProperty("points", parts.Count > 0 ? parts[0] : new JArray()))
                        : new JObject(new JProperty(collection is PolygonClass ? "rings" : "paths", parts));
                    break;
                default:
                    throw new ArgumentException($"Geometry type {geometry.GeometryType} cannot be written.", nameof(geometry));
            }

            if (geometry.SpatialReference != null)
            {
                json.Add("spatialReference", new JObject(new JProperty("wkid", geometry.SpatialReference.FactoryCode)));
            }

            return json;
        }
    }
}
