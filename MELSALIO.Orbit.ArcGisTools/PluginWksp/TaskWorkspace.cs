/*
 * Serves the task services as an ArcGIS plug-in workspace in which each task type with a valid
 * table name appears as a TaskDataset. Dataset names are listed for the supported dataset types by
 * fetching every task type from the service. OpenDataset looks up a single task type by name, and
 * any failure or invalid name there yields null instead of an exception.
 */
using Common.Logging;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using MELSALIO.Orbit.ArcGisTools.Utilities;
using MELSALIO.Orbit.TaskServices;
using System;

namespace MELSALIO.Orbit.ArcGisTools.PluginWksp
{
  /// <summary>
  /// An ArcGIS feature workspace.
  /// </summary>
  internal sealed class TaskWorkspace : IPlugInWorkspaceHelper
  {
    private static readonly ILog Log = LogManager.GetLogger<TaskWorkspace>();

    private readonly string _workspace;
    private readonly TaskServicesClient _taskServices;
    private readonly DatabaseNameValidator _validator = new DatabaseNameValidator();

    /// <summary>
    /// Initializes a new instance of the <see cref="TaskWorkspace"/> class.
    /// </summary>
    /// <param name="taskServices">THe Task services client.</param>
    /// <param name="workspace">The workspace to bind to.</param>
    public TaskWorkspace(TaskServicesClient taskServices, string workspace)
    {
      _taskServices = taskServices ?? throw new ArgumentNullException(nameof(taskServices));
      _workspace = workspace;
    }

    /// <inheritdoc />
    public bool OIDIsRecordNumber => false;

    /// <inheritdoc />
    public IPlugInDatasetHelper OpenDataset(string localName)
    {
      // An empty or null name skips the service call and returns null.
      Log.TraceFormat("OpenDataset({0})", localName);
      IPlugInDatasetHelper result = null;
      if (!String.IsNullOrEmpty(localName))
      {
        try
        {
          var taskType = _taskServices.TaskTypes.Get(localName).GetContentAsync().Result;
          // A task type whose name fails validation is not opened, matching the filter in
          // get_DatasetNames.
          if (taskType != null
            && _validator.IsValidTableName(taskType.Name))
          {
            result = new TaskDataset(_taskServices, taskType);
          }
        }
        catch (Exception ex)
        {
          // Service and construction errors are logged with the name and reported to ArcGIS as a
          // null dataset.
          Log.ErrorFormat("Error opening dataset {0}", ex, localName);
          result = null;
        }
      }
      return result;
    }

    /// <inheritdoc />
    public bool RowCountIsCalculated => true;

    /// <inheritdoc />
    public IArray get_DatasetNames(esriDatasetType datasetType)
    {
      Log.TraceFormat("get_DatasetNames({0})", datasetType);
      IArray datasetNames = new ArrayClass();
      // With no workspace string bound, the result is an empty array.
      if (_workspace != null)
      {
        switch (datasetType)
        {
          // Dataset types other than the four listed return an empty array without calling the
          // service.
          default: return datasetNames;

          case esriDatasetType.esriDTAny:
          case esriDatasetType.esriDTTable:
          case esriDatasetType.esriDTFeatureClass:
          case esriDatasetType.esriDTFeatureDataset:
            break;
        }

        var taskTypes = _taskServices.TaskTypes.GetAll().GetContentAsync().Result;
        foreach (var taskType in taskTypes)
        {
          if (_validator.IsValidTableName(taskType.Name))
          {
            datasetNames.Add(new TaskDataset(_taskServices, taskType));
          }
          else
          {
            Log.WarnFormat("Ignoring invalid table {0}", taskType.Name);
          }
        }
      }
      return datasetNames;
    }

    /// <inheritdoc />
    public INativeType get_NativeType(esriDatasetType datasetType, string localName) => null;
  }
}
