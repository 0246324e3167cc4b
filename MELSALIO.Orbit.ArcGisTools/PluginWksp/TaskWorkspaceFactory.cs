namespace MELSALIO.Orbit.ArcGisTools.PluginWksp
{
    using Common.Logging;
    using ESRI.ArcGIS.ADF.CATIDs;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using MELSALIO.Orbit.ArcGisTools.Utilities;
    using MELSALIO.Orbit.ArcGisTools.Extensions;
    using MELSALIO.Orbit.TaskServices;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Plug-in workspace factory for workspaces of type Orbit.
    /// </summary>
    [ComVisible(true)]
    [ProgId("SEOrbit.TaskWorkspaceFactory")]
    [Guid("DBC65776-648F-4390-A1D6-261714CB099B")]
    [ClassInterface(ClassInterfaceType.None)]
    [SuppressMessage("Microsoft.Usage", "CA2240")]
    public sealed class TaskWorkspaceFactory : IPlugInWorkspaceFactoryHelper
    {
        private static readonly ILog Log = LogManager.GetLogger<TaskWorkspaceFactory>();

        private readonly Lazy<TaskServicesClient> _taskServices;
        /// <summary>
        /// Formats the IFileNames and TaskWorkspace arguments in the trace messages below.
        /// </summary>
        private readonly IFormatProvider _formatProvider = new LogFormatter();
        private readonly OrbitWorkspaceLocator _workspaceLocator = new OrbitWorkspaceLocator();

        /// <summary>Initializes a new instance of the <see cref="TaskWorkspaceFactory" /> class.</summary>
        public TaskWorkspaceFactory()
        {
            Log.Debug(".ctor()");
            // The task service is created lazily, so constructing the factory never logs in; the
            // first OpenWorkspace of a valid workspace blocks until the login completes, and later
            // opens reuse the same client. A failed login is not kept: the next open tries again.
            _taskServices = new Lazy<TaskServicesClient>(
                () =>
                {
                    OrbitApi.Global.EnsureLoggedInSynchronously();
                    return OrbitApi.Global.SynchronousTaskServices;
                },
                LazyThreadSafetyMode.PublicationOnly);
        }

        #region IPlugInWorkspaceFactoryHelper Members

        /// <summary>Gets a value indicating whether the specified workspace factory can support SQL queries.</summary>
        /// <value>
        /// Always <c>true</c>.
        /// </value>
        public bool CanSupportSQL
        {
            get { return true; }
        }

        /// <summary>
        /// Determines whether the specified parent directory contains a workspace based on the specified list of
        /// files within the directory.
        /// </summary>
        /// <param name="parentDirectory">The parent directory to test.</param>
        /// <param name="fileNames">The file names in the directory.</param>
        /// <returns>
        /// true if the directory contains a workspace; otherwise, false.
        /// </returns>
        public bool ContainsWorkspace(
            string parentDirectory,
            IFileNames fileNames)
        {
            var containsWorkspace = _workspaceLocator.ContainsWorkspace(parentDirectory, fileNames);
            Log.TraceFormat(_formatProvider, "ContainsWorkspace({0}, {1}) -> {2}", parentDirectory, fileNames, containsWorkspace);
            return containsWorkspace;
        }

        /// <summary>Gets the data source name.</summary>
        public string DataSourceName
        {
            get { return "SEOrbit"; }
        }

        /// <summary>
        /// Gets the workspace string from the specified parent directory and list of files within the directory.
        /// </summary>
        /// <param name="parentDirectory">The parent directory.</param>
        /// <param name="fileNames">The file names.</param>
        /// <returns>the string representing the workspace; otherwise, null if no valid workspace was found.</returns>
        public string GetWorkspaceString(
            string parentDirectory,
            IFileNames fileNames)
        {
            var workspaceString = _workspaceLocator.GetWorkspaceString(parentDirectory, fileNames);
            Log.TraceFormat(_formatProvider, "GetWorkspaceString({0}, {1}) -> {2}", parentDirectory, fileNames, workspaceString);
            return workspaceString;
        }

        /// <summary>
        /// Determines whether the specified folder name represents a workspace.
        /// </summary>
        /// <param name="workspace">The workspace to test.</param>
        /// <returns>
        /// true if the specified folder name represents a workspace; otherwise, false.
        /// </returns>
        public bool IsWorkspace(string workspace)
        {
            var isWorkspace = _workspaceLocator.IsWorkspace(workspace);
            Log.TraceFormat(_formatProvider, "IsWorkspace({0}) -> {1}", workspace, isWorkspace);
            return isWorkspace;
        }

        /// <summary>
        /// Opens a workspace for the given workspace factory and workspace name.
        /// </summary>
        /// <param name="workspace">Name of the workspace.</param>
        /// <returns>
        /// The workspace object; otherwise, null if the workspace couldn't be opened by the specified factory.
        /// </returns>
        public IPlugInWorkspaceHelper OpenWorkspace(string workspace)
        {
            TaskWorkspace taskWorkspace = null;
            // Returns null rather than throwing when the path is not a workspace, which the
            // interface treats as "this factory cannot open it".
            if (_workspaceLocator.IsWorkspace(workspace))
            {
                taskWorkspace = new TaskWorkspace(_taskServices.Value, workspace);
            }

            Log.TraceFormat(_formatProvider, "OpenWorkspace({0}) -> {1}", workspace, taskWorkspace);
            return taskWorkspace;
        }

        /// <summary>Gets the global unique identifier (GUID) that represents the workspace factory.</summary>
        /// <value>The global unique identifier.</value>
        public UID WorkspaceFactoryTypeID
        {
            // This value is fixed; changing it changes the identity of the workspace factory type.
            get { return new UIDClass { Value = "{FA495ADF-169B-496B-9F91-B5FBB43F1927}" }; }
        }

        /// <summary>Gets the type of the workspace.</summary>
        /// <value>Always remote database (esriRemoteDatabaseWorkspace).</value>
        public esriWorkspaceType WorkspaceType
        {
            get { return esriWorkspaceType.esriRemoteDatabaseWorkspace; }
        }

        /// <summary>
        /// Gets a description of the specified dataset type of the particular workspace factory class.
        /// </summary>
        /// <param name="datasetType">The data set type to describe.</param>
        /// <returns>
        /// The dataset description.
        /// </returns>
        public string get_DatasetDescription(esriDatasetType datasetType)
        {
            switch (datasetType)
            {
                case esriDatasetType.esriDTFeatureDataset:
                    return "ArcFM Mobile Feature Dataset";

                case esriDatasetType.esriDTFeatureClass:
                    return "ArcFM Mobile Feature Class";

                case esriDatasetType.esriDTTable:
                    return "ArcFM Mobile Table";

                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets a description of the dataset type for the particular workspace factory class.
        /// </summary>
        /// <param name="plural">Not used; the singular description is always returned.</param>
        /// <returns>
        /// The workspace description.
        /// </returns>
        public string get_WorkspaceDescription(bool plural)
        {
            return "ArcFM Mobile Workspace";
        }

        #endregion IPlugInWorkspaceFactoryHelper Members

        #region COM Registration Function(s)

        [ComRegisterFunction]
        [ComVisible(false)]
        [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public static void RegisterFunction(string regKey) => PlugInWorkspaceFactoryHelpers.Register(regKey);

        [ComUnregisterFunction]
        [ComVisible(false)]
        [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public static void UnregisterFunction(string regKey) => PlugInWorkspaceFactoryHelpers.Unregister(regKey);

        #endregion COM Registration Function(s)

        /// <summary>
        /// Compiled out of release builds. Nothing shown calls it; when called it polls every 250
        /// ms until a debugger attaches or a minute passes.
        /// </summary>
        [Conditional("DEBUG")]
        private static void WaitForDebugger()
        {
            Trace.TraceInformation("Waiting for debugger...");
            var maxDebuggerWaitTime = TimeSpan.FromMinutes(1.0);
            if (maxDebuggerWaitTime > TimeSpan.Zero)
            {
                // If we are running inside of ArcMap it may take a while to start up, so
                // wait for up to a minute as an alternative to putting Thread.Sleep() everywhere.
                Stopwatch sw = Stopwatch.StartNew();
                while (sw.Elapsed < maxDebuggerWaitTime)
                {
                    Thread.Sleep(250);
                    if (Debugger.IsAttached) break;
                }
            }
        }
    }

    /// <summary>
    /// A workspace is either a single file with the .orbit extension or a folder holding at least
    /// one such file at its top level.
    /// </summary>
    internal class OrbitWorkspaceLocator
    {
        public const string OrbitFileExtension = ".orbit";

        /// <summary>
        /// With a file list only the listed names are tested; without one the parent directory
        /// itself is tested.
        /// </summary>
        public bool ContainsWorkspace(string parentDirectory, IFileNames fileNames)
        {
            bool containsWorkspace = false;
            if (fileNames != null)
            {
                if (fileNames.AsEnumerable().Any(IsWorkspace))
                {
                    containsWorkspace = true;
                }
            }
            else
            {
                containsWorkspace = IsWorkspace(parentDirectory);
            }

            return containsWorkspace;
        }

        public bool IsWorkspace(string workspace)
        {
            var isWorkspace = false;
            if (!string.IsNullOrEmpty(workspace))
            {
                // The extension comparison is case-sensitive, so a file named "x.ORBIT" does not
                // qualify.
                isWorkspace = File.Exists(workspace) && Path.GetExtension(workspace) == OrbitFileExtension;
                if (!isWorkspace && Directory.Exists(workspace))
                {
                    // Only the top level is searched, so .orbit files in subfolders do not make
                    // the folder a workspace.
                    isWorkspace = Directory.EnumerateFiles(workspace, "*" + OrbitFileExtension, SearchOption.TopDirectoryOnly).Any();
                }
            }

            return isWorkspace;
        }

        public string GetWorkspaceString(string parentDirectory, IFileNames fileNames)
        {
            string workspaceString = null;
            // Changes the process-wide current directory to the plug-in's folder; this affects
            // every relative path in the host process, not just this call.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(GetType().Assembly.Location));
            if (fileNames != null && ContainsWorkspace(parentDirectory, fileNames) || fileNames == null && IsWorkspace(parentDirectory))
            {
                if (File.Exists(parentDirectory) && Path.GetExtension(parentDirectory) == OrbitFileExtension)
                {
                    workspaceString = parentDirectory;
                }
                else
                {
                    // When several .orbit files exist, whichever the enumeration returns first is
                    // used; only its folder matters below.
                    workspaceString = Directory.EnumerateFiles(parentDirectory, "*" + OrbitFileExtension, SearchOption.TopDirectoryOnly).FirstOrDefault();
                }
            }

            if (workspaceString != null)
            {
                // The workspace string is the folder that holds the .orbit file, not the file
                // itself.
                workspaceString = Path.GetDirectoryName(workspaceString);
                if (string.IsNullOrWhiteSpace(workspaceString))
                {
                    // A bare file name has no directory part, so it falls back to the current
                    // directory set above.
                    workspaceString = Directory.GetCurrentDirectory();
                }

                // Removing the .orbit entries from the list keeps the host from listing them again
                // as separate items.
                if (fileNames != null)
                {
                    foreach (var name in fileNames.AsEnumerable())
                    {
                        if (!Directory.Exists(name) && Path.GetExtension(name) == OrbitFileExtension)
                        {
                            // IFileNames.Remove removes the entry most recently returned by Next,
                            // which is the name the enumerator has just yielded.
                            fileNames.Remove();
                        }
                    }
                }
            }

            return workspaceString;
        }
    }
}
