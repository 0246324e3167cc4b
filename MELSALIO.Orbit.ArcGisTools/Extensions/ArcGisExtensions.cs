/*
 * Adapts ArcObjects COM enumerators and field lookups for LINQ and common feature tasks. The
 * AsEnumerable overloads wrap Reset/Next style enumerators (feature ID sets, file names, layers,
 * ID lists, vertices, fields) as lazy iterators. SelectedFeatures, ToHashSet and AsPoints are
 * built on top of them. The feature helpers resolve fields by name through the feature's class,
 * and fall back to null or a caller-supplied default when a field or value is missing. The
 * remaining helpers convert GUIDs, geometries and envelopes into the forms other ArcObjects calls
 * take.
 */
namespace MELSALIO.Orbit.ArcGisTools.Extensions
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using MELSALIO.Orbit.Reporting.Excel;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;

    internal static class ArcGisExtensions
    {
        public static IUID AsEsriGuid(this Guid source)
        {
            var guidClass = new UIDClass();
            // The "B" format gives the hyphenated GUID text wrapped in braces, which is the text
            // form a UID value holds.
            guidClass.Value = source.ToString("B");
            return guidClass;
        }

        public static object AsEsriGuid(this Guid? source)
        {
            // A null Guid gives null; otherwise the UID is returned typed as object.
            return source?.AsEsriGuid();
        }

        public static HashSet<int> ToHashSet(this IFIDSet source)
        {
            // Duplicate IDs collapse into one entry, and a null set gives an empty HashSet because
            // AsEnumerable yields nothing for it.
            return new HashSet<int>(source.AsEnumerable());
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public static IEnumerable<int> AsEnumerable(this IFIDSet source)
        {
            // The iterator runs lazily, so the null check and Reset happen on the first MoveNext,
            // not at the call. Each enumeration restarts the set's own cursor, so two enumerations
            // in progress on the same set share one position.
            if (source != null)
            {
                source.Reset();
                int oid;
                source.Next(out oid);
                // An ID of -1 marks the end of the set.
                while (oid != -1)
                {
                    yield return oid;
                    source.Next(out oid);
                }
            }
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public static IEnumerable<string> AsEnumerable(this IFileNames fileNames)
        {
            if (fileNames != null)
            {
                fileNames.Reset();
                string fileName = fileNames.Next();
                // A null name marks the end of the list.
                while (fileName != null)
                {
                    yield return fileName;
                    fileName = fileNames.Next();
                }
            }
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public static IEnumerable<ILayer> AsEnumerable(this IEnumLayer source)
        {
            if (source != null)
            {
                source.Reset();
                var layer = source.Next();
                // A null layer marks the end of the enumeration.
                while (layer != null)
                {
                    yield return layer;
                    layer = source.Next();
                }
            }
        }

        public static IEnumerable<IFeature> SelectedFeatures(this IFeatureLayer featureLayer)
        {
            if (featureLayer == null)
            {
                throw new ArgumentNullException("featureLayer");
            }

            var featureClass = featureLayer.FeatureClass;
            if (featureClass != null)
            {
                // The cast throws InvalidCastException if the layer does not implement
                // IFeatureSelection. GetFeature runs once per selected ID as the result is
                // enumerated, so every pass fetches the features again. A layer with no feature
                // class yields nothing.
                return ((IFeatureSelection)featureLayer).SelectionSet.IDs.AsEnumerable().Select(featureClass.GetFeature);
            }

            return Enumerable.Empty<IFeature>();
        }

        public static IEnumerable<int> AsEnumerable(this IEnumIDs source)
        {
            if (source != null)
            {
                source.Reset();
                int oid = source.Next();
                // As with IFIDSet, -1 ends the list.
                while (oid != -1)
                {
                    yield return oid;
                    oid = source.Next();
                }
            }
        }

        public static bool TryGetValue(this IFeature feature, string name, out object value)
        {
            if (feature == null)
            {
                throw new ArgumentNullException("feature");
            }

            bool foundField;
            // FindField returns -1 for an unknown name, which gives false and a null value here
            // instead of an exception.
            int fieldIndex = feature.Class.FindField(name);
            if (fieldIndex > -1)
            {
                value = feature.Value[fieldIndex];
                foundField = true;
            }
            else
            {
                value = null;
                foundField = false;
            }

            return foundField;
        }

        public static T GetValue<T>(this IFeature feature, string name, T defaultOrMissingValue)
        {
            if (feature == null)
            {
                throw new ArgumentNullException("feature");
            }

            var fieldIndex = feature.Class.FindField(name);
            var value = fieldIndex > -1
                ? feature.Value[fieldIndex]
                : defaultOrMissingValue;
            // A missing field and a database null both end up as the default. The final cast
            // unboxes, so the stored type must match T exactly: a field holding a boxed int read
            // through GetValue<long> throws InvalidCastException.
            if (value is DBNull || value == null)
            {
                value = defaultOrMissingValue;
            }

            return (T)value;
        }

        public static int? GetOid(this IFeature feature)
        {
            // The result is null for a null feature and for one without an object ID.
            int? oid = null;
            if (feature != null)
            {
                if (feature.HasOID)
                {
                    oid = feature.OID;
                }
            }

            return oid;
        }

        public static Guid? GlobalId(this IFeature feature)
        {
            var featureClass = feature.Class;
            Guid? globalId = null;
            // Only classes that expose IClassEx and report a GlobalID field are read. A missing
            // field, empty text or text that Guid.TryParse rejects leaves the result null.
            var classEx = featureClass as IClassEx;
            if (classEx != null)
            {
                if (classEx.HasGlobalID)
                {
                    var globalIdFieldIndex = featureClass.FindField(classEx.GlobalIDFieldName);
                    if (globalIdFieldIndex > -1)
                    {
                        var globalIdString = (string)feature.Value[globalIdFieldIndex];
                        if (!string.IsNullOrEmpty(globalIdString))
                        {
                            Guid parsedGlobalId;
                            if (Guid.TryParse(globalIdString, out parsedGlobalId))
                            {
                                globalId = parsedGlobalId;
                            }
                        }
                    }
                }
            }

            return globalId;
        }

        public static string GetFeatureAlias(this IFeature feature)
        {
            var alias = "<null>";
            if (feature != null)
            {
                // The result has the form [ClassAlias]/OID, e.g. [Poles]/42. An interpolated null
                // OID is empty, so a feature without an OID gives "[Poles]/".
                alias = $"[{feature.Class.AliasName}]/{GetOid(feature)}";
            }

            return alias;
        }

        public static string ToJsonString(this IGeometry geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }

            IJSONWriter jsonWriter = new JSONWriterClass();
            // WriteToString must come before WriteGeometry. It makes the writer collect its output
            // in memory, and GetStringBuffer then returns that output as bytes, which are decoded
            // here as UTF-8.
            jsonWriter.WriteToString();
            new JSONConverterGeometryClass().WriteGeometry(jsonWriter, null, geometry, true);
            var bytes = jsonWriter.GetStringBuffer();
            return Encoding.UTF8.GetString(bytes);
        }

        public static IQueryEnvelope ToQueryEnvelope(this IEnvelope envelope)
        {
            if (envelope == null)
            {
                return null;
            }

            // Only the four bounds are copied; the envelope's spatial reference is not carried
            // over.
            return new QueryEnvelope
            {
                XMin = envelope.XMin,
                YMin = envelope.YMin,
                XMax = envelope.XMax,
                YMax = envelope.YMax
            };
        }

        public static IEnumerable<IPoint> AsPoints(this IPointCollection collection)
        {
            // Keeps only the points, dropping the part and vertex indices that AsEnumerable
            // reports.
            return collection.AsEnumerable().Select(x => x.Vertex);
        }

        public static IEnumerable<IPoint> AsPoints(this IEnumVertex vertices)
        {
            return vertices.AsEnumerable().Select(x => x.Vertex);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public static IEnumerable<PointCollectionPart> AsEnumerable(this IPointCollection collection)
        {
            if (collection != null)
            {
                // Goes through EnumVertices, so each point is paired with the part and vertex
                // index the enumerator gives it.
                return collection.EnumVertices.AsEnumerable();
            }

            return Enumerable.Empty<PointCollectionPart>();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public static IEnumerable<PointCollectionPart> AsEnumerable(this IEnumVertex vertices)
        {
            if (vertices != null)
            {
                // The loop ends when Next returns a null vertex, and the indices from that final
                // call are discarded.
                vertices.Reset();
                while (true)
                {
                    IPoint vertex;
                    int partIndex, vertexIndex;
                    vertices.Next(out vertex, out partIndex, out vertexIndex);
                    if (vertex == null)
                    {
                        break;
                    }

                    yield return new PointCollectionPart(vertex, partIndex, vertexIndex);
                }
            }
        }

        [DebuggerDisplay("Vertex={Vertex} PartIndex={PartIndex} VertexIndex={VertexIndex}")]
        public class PointCollectionPart
        {
            public PointCollectionPart(IPoint vertex, int partIndex, int vertexIndex)
            {
                Vertex = vertex;
                PartIndex = partIndex;
                VertexIndex = vertexIndex;
            }

            public IPoint Vertex { get; private set; }

            public int PartIndex { get; private set; }

            public int VertexIndex { get; private set; }
        }

        public static bool Contains(this IFields fields, string fieldName)
        {
            // A null field list counts as not containing the name.
            bool contains = false;
            if (fields != null)
            {
                contains = fields.FindField(fieldName) > -1;
            }

            return contains;
        }

        public static IEnumerable<IField> AsEnumerable(this IFields fields)
        {
            if (fields != null)
            {
                // FieldCount is re-read on every pass, and fields are yielded in index order.
                for (int fieldIndex = 0; fieldIndex < fields.FieldCount; ++fieldIndex)
                {
                    yield return fields.Field[fieldIndex];
                }
            }
        }
    }
}
