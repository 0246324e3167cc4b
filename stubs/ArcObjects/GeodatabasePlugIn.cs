// Stand-in of the ArcMap host's plug-in data source (ESRI.ArcGIS.Geodatabase: the workspace factory ArcMap makes from a registered IPlugInWorkspaceFactoryHelper, its workspace, feature datasets, feature classes and cursors) for running the add-in off ArcMap.
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    public interface IQueryFilter
    {
        string WhereClause { get; set; }
    }

    /// <summary>A where clause, empty unless set.</summary>
    public class QueryFilterClass : IQueryFilter
    {
        public string WhereClause { get; set; } = "";
    }

    public interface IFeatureCursor
    {
        /// <summary>The next feature; null after the last.</summary>
        IFeature NextFeature();
    }

    /// <summary>
    /// The workspace factory ArcMap makes for a plug-in workspace factory helper (its ProgID is
    /// esriGeoDatabase.[DataSourceName]WorkspaceFactory): OpenFromFile asks the helper for the workspace string
    /// of the file or folder given and opens the workspace there.
    /// </summary>
    public class PlugInWorkspaceFactoryClass : IWorkspaceFactory
    {
        private readonly IPlugInWorkspaceFactoryHelper _helper;

        public PlugInWorkspaceFactoryClass(IPlugInWorkspaceFactoryHelper helper)
        {
            _helper = helper;
        }

        public IWorkspace OpenFromFile(string fileName, int hWnd)
        {
            var workspaceString = _helper.GetWorkspaceString(fileName, null) ?? throw PlugIn.Fail($"{fileName} is not a {_helper.DataSourceName} workspace.");
            var workspace = _helper.OpenWorkspace(workspaceString) ?? throw PlugIn.Fail($"The {_helper.DataSourceName} workspace {workspaceString} did not open.");
            return new PlugInWorkspace(workspace, workspaceString);
        }
    }

    public class PlugInWorkspace : IWorkspace, IFeatureWorkspace
    {
        private readonly IPlugInWorkspaceHelper _helper;

        internal PlugInWorkspace(IPlugInWorkspaceHelper helper, string pathName)
        {
            _helper = helper;
            PathName = pathName;
        }

        public string PathName { get; }

        public IFeatureDataset OpenFeatureDataset(string name) =>
            new PlugInFeatureDataset(_helper.OpenDataset(name) ?? throw PlugIn.Fail($"No dataset named {name}."));
    }

    /// <summary>A dataset of the plug-in; its classes are those the dataset helper names.</summary>
    public class PlugInFeatureDataset : IFeatureDataset, IFeatureClassContainer
    {
        private readonly IPlugInDatasetHelper _helper;

        internal PlugInFeatureDataset(IPlugInDatasetHelper helper)
        {
            _helper = helper;
        }

        public int ClassCount => _helper.ClassCount;

        public IFeatureClass get_Class(int index) => new PlugInFeatureClass(_helper, index);

        public IFeatureClass get_ClassByName(string name)
        {
            var index = _helper.get_ClassIndex(name);
            return index < 0 ? throw PlugIn.Fail($"No feature class named {name}.") : get_Class(index);
        }
    }

    /// <summary>
    /// A class of a plug-in dataset. Search and GetFeature ask the dataset helper for a cursor with every field
    /// and read each record into a feature: the values, the object id QueryValues gives and the shape.
    /// </summary>
    public class PlugInFeatureClass : IFeatureClass
    {
        private readonly IPlugInDatasetHelper _helper;
        private readonly int _classIndex;

        internal PlugInFeatureClass(IPlugInDatasetHelper helper, int classIndex)
        {
            _helper = helper;
            _classIndex = classIndex;
            Fields = helper.get_Fields(classIndex);
        }

        public string AliasName => _helper.get_ClassName(_classIndex);
        public IFields Fields { get; }

        public int FindField(string name) => Fields.FindField(name);

        public IFeatureCursor Search(IQueryFilter filter, bool recycling) =>
            new PlugInFeatureCursor(this, _helper.FetchAll(_classIndex, filter?.WhereClause ?? "", FieldMap()));

        public IFeature GetFeature(int id) =>
            new PlugInFeatureCursor(this, _helper.FetchByID(_classIndex, id, FieldMap())).NextFeature()
            ?? throw new COMException($"No feature with object id {id}.", unchecked((int)0x80040952));

        /// <summary>Every field asked for, each at its own position.</summary>
        private int[] FieldMap() => Enumerable.Range(0, Fields.FieldCount).ToArray();

        /// <summary>
        /// Reads the record the helper's cursor is on, then moves it on; the helper raises an error when it
        /// moves past the last record, and a null cursor has none.
        /// </summary>
        private sealed class PlugInFeatureCursor : IFeatureCursor
        {
            private readonly PlugInFeatureClass _class;
            private readonly IPlugInCursorHelper _cursor;

            public PlugInFeatureCursor(PlugInFeatureClass featureClass, IPlugInCursorHelper cursor)
            {
                _class = featureClass;
                _cursor = cursor;
            }

            public IFeature NextFeature()
            {
                if (_cursor == null || _cursor.IsFinished())
                {
                    return null;
                }

                var feature = new MemoryFeature(_class, _class.Fields, 0);
                feature.OID = _cursor.QueryValues(feature);
                feature.set_Value(_class._helper.get_OIDFieldIndex(_class._classIndex), feature.OID);
                var shapeIndex = _class._helper.get_ShapeFieldIndex(_class._classIndex);
                if (shapeIndex > -1)
                {
                    // The add-in's datasets hold points.
                    var shape = new PointClass();
                    _cursor.QueryShape(shape);
                    feature.Shape = shape;
                    feature.set_Value(shapeIndex, shape);
                }

                try
                {
                    _cursor.NextRecord();
                }
                catch (COMException)
                {
                }

                return feature;
            }
        }
    }

    internal static class PlugIn
    {
        public static COMException Fail(string message) => new COMException(message, unchecked((int)0x80004005));
    }
}
