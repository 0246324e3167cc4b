/*
 * Builds a list of tasks from the features selected in map feature layers and sends the ticked
 * ones to the task service, reporting the outcome through Notifications. InitializeAsync fetches
 * task types and inspectors, then BuildTasksAsync matches each layer by name to task types using
 * GetLayerToTaskTypeMappingAsync. That mapping asks each task type's map service for its layer
 * name and can rename it through the configured mapping. CreateTasks later walks the selected
 * tasks in order, so InitializeAsync must have filled Tasks first, and SelectedInspector is read
 * at that point. The task service client is created lazily on first use and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Common.Logging;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SD.Tools.Algorithmia.GeneralDataStructures;
using MELSALIO.Orbit.ArcGisTools.Annotations;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using MELSALIO.Orbit.Reporting.Excel;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ArcGisTools.CreateTasks
{
    internal class CreateTasksViewModel : INotifyPropertyChanged
    {
        private static readonly ILog Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Deferred so the global task service is not touched until a method first needs the
        /// client.
        /// </summary>
        private readonly Lazy<TaskServicesClient> _client;
        private IEnumerable<TaskViewModel> _tasks;
        private IEnumerable<InspectorResource> _inspectors;
        private ObservableCollection<NotificationMessage> _notifications;
        private readonly IConfigHelper _configHelper;

        public CreateTasksViewModel() : this(new ConfigHelper()) { }

        public CreateTasksViewModel(IConfigHelper configHelper)
        {
            _client = new Lazy<TaskServicesClient>(() => OrbitApi.Global.TaskServices);
            _configHelper = configHelper;
            Tasks = new ObservableCollection<TaskViewModel>();
            Inspectors = new ObservableCollection<InspectorResource>();
            Notifications = new ObservableCollection<NotificationMessage>();
        }

        public IEnumerable<TaskViewModel> Tasks
        {
            get => _tasks;
            private set
            {
                // Equals is reference equality on the collections, so assigning the same instance
                // raises no change event.
                if (Equals(value, _tasks)) return;
                _tasks = value;
                OnPropertyChanged();
            }
        }

        public IEnumerable<InspectorResource> Inspectors
        {
            get => _inspectors;
            private set
            {
                if (Equals(value, _inspectors)) return;
                _inspectors = value;
                OnPropertyChanged();
            }
        }

        public InspectorResource SelectedInspector { get; set; }

        public ObservableCollection<NotificationMessage> Notifications
        {
            get => _notifications;
            set
            {
                if (Equals(value, _notifications)) return;
                _notifications = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Turns an exception chain into one message, with the innermost message first.
        /// </summary>
        private static string GenerateMessage(Exception exception)
        {
            // Only an HttpRequestException whose text contains the 403 marker gets this fixed
            // wording. Any other exception falls through to the full chain.
            if (exception is HttpRequestException && exception.Message.Contains("403 (Forbidden)"))
                return "You are not authorized to perform this operation. Please contact your administrator.";
            // Pushing outer to inner and then enumerating the stack reverses the order. An outer
            // "A" wrapping an inner "B" gives "B\nA".
            var exceptions = new Stack<Exception>();
            for ( var e = exception; e != null; e = e.InnerException )
                exceptions.Push(e);
            return string.Join("\n", exceptions.Select(i => i.Message));

        }

        public void ClearNotifications()
        {
            Notifications.Clear();
            OnPropertyChanged(nameof(Notifications));
        }

        public void ErrorNotification(Exception e)
        {
            // A null exception still produces a notification, with the plain text "Error".
            var m = new NotificationMessage { Message = e != null ? GenerateMessage(e) : "Error", Level = LogLevel.Error };
            // A message already held is skipped, by NotificationMessage's own equality.
            // CreateTasks reports the same exception twice, once in each catch.
            if(!Notifications.Contains(m))
                Notifications.Insert(0, m);
            OnPropertyChanged(nameof(Notifications));
        }

        public void SuccessNotification(string format, params object[] args)
        {
            var message = string.Format(format, args);
            Notifications.Insert(0, new NotificationMessage { Message = message, Level = LogLevel.Info });
            OnPropertyChanged(nameof(Notifications));
        }

        /// <summary>
        /// Posts each ticked task that has not yet been created, one at a time. The first failure
        /// stops the loop, so later tasks keep their status for a retry.
        /// </summary>
        internal async Task CreateTasks()
        {
            ClearNotifications();

            try
            {
                // Counts attempts, but the success message is reached only if no attempt threw.
                // The number shown is therefore the number created in this call.
                var count = 0;

                foreach (var taskVm in Tasks.Where(t => t.IsSelected && ShouldCreate(t)))
                {
                    count += 1;
                    taskVm.Status = TaskCreationStatus.Creating;

                    var t = taskVm.Task;
                    // The same SelectedInspector is written into every task submitted in this run.
                    t.AssignTo(SelectedInspector);

                    try
                    {
                        var response = await _client.Value.Tasks.Create(t).GetServiceResponseAsync();
                        // A non-success HTTP status becomes an exception here, so it is marked
                        // Error like a transport failure.
                        response.Response.EnsureSuccessStatusCode();
                        taskVm.Status = TaskCreationStatus.Created;
                    }
                    catch (Exception e)
                    {
                        taskVm.Status = TaskCreationStatus.Error;
                        ErrorNotification(e);
                        // The rethrow aborts the remaining tasks and lands in the outer catch. The
                        // "Created" summary is then skipped.
                        throw;
                    }
                }

                if (count > 0)
                    SuccessNotification("Created {0} tasks", count);
                else
                    SuccessNotification("No tasks created");
            }
            catch (Exception e)
            {
                ErrorNotification(e);
            }
        }

        /// <summary>
        /// Tasks in None or Error are sent. Creating and Created are skipped, so running
        /// CreateTasks again only retries failures and never resubmits a created task.
        /// </summary>
        private bool ShouldCreate(TaskViewModel taskViewModel)
        {
            return taskViewModel.Status == TaskCreationStatus.None || taskViewModel.Status == TaskCreationStatus.Error;
        }

        public async Task InitializeAsync(IEnumerable<IFeatureLayer> featureLayers)
        {
            // Clears the previous results first, so the view shows empty lists while the requests
            // run.
            Tasks = Enumerable.Empty<TaskViewModel>();
            Inspectors = Enumerable.Empty<InspectorResource>();
            ClearNotifications();

            // Both requests are started before either is awaited, so task types and inspectors
            // load concurrently.
            var taskTypesTask = _client.Value.TaskTypes.GetAll();
            var inspectorsAwaitable = _client.Value.Inspectors.GetAll();
            var taskTypes = await taskTypesTask.GetContentAsync();
            Inspectors = await inspectorsAwaitable.GetContentAsync();
            Tasks = await BuildTasksAsync(taskTypes, featureLayers);
        }


        /// <summary>
        /// Produces one TaskViewModel per pair of task type and selected feature on each layer. Two
        /// task types mapped to a layer with three selected features give six tasks.
        /// </summary>
        private async Task<IEnumerable<TaskViewModel>> BuildTasksAsync(IEnumerable<TaskTypeResource> taskTypes, IEnumerable<IFeatureLayer> featureLayers)
        {
            var layerToTaskTypeMapping = await GetLayerToTaskTypeMappingAsync(taskTypes);

            var results = new List<TaskViewModel>();

            foreach (var fl in featureLayers)
            {
                // Null layers are ignored rather than failing the whole build.
                if (fl == null) continue;

                Log.DebugFormat("Processing feature layer: {0}", fl.Name);

                var taskTypesForLayer = layerToTaskTypeMapping.GetValues(fl.Name, true);

                foreach (var taskType in taskTypesForLayer)
                {
                    foreach (var feature in fl.SelectedFeatures())
                    {
                        Log.DebugFormat("Adding '{0}' task for selected feature: {1}", taskType.Name, feature.GetFeatureAlias());

                        var task = taskType.ConstructTask(feature);

                        // Each new task is marked Pending, while its view model status stays None
                        // until submission.
                        task.Status = MELSALIO.Orbit.TaskServices.Status.Pending;
                        var tv = new TaskViewModel {Task = task, TaskType = taskType, Feature = feature};
                        results.Add(tv);
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Maps a layer name to every task type whose location layer has that name. Several task
        /// types can share one name.
        /// </summary>
        private async Task<MultiValueDictionary<string, TaskTypeResource>> GetLayerToTaskTypeMappingAsync(IEnumerable<TaskTypeResource> taskTypes)
        {
            var layerToTaskTypeMapping = new MultiValueDictionary<string, TaskTypeResource>();

            var mapResources = await _client.Value.MapServices.GetAll().GetContentAsync();
            // Keyed by map service ID. ToDictionary throws if two map resources share an ID.
            var mapLookup = mapResources.ToDictionary(m => m.ID);

            var ags2ArcMapMapping = _configHelper.GetAgs2ArcMapLayerNameMapping();

            foreach (var taskType in taskTypes)
            {
                try
                {
                    MapServiceResource mapResource;
                    // Task types whose map service is not in the list are skipped silently.
                    if (!mapLookup.TryGetValue(taskType.MapService, out mapResource))
                        continue;

                    var agsLayerName = await GetMapServiceLayerNameAsync(mapResource.Url, taskType.LocationLayerID);

                    // Skipped when the task type has no location layer, since
                    // GetMapServiceLayerNameAsync returns empty for that case.
                    if (string.IsNullOrEmpty(agsLayerName)) continue;

                    if (ags2ArcMapMapping != null)
                        agsLayerName = ags2ArcMapMapping[agsLayerName] ?? agsLayerName;

                    layerToTaskTypeMapping.Add(agsLayerName, taskType);

                    Log.TraceFormat("TaskType '{0}' mapped to layer '{1}'", taskType.Name, agsLayerName);
                }
                catch (Exception e)
                {
                    // A failure for one task type is logged and shown, and the loop carries on
                    // with the rest.
                    Log.ErrorFormat("Failed to map TaskType '{0}' to a layer", e, taskType.Name);
                    ErrorNotification(e);
                }
            }

            return layerToTaskTypeMapping;
        }

        /// <summary>
        /// Fetches a layer's JSON description from the map service and returns its "name". A null
        /// ID or -1 means no layer.
        /// </summary>
        private async Task<string> GetMapServiceLayerNameAsync(string mapUrl, int? layerId)
        {
            if (layerId == null || layerId == -1) return string.Empty;

            // The base needs a trailing slash so the relative "3?f=json" resolves beneath the
            // service path, giving MapServer/3?f=json. Without it, the last path segment would be
            // replaced.
            if (!mapUrl.EndsWith("/")) mapUrl += "/";

            var wc = new WebClient
            {
                BaseAddress = mapUrl
            };

            var url = $"{layerId}?f=json";

            var jo = JObject.Parse(await wc.DownloadStringTaskAsync(url).ConfigureAwait(false));
            // Checked before reading "name", so a service error surfaces with its own code and
            // message.
            ThrowIfAgsErrorResponse(jo, mapUrl);

            return jo["name"].Value<string>();
        }

        /// <summary>
        /// An "error" object in the JSON body is raised as an HttpException, carrying the service's
        /// code and its message with the map URL appended.
        /// </summary>
        private void ThrowIfAgsErrorResponse(JObject jo, string mapUrl)
        {
            var errorNode = jo?["error"];
            if (errorNode != null)
            {
                var code = errorNode["code"].Value<int>();
                var msg = errorNode["message"].Value<string>();
                msg = msg + " (" + mapUrl + ")";
                throw new System.Web.HttpException(code, msg);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
