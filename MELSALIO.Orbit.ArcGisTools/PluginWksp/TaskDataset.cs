/*
 * Exposes one task type from the task services as an ArcGIS plug-in dataset with six classes, each
 * backed by a different task query. The class index that ArcGIS passes to the fetch methods picks
 * the query: FetchAll, FetchByEnvelope and FetchByID all funnel into FetchWithFilter.
 * FetchWithFilter blocks on the service call and wraps the returned tasks in a TaskCursor.
 * get_Fields builds the column layout and records, per class index, how sanitized field names map
 * back to task type property names. FetchWithFilter hands that same per-class mapping to the
 * cursor. Bounds are fetched from the service once, cached, and handed out as clones.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using MELSALIO.Orbit.ArcGisTools.Utilities;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.TaskServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Common.Logging;
using Newtonsoft.Json;
using Operations = MELSALIO.Orbit.TaskServices.Operations;

namespace MELSALIO.Orbit.ArcGisTools.PluginWksp
{
  /// <summary>
  /// An ArcGIS feature dataset.
  /// </summary>
  internal sealed class TaskDataset : IPlugInDatasetHelper2
  {
    private static readonly ILog Log = LogManager.GetLogger<TaskDataset>();

    private readonly TaskTypeResource _taskType;
    private readonly ISpatialReference _spatialReference;
    private readonly TaskServicesClient _taskServices;
    /// <summary>
    /// Filled on the first Bounds read and reused afterwards, so the service bounds call happens at
    /// most once per instance.
    /// </summary>
    private IEnvelope _bounds;
    private readonly string[] _classNames;
    private readonly ConfigHelper _config = new ConfigHelper();
    /// <summary>
    /// Keyed by class index; get_Fields writes sanitized-to-property name pairs here and
    /// FetchWithFilter passes the mapping for the same class index to TaskCursor.
    /// </summary>
    private readonly NameMappingByClassIndex _nameMappingByClassIndex = new NameMappingByClassIndex();
    private readonly DatabaseNameSanitizer _sanitizer;

    /// <summary>
    /// Initializes a new instance of the <see cref="TaskDataset"/> class.
    /// </summary>
    /// <param name="taskServices">The WorkTask services client.</param>
    /// <param name="taskType">The WorkTask task type for this dataset</param>
    public TaskDataset(TaskServicesClient taskServices, TaskTypeResource taskType)
    {
      _taskServices = taskServices ?? throw new ArgumentNullException(nameof(taskServices));
      _taskType = taskType;
      _sanitizer = new DatabaseNameSanitizer();
      // DatasetType is read here during construction, so the spatial reference is WGS84 unless
      // DatasetType reports a table.
      _spatialReference = (DatasetType != esriDatasetType.esriDTTable) ? Wgs84.CreateWgs84SpatialReference() : null;
      // The array order fixes the class indexes used by the switches in FetchWithFilter. For a
      // task type named T, "T.LastCompleted" is index 0 and "T.AllTasks" is index 5.
      _classNames = CreateClassNames(new[] { "LastCompleted", "CurrentTasks", "CompletedWithin", "NextDue", "DueWithin", "AllTasks" });
    }

    private string[] CreateClassNames(IEnumerable<string> names) => names.Select(n => $"{_taskType.Name}.{n}").ToArray();

    /// <inheritdoc />
    public IEnvelope Bounds
    {
      get
      {
        Log.TraceFormat("{0}::Bounds", LocalDatasetName);

        IEnvelope result;
        switch (DatasetType)
        {
          case esriDatasetType.esriDTTable:
            result = null;
            break;
          default:
            // Only the first call asks the service; a service failure here propagates to the
            // caller because nothing in this getter catches it.
            if (_bounds == null)
            {
              var bounds = new EnvelopeClass();
              bounds.SpatialReference = _spatialReference;
              var serviceBounds = _taskServices.TaskTypes.GetBounds(_taskType).GetContentAsync().Result;
              if (serviceBounds != null)
              {
                bounds.PutCoords(serviceBounds.XMin, serviceBounds.YMin, serviceBounds.XMax, serviceBounds.YMax);
              }
              else
              {
                // With no bounds from the service, the extent falls back to the whole WGS84 world.
                bounds.PutCoords(-180, -90, 180, 90);
              }
              _bounds = bounds;
            }
            // Returning a clone keeps callers from changing the cached envelope through the
            // returned reference.
            result = (IEnvelope)((IClone)_bounds).Clone();
            break;
        }
        return result;
      }
    }

    /// <inheritdoc />
    public IPlugInCursorHelper FetchAll(int classIndex, string whereClause, object fieldMap)
    {
      Log.TraceFormat("{0}::FetchAll", LocalDatasetName);
      return FetchWithFilter(classIndex, null, false, whereClause, null, fieldMap);
    }

    /// <inheritdoc />
    public IPlugInCursorHelper FetchByEnvelope(int classIndex, IEnvelope env, bool strictSearch, string whereClause, object fieldMap)
    {
      Log.TraceFormat("{0}::FetchByEnvelope", LocalDatasetName);
      return FetchWithFilter(classIndex, env, false, whereClause, null, fieldMap);
    }

    /// <inheritdoc />
    public IPlugInCursorHelper FetchByID(int classIndex, int id, object fieldMap)
    {
      Log.TraceFormat("{0}::FetchByID", LocalDatasetName);

      // A one-element FID set makes FetchWithFilter take its id path instead of parsing a where
      // clause.
      IFIDSet2 fidSet = new FIDSetClass();
      fidSet.Add(id);

      return FetchWithFilter(classIndex, null, false, null, fidSet, fieldMap);
    }

    /// <inheritdoc />
    public IPlugInCursorHelper FetchWithFilter(int classIndex, IEnvelope env, bool strictSearch, string whereClause, IFIDSet fidSet, object fieldMap)
    {
      // Order of decisions: ids come from fidSet, or else from an "objectid" where clause. An
      // OID-only request with no envelope and no ids runs the class query asking only for EOIDs.
      // Any ids switch to a lookup by id, and otherwise the class query runs with the envelope as
      // a bounding box. Any exception ends in a logged warning and a null cursor.
      Log.TraceFormat("{0}::FetchWithFilter({1}) ENTER", LocalDatasetName, classIndex);

      var stopWatch = Stopwatch.StartNew();

      TaskCursor cursor = null;
      try
      {
        string envString = EnvelopeAsString(env);
        var object_ids = new HashSet<int>();
        if (fidSet == null)
        {
          // Reads the ids between the first '(' and the first ')'. For example, "OBJECTID IN (3,
          // 7,9)" yields {3, 7, 9}, since int.Parse accepts the surrounding spaces.
          if (whereClause.ToLower().StartsWith("objectid"))
          {
            int start = whereClause.IndexOf('(');
            int end = whereClause.IndexOf(')');
            object_ids = new HashSet<int>(whereClause.Substring(start+1, end-start-1).Split(',').Select(i=>int.Parse(i)));
          }
        }
        else
        {
          // A supplied FID set wins; the where clause is then not scanned for ids.
          object_ids = fidSet.ToHashSet();
        }

        // A fieldMap that is not an int[] leaves fields null.
        int[] fields = fieldMap as int[];
        if (Log.IsTraceEnabled)
        {
          Log.TraceFormat("@param envelope={0}", envString);
          Log.TraceFormat("@param strictSearch={0}", strictSearch);
          Log.TraceFormat("@param whereClause={0}", whereClause ?? "{null}");
          Log.TraceFormat("@param object_ids=[{0}]", DescribeCollection(object_ids));
          var visible_fields = GetIndexesOfVisibleFields(fields);
          Log.TraceFormat("@param visible_fields=[{0}]", DescribeCollection(visible_fields));
        }
        
        IEnumerable<TaskResource> tasks = null;
        // The where clause is also read as a JSON definition query. An id list like "OBJECTID IN
        // (...)" is not JSON, so it yields a default query.
        var query = ParseWhereClause(whereClause);
        // True only when exactly one entry is not -1 and it is entry 0, the OBJECTID column. In
        // that case the cursor needs only ids, so each query below sets EOIDsOnly.
        if (env == null
          && object_ids.Count == 0
          && fields.Where(i => i != -1).Count() == 1
          && fields[0] == 0)
        {
          switch (classIndex)
          {
            case 0:
              var lastcompleted = new Operations.LastCompletedTaskOptions
              {
                TaskTypeId = _taskType.ID,
                EOIDsOnly = true
              };
              tasks = _taskServices.Queries.LastCompleted(lastcompleted).GetContentAsync().Result;
              break;
            case 1:
              var currenttasks = new Operations.GetAllTaskOptions
              {
                TaskTypeId = _taskType.ID,
                Filter = Operations.TaskFilterType.Current,
                DisableHypermedia = false,
                EOIDsOnly = true
              };
              // This makes a single GetAll call and does not follow X-NextPageLink, unlike
              // GetAllCurrentTasks.
              tasks = _taskServices.Tasks.GetAll(currenttasks).GetContentAsync().Result;
              break;
            case 2:

              // SetDateRange changes query in place, so StartDate and EndDate are guaranteed set
              // before .Value is read below.
              SetDateRange(query);
              var completedwithin = new Operations.CompletedWithinTaskOptions
              {
                TaskTypeId = _taskType.ID,
                StartDate = query.StartDate.Value,
                EndDate = query.EndDate.Value,
                EOIDsOnly = true
              };
              tasks = _taskServices.Queries.CompletedWithin(completedwithin).GetContentAsync().Result;
              break;
            case 3:
              var nextdue = new Operations.NextDueTaskOptions
              {
                TaskTypeId = _taskType.ID,
                EOIDsOnly = true
              };
              tasks = _taskServices.Queries.NextDue(nextdue).GetContentAsync().Result;
              break;
            case 4:

              // DueWithin is the only query that passes includeFutureDays as true, so a preset
              // range can reach forward in time.
              SetDateRange(query, true);
              var dueWithin = new Operations.DueWithinTaskOptions
              {
                TaskTypeId = _taskType.ID,
                StartDate = query.StartDate.Value,
                EndDate = query.EndDate.Value,
                IncludeCompleted = query.IncludeCompleted,
                EOIDsOnly = true
              };
              tasks = _taskServices.Queries.DueWithin(dueWithin).GetContentAsync().Result;
              break;
            case 5:

              SetDateRange(query);
              var all = new Operations.AllTasksOptions
              {
                TaskTypeId = _taskType.ID,
                StartDate = query.StartDate.Value,
                EndDate = query.EndDate.Value,
                EOIDsOnly = true
              };
              tasks = _taskServices.Queries.AllTasks(all).GetContentAsync().Result;
              break;
            default:
              throw new IndexOutOfRangeException("Invalid class index");
          }
        }
        else
        {
          double[] boundingBox = null;
          if (env != null)
          {
            // The bounding box is ordered XMin, YMin, XMax, YMax.
            boundingBox = new double[] { env.XMin, env.YMin, env.XMax, env.YMax };
          }

          Log.TraceFormat("@return Number of OIDS requested={0}", object_ids.Count);

          if (object_ids.Count > 0)
          {
            // When ids are present, only the ids are sent. The class index and the envelope do not
            // narrow this query.
            var options = new Operations.ByEOIDsTaskOptions
            {
              EOIDs = object_ids,
            };
            tasks = _taskServices.Queries.ByEOIDs(options).GetContentAsync().Result;
          }
          else
          {
            switch (classIndex)
            {
              case 0:
                var lastcompleted = new Operations.LastCompletedTaskOptions
                {
                  TaskTypeId = _taskType.ID,
                  BoundingBox = boundingBox
                };
                tasks = _taskServices.Queries.LastCompleted(lastcompleted).GetContentAsync().Result;
                break;
              case 1:
                // Current tasks are collected across all result pages rather than just the first.
                tasks = GetAllCurrentTasks(boundingBox);
                break;
              case 2:

                SetDateRange(query);
                var completedwithin = new Operations.CompletedWithinTaskOptions
                {
                  TaskTypeId = _taskType.ID,
                  BoundingBox = boundingBox,
                  StartDate = query.StartDate.Value,
                  EndDate = query.EndDate.Value
                };
                tasks = _taskServices.Queries.CompletedWithin(completedwithin)
                    .GetContentAsync()
                    .Result;
                break;
              case 3:
                var nextdue = new Operations.NextDueTaskOptions
                {
                  TaskTypeId = _taskType.ID,
                  BoundingBox = boundingBox
                };
                tasks = _taskServices.Queries.NextDue(nextdue).GetContentAsync().Result;
                break;
              case 4:

                SetDateRange(query, true);
                var dueWithin = new Operations.DueWithinTaskOptions
                {
                  TaskTypeId = _taskType.ID,
                  BoundingBox = boundingBox,
                  StartDate = query.StartDate.Value,
                  EndDate = query.EndDate.Value,
                  IncludeCompleted = query.IncludeCompleted
                };
                tasks = _taskServices.Queries.DueWithin(dueWithin).GetContentAsync().Result;
                break;
              case 5:

                SetDateRange(query);
                var all = new Operations.AllTasksOptions
                {
                  TaskTypeId = _taskType.ID,
                  BoundingBox = boundingBox,
                  StartDate = query.StartDate.Value,
                  EndDate = query.EndDate.Value
                };
                tasks = _taskServices.Queries.AllTasks(all).GetContentAsync().Result;
                break;
              default:
                throw new IndexOutOfRangeException("Invalid class index");
            }
          }
        }
        // The count is used only for the trace line below.
        var count = tasks.Count();
        Log.TraceFormat("@return tasks count={0}", count);
        
        
        try
        {
          // The cursor receives the requested ids and the field map along with the tasks, plus the
          // name mapping that get_Fields filled for this class index.
          cursor = new TaskCursor(tasks, _taskType, object_ids, fields)
          {
            DecodeValidValues = _config.DecodeValidValues,
            InspectorLookup = new InspectorLookup(_taskServices),
            PropertyNameMapping = _nameMappingByClassIndex.Get(classIndex),
          };
        }
        catch (System.Runtime.InteropServices.COMException ex)
        {
          // A COM E_FAIL from building the cursor is swallowed without logging, and the method
          // returns a null cursor. Any other COM error reaches the outer catch.
          if (ex.HResult != HRESULT.E_FAIL)
          {
            throw;
          }
        }
      }
      catch (Exception e)
      {
        // Every failure, including an unknown class index, ends with a null cursor rather than an
        // exception to ArcGIS.
        Log.Warn("Error in FetchWithFilter", e);
        cursor = null;
      }
      Log.TraceFormat("{0}::FetchWithFilter({1}) LEAVE took={2}", LocalDatasetName, classIndex, stopWatch.Elapsed);
      return cursor;
    }

    /// <summary>
    /// Fills in StartDate and EndDate so that both are guaranteed to have values afterwards. A
    /// preset range replaces any dates given; a missing start becomes DateTime.MinValue and a
    /// missing end becomes DateTime.MaxValue.
    /// </summary>
    private static void SetDateRange(DefinitionQuery query, bool includeFutureDays = false)
    {
      // if the user selected a specific date range, overwrite the incoming dates.
      if (query.DateRange.HasValue
        && query.DateRange.Value != QueryDateRange.Custom)
      {
        var range = QueryDateRangeHelper.GetDateRange(query.DateRange.Value, includeFutureDays);
        query.StartDate = range.Item1;
        query.EndDate = range.Item2;
      }

      if (!query.StartDate.HasValue)
      {
        query.StartDate = DateTime.MinValue;
      }

      // A given end date is pushed forward one day. For example, an end at midnight of day D
      // becomes midnight of day D+1, so tasks on day D are included.
      if (!query.EndDate.HasValue)
      {
        query.EndDate = DateTime.MaxValue;
      }
      else
      {
        // move the endDate forward, so query results will include tasks completed on that date.
        query.EndDate = query.EndDate.Value.AddDays(1);
      }
    }

    /// <summary>
    /// Turns the where clause into a DefinitionQuery; a where clause that cannot be read as one
    /// falls back to a default query.
    /// </summary>
    private DefinitionQuery ParseWhereClause(string whereClause)
    {
      DefinitionQuery query = null;
      try
      {
        query = JsonConvert.DeserializeObject<DefinitionQuery>(whereClause, DefinitionQuery.SerializationSettings);
      }
      catch (Exception)
      {
        Log.Warn($"Not a valid ArcFM Mobile whereClause: \"{whereClause}\"");
      }
      // A failed parse, or JSON "null", both end with a default query, so callers never receive
      // null.
      if (query == null)
      {
        query = new DefinitionQuery();
      }
      return query;
    }

    private IEnumerable<TaskResource> GetAllCurrentTasks(double[] boundingBox)
    {
      var currenttasks = new Operations.GetAllTaskOptions
      {
        TaskTypeId = _taskType.ID,
        Filter = Operations.TaskFilterType.Current,
        BoundingBox = boundingBox,
        DisableHypermedia = true
      };

      // pull results from multiple pages, if necessary
      List<TaskResource> tasks = new List<TaskResource>();
      // The full service response is needed here, not just the content, because the next page link
      // arrives in a response header.
      var response = _taskServices.Tasks.GetAll(currenttasks).GetServiceResponseAsync().Result;
      tasks.AddRange(response.GetContentAsync().Result);
      string nextLink = response.Response.Headers.GetValues("X-NextPageLink").FirstOrDefault();
      // Follows X-NextPageLink until the header is empty or whitespace, appending each page's
      // tasks in order.
      while (!String.IsNullOrWhiteSpace(nextLink))
      {
        var nextResponse = _taskServices.Raw.GetAll<TaskResource>(nextLink).GetServiceResponseAsync().Result; //make sure not to use a IGetAllHypermediaLinks object here (i.e. _taskServices.Tasks or _taskServices.TaskTypes) because it will get confused about where the next link came from and it will get applied to the wrong method call (i.e. TaskTypes instead of Tasks, because they share the interface).
        tasks.AddRange(nextResponse.GetContentAsync().Result);
        nextLink = nextResponse.Response.Headers.GetValues("X-NextPageLink").FirstOrDefault();
      }

      return tasks;
    }

    /// <summary>
    /// Transforms an array known number of fields into just those that yield a column value (i.e. have a visible field index)
    /// </summary>
    /// <param name="fields">All fields</param>
    /// <returns>The indices of all visible fields</returns>
    private static IEnumerable<int> GetIndexesOfVisibleFields(IEnumerable<int> fields)
    {
      if (fields == null)
      {
        return Enumerable.Empty<int>();
      }

      // Returns the positions whose entry is not -1. For example, [0, -1, -1, 5] yields positions
      // 0 and 3.
      return fields
        .Select((element, index) => new { E = element, I = index })
        .Where(x => x.E > -1)
        .Select(e => e.I);
    }

    private string DescribeCollection<T>(IEnumerable<T> collection, int maxSize = 25)
    {
      // Caps the logged items at maxSize so large id sets do not flood the trace log.
      var subset = collection.Take(maxSize);
      return String.Join(",", subset);
    }

    /// <inheritdoc />
    public int ClassCount
    {
      get
      {
        // Always six, one per name created in the constructor.
        return _classNames.Length;
      }
    }

    /// <inheritdoc />
    public int get_ClassIndex(string name)
    {
      Log.TraceFormat("{0}::get_ClassIndex({1})", LocalDatasetName, name);

      // Returns the position of the first case-insensitive match on the full "TaskType.Suffix"
      // name, or -1 when none matches.
      int i = -1;
      foreach (string i_name in _classNames)
      {
        i++;
        if (IsEquivalentName(i_name, name))
        {
          return i;
        }
      }
      return -1;
    }

    private bool IsEquivalentName(string a, string b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase) == 0;

    /// <inheritdoc />
    public string get_ClassName(int classIndex)
    {
      Log.TraceFormat("{0}::get_ClassName({1})", LocalDatasetName, classIndex);
      // An index outside 0 to 5 throws IndexOutOfRangeException from the array access.
      return _classNames[classIndex];
    }

    /// <inheritdoc />
    public int get_OIDFieldIndex(int classIndex)
    {
      Log.TraceFormat("{0}::get_OIDFieldIndex({1})", LocalDatasetName, classIndex);
      // OBJECTID is always added first in get_Fields.
      return 0;
    }

    /// <inheritdoc />
    public int get_ShapeFieldIndex(int classIndex)
    {
      Log.TraceFormat("{0}::get_ShapeFieldIndex({1})", LocalDatasetName, classIndex);
      // SHAPE is added second in get_Fields only when the dataset is not a table, which is why
      // index 1 is paired with that same test here.
      return DatasetType != esriDatasetType.esriDTTable
        ? 1
        : -1;
    }

    /// <summary>
    /// OBJECTID, SHAPE (a WGS84 point), the task fields TaskCursor fills, then one field per task
    /// type property. A property name that is not a valid field name, or that is taken, gets a
    /// sanitized name, and the class's name mapping leads that field back to the property.
    /// </summary>
    public IFields get_Fields(int classIndex)
    {
      Log.TraceFormat("{0}::get_Fields({1})", LocalDatasetName, classIndex);
      var fields = new FieldsClass();
      AddField(fields, "OBJECTID", esriFieldType.esriFieldTypeOID);
      if (DatasetType != esriDatasetType.esriDTTable)
      {
        IGeometryDefEdit geometryDef = new GeometryDefClass();
        geometryDef.GeometryType_2 = GeometryType;
        geometryDef.SpatialReference_2 = _spatialReference;
        AddField(fields, "SHAPE", esriFieldType.esriFieldTypeGeometry, (IGeometryDef)geometryDef);
      }

      AddField(fields, "TASKID", esriFieldType.esriFieldTypeGUID);
      AddField(fields, "DISPLAYNAME", esriFieldType.esriFieldTypeString);
      AddField(fields, "STATUS", esriFieldType.esriFieldTypeString);
      AddField(fields, "ATTACHMENTS", esriFieldType.esriFieldTypeString);
      AddField(fields, "COMPLETIONDATE", esriFieldType.esriFieldTypeDate);
      AddField(fields, "DUEDATE", esriFieldType.esriFieldTypeDate);
      AddField(fields, "CREATEDDATE", esriFieldType.esriFieldTypeDate);
      AddField(fields, "OWNER", esriFieldType.esriFieldTypeString);
      AddField(fields, "LOCATION_GLOBALID", esriFieldType.esriFieldTypeGUID);

      // Fixed fields are added before this point, so the name-taken callback below also steers
      // property names away from OBJECTID, SHAPE and the task columns.
      var nameMapping = _nameMappingByClassIndex.Get(classIndex);
      foreach (var property in _taskType.Properties)
      {
        var fieldName = _sanitizer.SanitizeFieldName(property.Name, name => fields.FindField(name) > -1);
        // The key is the field name ArcGIS sees and the value is the task type property name. A
        // later property writing the same key would overwrite the earlier entry.
        nameMapping[fieldName] = property.Name;
        AddField(fields, fieldName, GetEsriType(property.Type));
      }

      return fields;
    }

    /// <summary>
    /// Builds an editable field with only a name, a type and, for SHAPE, a geometry definition.
    /// Nothing else, such as length or alias, is set.
    /// </summary>
    private static void AddField(IFieldsEdit fields, string name, esriFieldType type, IGeometryDef geometryDef = null)
    {
      IFieldEdit field = new FieldClass();
      field.Name_2 = name;
      field.Type_2 = type;
      field.GeometryDef_2 = geometryDef;
      fields.AddField((IField)field);
    }

    private static esriFieldType GetEsriType(PropertyType type)
    {
      switch (type)
      {
        // Booleans are stored as small integers because no boolean field type is used here.
        case PropertyType.Boolean: return esriFieldType.esriFieldTypeSmallInteger;
        case PropertyType.DateTime: return esriFieldType.esriFieldTypeDate;
        case PropertyType.Double: return esriFieldType.esriFieldTypeDouble;
        case PropertyType.Integer: return esriFieldType.esriFieldTypeInteger;
        // Any property type not listed, text included, becomes a string field.
        default: return esriFieldType.esriFieldTypeString;
      }
    }

    /// <inheritdoc />
    public string LocalDatasetName => _taskType.Name;

    /// <inheritdoc />
    public esriDatasetType DatasetType => esriDatasetType.esriDTFeatureDataset;

    /// <inheritdoc />
    public esriGeometryType GeometryType => DatasetType == esriDatasetType.esriDTTable
      ? esriGeometryType.esriGeometryNull
      : esriGeometryType.esriGeometryPoint;

    /// <inheritdoc />
    public string ShapeFieldName => "Shape";

    private static string EnvelopeAsString(IEnvelope envelope)
    {
      // The invariant culture and the "R" round-trip format keep the logged coordinates exact and
      // independent of locale.
      return (envelope != null)
          ? string.Format(CultureInfo.InvariantCulture, "{0:R},{1:R},{2:R},{3:R}", envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax)
          : "null";
    }
  }
}
