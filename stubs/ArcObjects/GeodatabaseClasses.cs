// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.Geodatabase classes: fields, rows, an in-memory feature class, id sets) for building and running the add-in off ArcMap.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    public class GeometryDefClass : IGeometryDef, IGeometryDefEdit
    {
        public esriGeometryType GeometryType { get; private set; }
        public ISpatialReference SpatialReference { get; private set; }
        public esriGeometryType GeometryType_2 { set => GeometryType = value; }
        public ISpatialReference SpatialReference_2 { set => SpatialReference = value; }
    }

    public class FieldClass : IField, IFieldEdit
    {
        public string Name { get; private set; }
        public esriFieldType Type { get; private set; }
        public IGeometryDef GeometryDef { get; private set; }
        public string Name_2 { set => Name = value; }
        public esriFieldType Type_2 { set => Type = value; }
        public IGeometryDef GeometryDef_2 { set => GeometryDef = value; }
    }

    public class FieldsClass : IFields, IFieldsEdit
    {
        private readonly List<IField> _fields = new List<IField>();

        public int FieldCount => _fields.Count;

        public IndexedProperty<IField> Field => new IndexedProperty<IField>(index => _fields[index]);

        /// <summary>Position of the field with that name, ignoring case; -1 when there is none.</summary>
        public int FindField(string name) => _fields.FindIndex(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));

        public void AddField(IField field) => _fields.Add(field);
    }

    /// <summary>One value per field, DBNull until set.</summary>
    public class RowBufferClass : IRowBuffer
    {
        private readonly object[] _values;

        public RowBufferClass(IFields fields)
        {
            Fields = fields;
            _values = Enumerable.Repeat((object)DBNull.Value, fields.FieldCount).ToArray();
        }

        public IFields Fields { get; }

        public IndexedProperty<object> Value => new IndexedProperty<object>(index => _values[index], set_Value);

        public void set_Value(int index, object value) => _values[index] = value;
    }

    /// <summary>A feature of an in-memory feature class or read from a plug-in cursor; the host sets its Shape and values.</summary>
    public class MemoryFeature : RowBufferClass, IFeature
    {
        internal MemoryFeature(IObjectClass featureClass, IFields fields, int oid) : base(fields)
        {
            Class = featureClass;
            OID = oid;
        }

        public IObjectClass Class { get; }
        /// <summary>
        /// HasOID is fixed to true here, even when the fields hold no object id field; in
        /// ArcObjects it follows whether the row's table has one.
        /// </summary>
        public bool HasOID => true;
        public int OID { get; internal set; }
        public IGeometry Shape { get; set; }
        public IGeometry ShapeCopy => (IGeometry)((IClone)Shape)?.Clone();
    }

    /// <summary>A feature class held in memory, for the host's map layers; CreateFeature adds a feature with the next object id.</summary>
    public class MemoryFeatureClass : IFeatureClass, IClassEx
    {
        private readonly Dictionary<int, MemoryFeature> _features = new Dictionary<int, MemoryFeature>();

        public MemoryFeatureClass(string aliasName, IFields fields)
        {
            AliasName = aliasName;
            Fields = fields;
        }

        public string AliasName { get; }
        public IFields Fields { get; }
        public bool HasGlobalID => GlobalIDFieldName != null;
        public string GlobalIDFieldName => Enumerable.Range(0, Fields.FieldCount).Select(i => Fields.Field[i]).FirstOrDefault(f => f.Type == esriFieldType.esriFieldTypeGlobalID)?.Name;

        public int FindField(string name) => Fields.FindField(name);

        /// <summary>
        /// The new feature is in the class as soon as it is created, and the stub has no Store; in
        /// ArcObjects a created feature is written to the class only when Store is called on it.
        /// </summary>
        public MemoryFeature CreateFeature()
        {
            var feature = new MemoryFeature(this, Fields, _features.Count + 1);
            for (var i = 0; i < Fields.FieldCount; i++)
            {
                if (Fields.Field[i].Type == esriFieldType.esriFieldTypeOID)
                {
                    feature.set_Value(i, feature.OID);
                }
            }

            _features.Add(feature.OID, feature);
            return feature;
        }

        public IFeature GetFeature(int id) =>
            _features.TryGetValue(id, out var feature) ? feature : throw new COMException($"No feature with object id {id}.", unchecked((int)0x80040952));
    }

    /// <summary>Ids walked with Reset/Next; Next gives -1 after the last.</summary>
    public class FIDSetClass : IFIDSet2
    {
        private readonly ListCursor<int> _ids = new ListCursor<int>(new List<int>(), -1);

        public void Add(int fid)
        {
            if (!_ids.Items.Contains(fid))
            {
                _ids.Items.Add(fid);
            }
        }

        public void Reset() => _ids.Reset();

        public void Next(out int fid) => fid = _ids.Next();
    }

    /// <summary>The selected object ids of a layer.</summary>
    internal sealed class SelectionSet : ISelectionSet
    {
        private readonly List<int> _ids = new List<int>();

        public IEnumIDs IDs => new EnumIDs(_ids.ToList());

        public void Add(int oid)
        {
            if (!_ids.Contains(oid))
            {
                _ids.Add(oid);
            }
        }

        private sealed class EnumIDs : ListCursor<int>, IEnumIDs
        {
            public EnumIDs(List<int> ids) : base(ids, -1)
            {
            }
        }
    }
}
