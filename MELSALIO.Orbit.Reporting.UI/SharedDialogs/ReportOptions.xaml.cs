/*
 * Backs a WPF dialog that acts as its own data context and collects report query options: a task
 * type, a date range choice with start and end dates, and display flags. The constructor builds
 * the range list from the caller's options plus Custom. It then either copies in a supplied task
 * type list or downloads the types from the task service asynchronously. The Generate Report
 * command stays disabled until a task type is selected, and running it closes the dialog with
 * true. Callers open it through ShowDialogIfAble, which keeps the dialog closed if the download
 * has already failed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.TaskServices;
using System.Collections.ObjectModel;
using System.Linq;



namespace MELSALIO.Orbit.Reporting.UI.SharedDialogs
{
    /// <summary>
    /// Interaction logic for ReportOptions.xaml
    /// </summary>
    public partial class ReportOptions : INotifyPropertyChanged
    {
        private bool _decodeValidValues;
        private bool _showDecodeValidValues = true;
        private bool _includeCompleted;
        private bool _showIncludeCompleted;
        private bool _showDatePicker;
        private DateTime _startDate = DateTime.Today;
        private DateTime _endDate = DateTime.Today;
        private ObservableCollection<TaskTypeResource> _taskTypes = new ObservableCollection<TaskTypeResource>();
        private TaskTypeResource _selectedTaskType;
        private string _selectedRange;
        private ObservableCollection<string> _rangeStrings = new ObservableCollection<string>();
        /// <summary>
        /// Maps each range option to the action run when that option is picked in the date range
        /// combo box. The constructor adds Custom to this dictionary with an empty action.
        /// </summary>
        public Dictionary<QueryDateRange, Action> RangeOptions;

        private string _windowTitle;
        private string _getTasksButtonText = "Generate Report";

        private TaskServicesClient _client;
        /// <summary>
        /// Defaults to false, is set to true by the constructor before any download starts, and is
        /// cleared by a failed download; ShowDialogIfAble reads it.
        /// </summary>
        private bool _downloadTaskTypesSuccessful;


        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool DecodeValidValues
        {
            get { return _decodeValidValues; }
            set
            {
                _decodeValidValues = value;
                OnPropertyChanged("DecodeValidValues");
            }
        }

        public bool ShowDecodeValidValues
        {
            get { return _showDecodeValidValues; }
            set
            {
                _showDecodeValidValues = value;
                OnPropertyChanged("ShowDecodeValidValues");
            }
        }

        public bool IncludeCompleted
        {
            get { return _includeCompleted; }
            set
            {
                _includeCompleted = value;
                OnPropertyChanged("IncludeCompleted");
            }
        }

        public bool ShowIncludeCompleted
        {
            get { return _showIncludeCompleted; }
            set
            {
                _showIncludeCompleted = value;
                OnPropertyChanged("ShowIncludeCompleted");
            }
        }

        public bool ShowDatePicker
        {
            get { return _showDatePicker; }
            set
            {
                _showDatePicker = value;
                OnPropertyChanged("ShowDatePicker");
            }
        }

        public DateTime StartDate
        {
            // always return UTC time
            get { return _startDate.ToUniversalTime(); }
            set
            {
                // The value is stored unconverted and converted on each read, and a value whose
                // kind is not UTC is treated as local time.
                _startDate = value;
                OnPropertyChanged("StartDate");
            }
        }

        public DateTime EndDate
        {
            // always return UTC time
            get { return _endDate.ToUniversalTime(); }
            set
            {
                _endDate = value;
                OnPropertyChanged("EndDate");
            }
        }

        public ObservableCollection<TaskTypeResource> TaskTypes
        {
            get { return _taskTypes; }
            set
            {
                _taskTypes = value;
                OnPropertyChanged("TaskTypes");
            }
        }

        public TaskTypeResource SelectedTaskType
        {
            get { return _selectedTaskType; }
            set
            {
                _selectedTaskType = value;
                OnPropertyChanged("SelectedTaskType");
                // Goes through the dispatcher so that CanExecuteChanged is raised on the UI
                // thread, which lets the Generate Report button re-query its enabled state.
                this.Dispatcher.Invoke(new Action(() => GetTasksCommand.RaiseCanExecuteChanged()));
            }
        }

        private List<string> SheetNames { get; set; }
        //create observable collection for the binding
        public ObservableCollection<string> RangeStrings
        {
            get { return _rangeStrings; }
            set
            {
                _rangeStrings = value;
                OnPropertyChanged("RangeStrings");
            }
        }

        public string SelectedRange
        {
            get { return _selectedRange; }
            set
            {
                _selectedRange = value;
                OnPropertyChanged("SelectedRange");
            }
        }

        /// <summary>
        /// Window Title cannot change once Window is open. 
        /// </summary>
        public string WindowTitle
        {
            get { return _windowTitle; }
            set
            {
                _windowTitle = value;
                OnPropertyChanged("WindowTitle");
            }
        }
        public string GetTasksButtonText
        {
            get { return _getTasksButtonText; }
            set
            {
                _getTasksButtonText = value;
                OnPropertyChanged("GetTasksButtonText");
            }
        }

        public ICommand GetOptionsCommand { get; private set; }
        public DelegateCommand RangeChangeCommand { get; private set; }
        public DelegateCommand GetTasksCommand { get; private set; }

        public ReportOptions(TaskServicesClient client, QueryType query, IEnumerable<TaskTypeResource> prePopulatedTaskTypeList = null, Dictionary<QueryDateRange, Action> rangeOptions = null)
        {
            // Enabled only while a task type is selected; the SelectedTaskType setter raises the
            // re-query.
            this.GetTasksCommand = new DelegateCommand(this.GetTasks, p => this.SelectedTaskType != null);


            if (rangeOptions == null)
            {
                rangeOptions = new Dictionary<QueryDateRange, Action>(); // add empty method to local functions      
            }

            // This adds to the caller's own dictionary, so a dictionary that already holds Custom
            // makes Add throw ArgumentException.
            rangeOptions.Add(QueryDateRange.Custom, () => { });
            //populate the RangeStrings property (for the UI) contain the Description text of all the options
            _rangeStrings = new ObservableCollection<string>(rangeOptions.Keys.Select(k => k.GetDescription()));
            //default to Custom.  This is used to prevent displaying the GridOptions if a Custom option.
            SelectedRange = "Custom";
            // Because RangeOptions is assigned only here, the SelectedRange assignment above runs
            // before any range action can be looked up.
            RangeOptions = rangeOptions;

            // For example, a query whose description is "Open Tasks" gives the title "Add Open
            // Tasks Query".
            WindowTitle = "Add " + query.GetDescription() + " Query";
            // This must come before PopulateTaskTypes, because a download that fails before its
            // first await clears the flag during the constructor, and setting it afterwards would
            // overwrite that failure.
            _downloadTaskTypesSuccessful = true;
            _client = client;

            // A null or empty list starts a download, and any other list is copied in with its
            // first entry selected.
            if (null == prePopulatedTaskTypeList || !prePopulatedTaskTypeList.Any())
            {
                TaskTypes = new ObservableCollection<TaskTypeResource>();
                PopulateTaskTypes();
            }
            else
            {
                TaskTypes = new ObservableCollection<TaskTypeResource>();
                foreach (TaskTypeResource resource in prePopulatedTaskTypeList)
                {
                    TaskTypes.Add(resource);
                }
                this.SelectedTaskType = TaskTypes.FirstOrDefault();
            }

            // The data context is set before InitializeComponent, so the XAML bindings resolve
            // against this instance as the markup loads.
            this.DataContext = this;
            this.InitializeComponent();
        }

        private void GetTasks(object obj)
        {
            // Setting DialogResult closes the modal dialog and makes ShowDialog return true.
            this.DialogResult = true;
        }

        /// <summary>
        /// Called without being awaited from the constructor. DownloadTaskTypes catches its own
        /// exceptions, so a null result is the only sign of failure reaching this method.
        /// </summary>
        private async void PopulateTaskTypes()
        {
            var taskTypeResources = await this.DownloadTaskTypes();
            if (taskTypeResources == null)
            {
                // A failure after the dialog opened closes it with false, as ShowDialogIfAble gives
                // when the failure came first.
                this.Dispatcher.Invoke(new Action(() => { if (this.IsVisible) this.DialogResult = false; }));
                return;
            }

            await this.CreateListBoxResources(taskTypeResources);
            // Selects the first downloaded type, or null if none came back, and a null selection
            // leaves Generate Report disabled.
            this.SelectedTaskType = TaskTypes.FirstOrDefault();
        }

        private async Task CreateListBoxResources(IEnumerable<TaskTypeResource> taskTypeResources)
        {
            // Each type is added in its own awaited dispatcher operation, so other UI work can run
            // between additions.
            foreach (TaskTypeResource taskTypeResource in taskTypeResources)
            {
                {
                    // the async loop prevents freezing the UI, otherwise it freezes when converting the lookups to a searchable name
                    await
                        this.Dispatcher.BeginInvoke(new Action(() => this.TaskTypes.Add(taskTypeResource)));
                }
            }
        }

        private async Task<IEnumerable<TaskTypeResource>> DownloadTaskTypes()
        {
            try
            {

                return await _client.TaskTypes.GetAll().GetContentAsync();
            }
            catch (DetailedHttpRequestException httpRequestException)
            {
                // Any failure clears the flag and is reported to the user; 401 and 403 as a
                // user not authorized.
                this._downloadTaskTypesSuccessful = false;
                // Only 401 and 403 get the authorization message; every other status code falls
                // through to the generic message carrying the exception text.
                if (httpRequestException.StatusCode == System.Net.HttpStatusCode.Unauthorized || httpRequestException.StatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    MessageBox.Show("Logged in user is not authorized to use the ArcFM Mobile tools.  Please login with a different user.");
                }
                else
                {
                    MessageBox.Show("Could not download the task types: " + httpRequestException.Message);
                }
            }
            catch (Exception exception)
            {
                this._downloadTaskTypesSuccessful = false;
                MessageBox.Show("Could not download the task types: " + exception.Message);
            }
            // Reached only after one of the catch blocks, so callers receive null on every
            // failure.
            return null;
        }

        internal void SetTabs(List<string> tabNames)
        {
            // This only stores the list; nothing else in this class reads SheetNames.
            this.SheetNames = tabNames;
        }
        public bool? ShowDialogIfAble()
        {
            // A download failure that has already happened keeps the dialog from opening, and false
            // is returned without showing it; a later one closes the open dialog with false.
            return _downloadTaskTypesSuccessful ? this.ShowDialog() : false;
        }

        private void DateRangeComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // A selection change that only removes items has nothing to run.
            if (e.AddedItems.Count > 0)
            {
                var item = e.AddedItems[0].ToString();
                // The selected item's text goes through GetEnumValue to find its key, and the
                // action stored for that key runs, which is the empty action for Custom.
                this.RangeOptions[item.GetEnumValue()].Invoke();
            }

        }
    }
}
