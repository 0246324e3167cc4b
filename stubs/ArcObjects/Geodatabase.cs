// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.Geodatabase interfaces, plug-in data source contracts) for building and running the add-in off ArcMap.
using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Unlike ArcObjects, this enumeration has no esriFieldTypeRaster (9) or esriFieldTypeXML (12).
    /// </summary>
    public enum esriFieldType
    {
        esriFieldTypeSmallInteger = 0,
        esriFieldTypeInteger = 1,
        esriFieldTypeSingle = 2,
        esriFieldTypeDouble = 3,
        esriFieldTypeString = 4,
        esriFieldTypeDate = 5,
        esriFieldTypeOID = 6,
        esriFieldTypeGeometry = 7,
        esriFieldTypeBlob = 8,
        esriFieldTypeGUID = 10,
        esriFieldTypeGlobalID = 11
    }

    /// <summary>
    /// Only four of the ArcObjects dataset types are declared here; values such as esriDTContainer
    /// and esriDTGeo are absent.
    /// </summary>
    public enum esriDatasetType
    {
        esriDTAny = 1,
        esriDTFeatureDataset = 4,
        esriDTFeatureClass = 5,
        esriDTTable = 10
    }

    public enum esriWorkspaceType
    {
        esriFileSystemWorkspace = 0,
        esriLocalDatabaseWorkspace = 1,
        esriRemoteDatabaseWorkspace = 2
    }

    /// <summary>
    /// Gives an indexed ArcObjects property (feature.Value[i], fields.Field[i]) the X.Name[i] form C# accepts:
    /// the property returns this, and its indexer reads or writes the owner.
    /// </summary>
    public sealed class IndexedProperty<T>
    {
        private readonly Func<int, T> _get;
        private readonly Action<int, T> _set;

        public IndexedProperty(Func<int, T> get, Action<int, T> set = null)
        {
            _get = get;
            _set = set;
        }

        public T this[int index]
        {
            get => _get(index);
            set => (_set ?? throw new NotSupportedException("The property is read-only."))(index, value);
        }
    }

    public interface IGeometryDef
    {
        esriGeometryType GeometryType { get; }
        ISpatialReference SpatialReference { get; }
    }

    public interface IGeometryDefEdit
    {
        esriGeometryType GeometryType_2 { set; }
        ISpatialReference SpatialReference_2 { set; }
    }

    public interface IField
    {
        string Name { get; }
        esriFieldType Type { get; }
        IGeometryDef GeometryDef { get; }
    }

    public interface IFieldEdit
    {
        string Name_2 { set; }
        esriFieldType Type_2 { set; }
        IGeometryDef GeometryDef_2 { set; }
    }

    public interface IFields
    {
        int FieldCount { get; }
        IndexedProperty<IField> Field { get; }
        int FindField(string name);
    }

    public interface IFieldsEdit
    {
        void AddField(IField field);
    }

    public interface IRowBuffer
    {
        IFields Fields { get; }
        IndexedProperty<object> Value { get; }
        void set_Value(int index, object value);
    }

    public interface IRow : IRowBuffer
    {
        bool HasOID { get; }
        int OID { get; }
    }

    public interface IObject : IRow
    {
        IObjectClass Class { get; }
    }

    public interface IFeature : IObject
    {
        IGeometry ShapeCopy { get; }
    }

    public interface IClass
    {
        IFields Fields { get; }
        int FindField(string name);
    }

    public interface IObjectClass : IClass
    {
        string AliasName { get; }
    }

    public interface IFeatureClass : IObjectClass
    {
        IFeature GetFeature(int id);
    }

    public interface IClassEx
    {
        bool HasGlobalID { get; }
        string GlobalIDFieldName { get; }
    }

    public interface IEnumIDs
    {
        void Reset();
        int Next();
    }

    public interface ISelectionSet
    {
        IEnumIDs IDs { get; }
        void Add(int oid);
    }

    public interface IFIDSet
    {
        void Add(int fid);
        void Reset();
        void Next(out int fid);
    }

    public interface IFIDSet2 : IFIDSet
    {
    }

    public interface IWorkspace
    {
        string PathName { get; }
    }

    public interface IWorkspaceFactory
    {
        IWorkspace OpenFromFile(string fileName, int hWnd);
    }

    public interface IFeatureDataset
    {
    }

    /// <summary>
    /// Only OpenFeatureDataset is declared, whereas the ArcObjects IFeatureWorkspace also opens
    /// feature classes and tables and creates them.
    /// </summary>
    public interface IFeatureWorkspace
    {
        IFeatureDataset OpenFeatureDataset(string name);
    }

    public interface IFeatureClassContainer
    {
        int ClassCount { get; }
        IFeatureClass get_Class(int index);
        IFeatureClass get_ClassByName(string name);
    }

    public interface INativeType
    {
    }

    public interface IPlugInWorkspaceFactoryHelper
    {
        bool CanSupportSQL { get; }
        string DataSourceName { get; }
        UID WorkspaceFactoryTypeID { get; }
        esriWorkspaceType WorkspaceType { get; }
        bool ContainsWorkspace(string parentDirectory, IFileNames fileNames);
        string GetWorkspaceString(string parentDirectory, IFileNames fileNames);
        bool IsWorkspace(string workspace);
        IPlugInWorkspaceHelper OpenWorkspace(string workspace);
        string get_DatasetDescription(esriDatasetType datasetType);
        string get_WorkspaceDescription(bool plural);
    }

    public interface IPlugInWorkspaceHelper
    {
        bool OIDIsRecordNumber { get; }
        bool RowCountIsCalculated { get; }
        IPlugInDatasetHelper OpenDataset(string localName);
        IArray get_DatasetNames(esriDatasetType datasetType);
        INativeType get_NativeType(esriDatasetType datasetType, string localName);
    }

    public interface IPlugInDatasetHelper
    {
        string LocalDatasetName { get; }
        esriDatasetType DatasetType { get; }
        esriGeometryType GeometryType { get; }
        string ShapeFieldName { get; }
        IEnvelope Bounds { get; }
        int ClassCount { get; }
        int get_ClassIndex(string name);
        string get_ClassName(int classIndex);
        int get_OIDFieldIndex(int classIndex);
        int get_ShapeFieldIndex(int classIndex);
        IFields get_Fields(int classIndex);
        IPlugInCursorHelper FetchAll(int classIndex, string whereClause, object fieldMap);
        IPlugInCursorHelper FetchByEnvelope(int classIndex, IEnvelope env, bool strictSearch, string whereClause, object fieldMap);
        IPlugInCursorHelper FetchByID(int classIndex, int id, object fieldMap);
    }

    public interface IPlugInDatasetHelper2 : IPlugInDatasetHelper
    {
        IPlugInCursorHelper FetchWithFilter(int classIndex, IEnvelope env, bool strictSearch, string whereClause, IFIDSet fidSet, object fieldMap);
    }

    public interface IPlugInCursorHelper
    {
        bool IsFinished();
        void NextRecord();
        void QueryShape(IGeometry geometry);
        int QueryValues(IRowBuffer row);
    }
}
