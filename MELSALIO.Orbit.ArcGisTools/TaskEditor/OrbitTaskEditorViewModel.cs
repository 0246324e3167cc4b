/*
 * Drives a task editor panel that searches tasks, pans the map to the selected one, draws its
 * first redline and marks it completed. Typing in SearchFilter feeds a throttled stream into the
 * Search command, whose results replace SearchResults in one batch. Selecting a task triggers
 * panning, a redline reload and a rebuilt property table. The command availability for Pan and
 * Complete is driven by that selection. The same file also holds a per-class-index store of
 * case-insensitive name maps, and a date-range query whose JSON settings are built lazily.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Common.Logging;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.ArcGisTools.ArcObjectsHelpers;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using MELSALIO.Orbit.ArcGisTools.Utilities;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.TaskServices;
using MELSALIO.Orbit.TaskServices.Operations;
using ReactiveUI;

namespace MELSALIO.Orbit.ArcGisTools.TaskEditor
{
    public class OrbitTaskEditorViewModel : ReactiveObject
    {
        private static readonly ILog Log = LogManager.GetLogger<OrbitTaskEditorViewModel>();

        private readonly OrbitTaskEditorHost _parentWindow;
        private readonly TaskServicesClient _taskServices;
        private readonly DisplayableTaskBuilder _builder;
        private readonly RedlineContainer _redlines;
        private string _searchFilter;
        private ArcObjectsStatusBar _statusBar;
        private readonly ObservableAsPropertyHelper<bool> _searching;
        private DisplayableTaskResource _selectedTask;
        private readonly ObservableAsPropertyHelper<Dictionary<string, object>> _combinedProperties;

        public OrbitTaskEditorViewModel(OrbitTaskEditorHost parentWindow, TaskServicesClient taskServices)
        {
            var cache = new MemoryCache(Options.Create(new MemoryCacheOptions()));
            _parentWindow = parentWindow;
            _taskServices = taskServices;
            _builder = new DisplayableTaskBuilder(_taskServices, cache);
            // The redline container gets a delegate rather than a map, so it reads the current
            // focus map each time it needs one.
            _redlines = new RedlineContainer(GetMap);

            _statusBar = new ArcObjectsStatusBar(parentWindow.HostApplication.StatusBar);

            SearchResults = new ReactiveList<DisplayableTaskResource>();
            // A null parameter falls back to the current SearchFilter, so the command can be
            // invoked without an argument.
            Search =
                ReactiveCommand.CreateFromTask<string, IList<DisplayableTaskResource>>(
                    async s => await SearchAsync(s ?? SearchFilter));

            Search.IsExecuting.ToProperty(this, x => x.Searching, out _searching);


            // Replaces the whole list under suppressed notifications, so bound views see one reset
            // instead of one event per item.
            Search.Subscribe(items =>
            {
                using (SearchResults.SuppressChangeNotifications())
                {
                    SearchResults.Clear();
                    SearchResults.AddRange(items);
                }
            });

            // Failures other than a cancelled login, which SearchAsync swallows, end up here and
            // are shown on the status bar.
            Search.ThrownExceptions.Subscribe(e =>
            {
                Log.Error("Unable to search", e);
                _statusBar.Message($"Unable to search: {e.Message}");
            });

            // Waits until typing pauses for 0.8 seconds and drops repeats. For example, typing
            // "ab", then "abc", then deleting back to "ab" within the window fires no new search
            // for "ab".
            this.WhenAnyValue(x => x.SearchFilter)
                .Throttle(TimeSpan.FromSeconds(0.8), RxApp.MainThreadScheduler)
                .DistinctUntilChanged()
                .ObserveOn(RxApp.MainThreadScheduler)
                .InvokeCommand(Search);

            // Pan is enabled only when a task is selected and its resource has a GPS location.
            var panCommandCanExecute = this.WhenAnyValue(vm => vm.SelectedTask,
                    x => x != null && x.TaskResource.HasGpsLocation())
                .ObserveOn(RxApp.MainThreadScheduler);

            Pan = ReactiveCommand.Create<DisplayableTaskResource>(PanImpl, panCommandCanExecute);

            Pan.ThrownExceptions.Subscribe(e =>
            {
                Log.Error("Unable to pan", e);
                _statusBar.Message($"Unable to pan: {e.Message}");
            });


            // Complete is enabled only when the selected task carries a link whose Rel is exactly
            // "Update", the case-sensitive string compared here.
            var canCompleteObservable = this.WhenAnyValue(vm => vm.SelectedTask,
                    x => x != null && x.TaskResource.Links.Any(t => t.Rel == "Update"))
                .ObserveOn(RxApp.MainThreadScheduler);

            Complete = ReactiveCommand.CreateFromTask<DisplayableTaskResource>(
                CompleteImplAsync,
                canCompleteObservable);

            Complete.ThrownExceptions.Subscribe(e =>
            {
                Log.Error("Unable to complete", e);
                _statusBar.Message($"Unable to complete: {e.Message}");
            });

            // Recomputed on every SelectedTask change; a null selection yields a null table.
            _combinedProperties = this.ObservableForProperty(vm => vm.SelectedTask)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(x => CreateCombinedProperties(x.Value))
                .ToProperty(this, vm => vm.CombinedProperties);
        }

        private IMap GetMap()
        {
            return ((IMxDocument) _parentWindow.HostApplication.Document).FocusMap;
        }

        public bool Searching => _searching.Value;

        public string SearchFilter
        {
            get { return _searchFilter; }
            set { this.RaiseAndSetIfChanged(ref _searchFilter, value); }
        }

        public ReactiveList<DisplayableTaskResource> SearchResults { get; }

        public ReactiveCommand<string, IList<DisplayableTaskResource>> Search { get; }

        public ReactiveCommand<DisplayableTaskResource, System.Reactive.Unit> Pan { get; }

        public ReactiveCommand<DisplayableTaskResource, System.Reactive.Unit> Complete { get; }

        public DisplayableTaskResource SelectedTask
        {
            get { return _selectedTask; }
            // Everything after the first call runs on every assignment, even the same value.
            // Reselecting a task therefore re-pans and reloads its redline.
            set
            {
                this.RaiseAndSetIfChanged(ref _selectedTask, value);

                // Old redlines are cleared first, so only the newly selected task's redline is on
                // the map.
                _redlines.Clear();

                PanImpl(_selectedTask);

                AddRedlinesToMap();

                this.RaisePropertyChanged("SelectedTask");
            }
        }

        public Dictionary<string, object> CombinedProperties => _combinedProperties.Value;

        private Dictionary<string, object> CreateCombinedProperties(DisplayableTaskResource task)
        {
            Dictionary<string, object> combinedProperties = null;

            if (task != null)
            {
                // Copies the task's properties and adds the due date. The initializer's Add throws
                // if Properties already holds a "Due Date" key.
                combinedProperties = new Dictionary<string, object>(task.Properties) {{"Due Date", task.DueDate}};
            }

            return combinedProperties;
        }

        private async Task<IList<DisplayableTaskResource>> SearchAsync(string searchTerm)
        {
            try
            {
                // Prompts for login if needed. A cancelled prompt is caught below and turned into
                // an empty result, which clears the list.
                await OrbitApi.Global.EnsureLoggedInAsync();

                Log.Info($"Searching for tasks with pattern={searchTerm}");
                // The large page size together with TaskFilterType.None asks for all matching
                // tasks in a single page.
                var getAllTaskOptions = new GetAllTaskOptions
                {
                    Filter = TaskFilterType.None,
                    PageSize = 65000,
                    DisplayNamePattern = searchTerm
                };

                var tasks = await _taskServices.Tasks.GetAll(getAllTaskOptions).GetContentAsync();
                // Turns raw task resources into displayable ones through the builder, which was
                // given the shared memory cache.
                return new List<DisplayableTaskResource>(await _builder.AsDisplayableAsync(tasks));
            }
            catch (LoginCancelledException)
            {
                // A cancelled login gives an empty list rather than an error, so the panel simply
                // shows no results.
                return Enumerable.Empty<DisplayableTaskResource>().ToList();
            }
        }

        private async Task CompleteImplAsync(DisplayableTaskResource task)
        {
            try
            {
                if (task?.TaskResource != null)
                {
                    // The status is changed on the shared resource for the update call, and put
                    // back if the update fails, so it stays as the server has it.
                    var status = task.TaskResource.Status;
                    task.TaskResource.Status = Status.Completed;
                    try
                    {
                        await _taskServices.Tasks.Update(task.TaskResource).GetServiceResponseAsync();
                    }
                    catch
                    {
                        task.TaskResource.Status = status;
                        throw;
                    }
                    // Runs only after a successful update, so a failed completion leaves the task
                    // in the list.
                    SearchResults.Remove(task);
                    ((IMxDocument) _parentWindow.HostApplication.Document).ActiveView.Refresh();
                }
            }
            catch (LoginCancelledException)
            {
                // we have the no need to log the Login cancellation.
            }
            catch (Exception exc)
            {
                // Logged and thrown on, so Complete.ThrownExceptions shows it on the status bar.
                Log.Error("CompleteTask Error", exc);
                throw;
            }
        }

        /// <summary>
        /// Does nothing for a null task, a null resource or a task without a GPS point.
        /// </summary>
        private void PanImpl(DisplayableTaskResource task)
        {
            if (task?.TaskResource != null)
            {
                var mxDocument = (IMxDocument) _parentWindow.HostApplication.Document;
                var map = mxDocument.FocusMap;
                var display = mxDocument.ActiveView.ScreenDisplay;
                var point = task.TaskResource.GetGpsPoint();

                if (point != null)
                {
                    // Projects the point in place into the map's spatial reference so it can be
                    // compared with the view extent.
                    point.Project(map.SpatialReference);

                    var view = mxDocument.ActiveView;
                    // Pans only when the active view is the map itself; for any other active view
                    // the call is skipped.
                    if (view is IMap)
                    {
                        var extent = view.Extent;
                        // Moves the current extent's centre to the point while keeping its size,
                        // so the map scale does not change.
                        extent.CenterAt(point);
                        view.Extent = extent;
                        view.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Blocks the UI thread under a wait cursor while fetching. Errors are logged only, and at
        /// most the first redline is drawn.
        /// </summary>
        private void AddRedlinesToMap()
        {
            if (SelectedTask?.TaskResource == null)
                return;

            var taskResource = SelectedTask.TaskResource;

            using (CursorReverter.UseWaitCursor())
            {
                try
                {
                    // Uses the global synchronous client rather than the injected one.
                    var taskServices = OrbitApi.Global.SynchronousTaskServices;
                    // A null response is treated as no redlines.
                    var redlines = taskResource.GetRedlines(taskServices).GetContentAsync().Result ?? Enumerable.Empty<RedlineResource>();
                    var redline = redlines.FirstOrDefault();
                    if (redline != null)
                    {
                        _redlines.Add(redline);
                    }
                }
                catch (Exception ex)
                {
                    // there is no need for a message box here as the get returns null if there is no 
                    // redline to show so we don't need to bother the user.
                    Log.Error(ex);
                }
            }
        }
    }
}

namespace MELSALIO.Orbit.ArcGisTools.PluginWksp
{
    /// <summary>
    /// Holds one case-insensitive name map for each class index; the variable name describes its
    /// entries as consumer property to producer property.
    /// </summary>
    internal sealed class NameMappingByClassIndex
    {
        private readonly Dictionary<int, Dictionary<string, string>> _byClassIndex;

        public NameMappingByClassIndex()
        {
            _byClassIndex = new Dictionary<int, Dictionary<string, string>>();
        }

        /// <summary>
        /// Creates and stores an empty map on the first request for an index. Later calls return
        /// that same instance, so changes made by callers persist.
        /// </summary>
        public Dictionary<string, string> Get(int classIndex)
        {
            Dictionary<string, string> consumerPropToProducerProp;
            if (!_byClassIndex.TryGetValue(classIndex, out consumerPropToProducerProp))
            {
                // Keys compare with the current culture, ignoring case, so "Name" and "NAME" refer
                // to the same entry.
                consumerPropToProducerProp = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
                _byClassIndex.Add(classIndex, consumerPropToProducerProp);
            }
            return consumerPropToProducerProp;
        }
    }

    public class DefinitionQuery
    {
        private static Newtonsoft.Json.JsonSerializerSettings _serialzationSettings;

        /// <summary>
        /// Writes the enum as its name rather than its number.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public QueryDateRange? DateRange { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public bool IncludeCompleted { get; set; }

        /// <summary>
        /// Built on first access and reused afterwards.
        /// </summary>
        public static Newtonsoft.Json.JsonSerializerSettings SerializationSettings
        {
            get
            {
                if (_serialzationSettings == null)
                {
                    // Writes dates as date-only text, for example 2020-01-05. The AssumeLocal
                    // style treats parsed dates without a zone as local time.
                    var converter = new Newtonsoft.Json.Converters.IsoDateTimeConverter
                    {
                        DateTimeFormat = "yyyy-MM-dd",
                        DateTimeStyles = System.Globalization.DateTimeStyles.AssumeLocal
                    };

                    // Ignore drops properties that hold their default. Null dates and ranges are
                    // omitted, and so is IncludeCompleted when it is false.
                    _serialzationSettings = new Newtonsoft.Json.JsonSerializerSettings()
                    {
                        DefaultValueHandling = Newtonsoft.Json.DefaultValueHandling.Ignore,
                        Converters = {converter}
                    };
                }

                return _serialzationSettings;
            }
        }
    }
}
