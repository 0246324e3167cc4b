/*
 * Defines an ArcGIS command with six subtypes, each adding a feature layer of Orbit tasks for one
 * query: last completed, completed within, next due, due within, current tasks or all tasks. On
 * click it logs in, downloads the task types once and caches them, and shows the subtype's
 * ReportOptions dialog owned by the host window. It then opens the plug-in workspace's dataset
 * named after the chosen task type, takes the class "<dataset>.<query>", and adds it to the map as
 * a layer filtered by a JSON definition expression. The stored subtype selects the caption, the
 * dialog and the query name.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using MELSALIO.Orbit.ArcGisTools.PluginWksp;
using MELSALIO.Orbit.ArcGisTools.Properties;
using MELSALIO.Orbit.Reporting.UI.SharedDialogs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.TaskServices;
using System.Runtime.InteropServices;
using System.Linq;
using Common.Logging;

using ESRI.ArcGIS.Geometry;
using System.Collections.Generic;

using Client = MELSALIO.Orbit.TaskServices.TaskServicesClient;

namespace MELSALIO.Orbit.ArcGisTools.Commands
{
    /// <summary>
    ///     A command that loads a Plugin Workspace.
    /// </summary>
    [ComVisible(true)]
    [Guid("AEB871C9-0929-446B-BB1E-406BC37FC798")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("SEOrbit.AddNewOrbitLayerCommand")]
    public class AddNewOrbitLayerCommand : BaseCommand, ICommandSubType
    {
        private static readonly ILog Log = LogManager.GetLogger<AddNewOrbitLayerCommand>();
        /// <summary>
        /// Lazy, so OrbitApi.Global.TaskServices is read only when OnClick or a form factory first
        /// needs it.
        /// </summary>
        private readonly Lazy<Client> _taskServicesClient;
        /// <summary>
        /// A 1-based subtype set by SetSubType; SwitchOnSubType indexes actions by it.
        /// </summary>
        private int _subType;
        /// <summary>
        /// Cached by the WorkspaceFactory property; it stays null if creation failed, so the next
        /// access tries again.
        /// </summary>
        private IWorkspaceFactory _workspaceFactory;
        /// <summary>
        /// Set in OnCreate only when a hook is passed; OnClick uses it without a null check.
        /// </summary>
        private IHookHelper _hookHelper;

        public AddNewOrbitLayerCommand()
        {
            _taskServicesClient = new Lazy<Client>(() => OrbitApi.Global.TaskServices);
            m_category = Resources.CommandCategory;
        }

        #region Overridden Class Methods

        [ComRegisterFunction]
        [ComVisible(false)]
        public static void RegisterFunction(Type registerType)
        {
            MxCommands.Register(@"HKEY_CLASSES_ROOT\CLSID\" + registerType.GUID.ToString("B"));
        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        public static void UnregisterFunction(Type registerType)
        {
            MxCommands.Unregister(@"HKEY_CLASSES_ROOT\CLSID\" + registerType.GUID.ToString("B"));
        }

        /// <summary>
        /// Starts empty rather than null, so the first click's Any() check triggers a download;
        /// once a download succeeds, later clicks reuse the list.
        /// </summary>
        private IEnumerable<TaskTypeResource> _downloadedTaskTypes = Enumerable.Empty<TaskTypeResource>();
        public override void OnCreate(object hook)
        {
            if (hook != null)
            {
                _hookHelper = new HookHelperClass { Hook = hook };
            }
        }

        /// <summary>
        /// The host creates one instance per subtype, numbered 1 to 6.
        /// </summary>
        public int GetCount()
        {
            return 6;
        }

        public void SetSubType(int subType)
        {
            _subType = subType;

            // A value outside 1–6 leaves m_caption unset.
            switch (_subType)
            {
                case 1:
                    m_caption = Resources.AddNewLastCompletedLayerCaption;
                    break;

                case 2:
                    m_caption = Resources.AddNewCompletedWithinLayerCaption;
                    break;

                case 3:
                    m_caption = Resources.AddNewNextDueLayerCaption;
                    break;

                case 4:
                    m_caption = Resources.AddNewDueWithinLayerCaption;
                    break;

                case 5:
                    m_caption = Resources.AddNewCurrentTasksLayerCaption;
                    break;

                case 6:
                    m_caption = Resources.AddNewAllTasksLayerCaption;
                    break;
            }

            // Every subtype shares this name; only the caption tells them apart.
            m_name = "AddNewOrbitLayer";
        }

        /// <summary>
        /// Creates the factory on first use; a null result is not cached.
        /// </summary>
        private IWorkspaceFactory WorkspaceFactory => _workspaceFactory ?? (_workspaceFactory = CreatePlugInWorkspaceFactory());

        /// <summary>
        /// Throws when the plug-in workspace cannot be opened, saying whether its factory is
        /// missing or the open failed (with that failure as the inner exception).
        /// </summary>
        private IFeatureWorkspace OpenPluginWorkspace()
        {
            IFeatureWorkspace workspace = null;
            try
            {
                // The `as` cast gives null, not an exception, when the opened workspace is not a
                // feature workspace.
                workspace = WorkspaceFactory.OpenFromFile("taskservices.orbit", 0) as IFeatureWorkspace;
            }
            catch(Exception ex)
            {
                // A null _workspaceFactory means the ProgID produced no factory and the call
                // failed on a null reference; otherwise OpenFromFile itself threw.
                throw new InvalidOperationException(_workspaceFactory == null
                                                        ? "The plug-in workspace factory esriGeoDatabase.SEOrbitWorkspaceFactory could not be created."
                                                        : "The plug-in workspace taskservices.orbit could not be opened.", ex);
            }

            return workspace;
        }

        private IWorkspaceFactory CreatePlugInWorkspaceFactory()
        {
            IWorkspaceFactory workspaceFactory = null;
            try
            {
                // An unknown ProgID makes GetTypeFromProgID return null and CreateInstance throw;
                // that and any activation error are swallowed here, leaving the result null.
                workspaceFactory = Activator.CreateInstance(Type.GetTypeFromProgID("esriGeoDatabase.SEOrbitWorkspaceFactory")) as IWorkspaceFactory;
            }
            catch(Exception)
            {
            }

            return workspaceFactory;
        }

        /// <summary>
        /// Login must succeed before anything else. A cancelled login ends silently, while other
        /// errors are logged.
        /// </summary>
        public override async void OnClick()
        {
            base.OnClick();
            try
            {
                // A cancelled login throws LoginCancelledException, which the empty catch below
                // ends silently.
                await OrbitApi.Global.EnsureLoggedInAsync();

                // Returns without acting when the hook is not an IMxApplication.
                var mxApp = _hookHelper.Hook as IMxApplication;

                if (mxApp == null)
                    return;
                
                var mxHandle = ((IApplication)mxApp).hWnd;

                // Downloads only while the cache is empty; the blocking .Result runs inside
                // TryAction, and a false result from it ends the click.
                if (_downloadedTaskTypes?.Any() == false
                    && !OrbitApi.TryAction(() => _downloadedTaskTypes = _taskServicesClient.Value.TaskTypes.GetAll().GetContentAsync().Result, this))
                    return;

                ReportOptions form = null;
                // Chooses the dialog by subtype; for example, subtype 3 runs GetNextDueForm.
                SwitchOnSubType(() => form = GetLastCompletedForm(),
                                () => form = GetCompletedWithinForm(),
                                () => form = GetNextDueForm(),
                                () => form = GetDueWithinForm(),
                                () => form = GetCurrentTasksForm(),
                                () => form = GetAllTasksForm());

                // Setting Owner to the host window handle parents the WPF dialog to that window;
                // the helper is needed only for this assignment.
                var helper = new WindowInteropHelper(form)
                             {
                                 Owner = new IntPtr(mxHandle)
                             };

                // Only a true result adds a layer; false or null ends the click.
                if (form.ShowDialogIfAble() == true)
                {
                    var dateRange = form.SelectedRange.GetEnumValue();
                    var definitionQuery = new DefinitionQuery {
                        DateRange = dateRange,
                        IncludeCompleted = form.IncludeCompleted
                    };

                    // Start and end dates are copied only when the picker is shown and an explicit
                    // date range is chosen.
                    if (form.ShowDatePicker
                        && dateRange == QueryDateRange.DateRange)
                    {
                        definitionQuery.StartDate = form.StartDate;
                        definitionQuery.EndDate = form.EndDate;
                    }
                    
                    var taskType = form.SelectedTaskType;
                    var featureDatasetName = taskType.Name;
                    // The feature dataset has the same name as the selected task type.
                    var container = OpenPluginWorkspace().OpenFeatureDataset(featureDatasetName) as IFeatureClassContainer;

                    string queryName = "";

                    SwitchOnSubType(() => queryName = "LastCompleted",
                                    () => queryName = "CompletedWithin",
                                    () => queryName = "NextDue",
                                    () => queryName = "DueWithin",
                                    () => queryName = "CurrentTasks",
                                    () => queryName = "AllTasks");

                    // For example, task type "Hydrant" with subtype 4 gives "Hydrant.DueWithin".
                    var className = $"{featureDatasetName}.{queryName}";

                    var featureClass = container.get_ClassByName(className);

                    // The layer takes its display name from the class alias.
                    var layer = new FeatureLayerClass
                        {
                            FeatureClass = featureClass,
                            Name = featureClass.AliasName,
                        };

                    var layerDef = layer as IFeatureLayerDefinition2;

                    // Serializes with DefinitionQuery's own settings and then adjusts DateRange. A
                    // missing value becomes "LastCompleted", an explicit "DateRange" value is
                    // removed so that the start and end dates define the range, and any other
                    // value is kept.
                    var jDef = JObject.Parse(JsonConvert.SerializeObject(definitionQuery, DefinitionQuery.SerializationSettings));
                    if (jDef["DateRange"] == null)
                    {
                        jDef.Add("DateRange", new JValue(QueryDateRange.LastCompleted.ToString()));
                    }
                    else
                    {
                        if (jDef["DateRange"].Value<string>() == QueryDateRange.DateRange.ToString())
                        {
                            jDef.Remove("DateRange");
                        }
                    }

                    // The JSON text, passed through RemoveWhitespace, becomes the layer's filter
                    // for the plug-in data source.
                    layerDef.DefinitionExpression = jDef.ToString()
                                                         .RemoveWhitespace();

                    _hookHelper.FocusMap.AddLayer(layerDef as ILayer);
                    // Redraws only the geography phase, and only for the new layer.
                    _hookHelper.ActiveView
                               .PartialRefresh(esriViewDrawPhase.esriViewGeography, layer, null);
                }
            }
            catch (LoginCancelledException) { }
            catch(Exception ex)
            {
                // Not rethrown: OnClick is async void, so the exception would reach the host unhandled.
                Log.Error($"Failed to use the [{Name}] tool", ex);
            }
        }

        /// <summary>
        /// Each form getter builds the factory's dialog with the cached task types, hides the
        /// decode-valid-values option, and sets the title and button text for adding a layer.
        /// </summary>
        private ReportOptions GetLastCompletedForm()
        {
            var form = ReportOptionsFactory.CreateLastCompletedForm(_taskServicesClient.Value, _downloadedTaskTypes);
            form.ShowDecodeValidValues = false;
            form.WindowTitle = "Add Last Completed Layer";
            form.GetTasksButtonText = "Add Layer";
            return form;
        }

        private ReportOptions GetCompletedWithinForm()
        {
            var form = ReportOptionsFactory.CreateCompletedWithinForm(_taskServicesClient.Value, _downloadedTaskTypes, null);
            form.ShowDecodeValidValues = false;
            form.WindowTitle = "Add Completed Within Layer";
            form.GetTasksButtonText = "Add Layer";
            return form;
        }

        private ReportOptions GetNextDueForm()
        {
            var form = ReportOptionsFactory.CreateNextDueForm(_taskServicesClient.Value, _downloadedTaskTypes);
            form.ShowDecodeValidValues = false;
            form.WindowTitle = "Add Next Due Layer";
            form.GetTasksButtonText = "Add Layer";
            return form;
        }

        private ReportOptions GetDueWithinForm()
        {
            var form = ReportOptionsFactory.CreateDueWithinForm(_taskServicesClient.Value, _downloadedTaskTypes);
            form.ShowDecodeValidValues = false;
            form.WindowTitle = "Add Due Within Layer";
            form.GetTasksButtonText = "Add Layer";
            return form;
        }

        private ReportOptions GetCurrentTasksForm()
        {
            var form = ReportOptionsFactory.CreateCurrentTasksForm(_taskServicesClient.Value, _downloadedTaskTypes);
            form.ShowDecodeValidValues = false;
            form.WindowTitle = "Add Current Tasks Layer";
            form.GetTasksButtonText = "Add Layer";
            return form;
        }

        private ReportOptions GetAllTasksForm()
        {
            var form = ReportOptionsFactory.CreateAllTasksForm(_taskServicesClient.Value, _downloadedTaskTypes);
            form.ShowDecodeValidValues = false;
            form.WindowTitle = "Add All Tasks Layer";
            form.GetTasksButtonText = "Add Layer";
            return form;
        }

        /// <summary>
        /// Runs the action at index _subType − 1; for example, _subType 2 runs actions[1]. With no
        /// actions nothing runs, and with fewer actions than _subType the first one runs.
        /// </summary>
        private void SwitchOnSubType(params Action[] actions)
        {
            if (actions.Length < 1)
            {
                return;
            }

            if (actions.Length < _subType)
            {
                actions[0]();
                return;
            }

            actions[_subType - 1]();
        }

        #endregion
    }
}
