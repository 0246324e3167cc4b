/*
 * ArcMap tool that builds an Excel report of tasks completed within a user-drawn rectangle for a
 * chosen task type. A click makes sure the user is signed in, downloads the task types once, and
 * shows a report options dialog. If the dialog is confirmed the tool stays active; otherwise
 * ArcMap's select tool is restored. The next left-button drag draws a rectangle, whose envelope is
 * projected to WGS84 and passed with the dialog's choices to the Orbit Excel COM add-in, which
 * writes into a workbook kept open between reports. Excel and the workbook are held in fields and
 * recreated when missing or closed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using Common.Logging;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using Microsoft.Office.Core;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.ArcGisTools.Annotations;
using MELSALIO.Orbit.ArcGisTools.Extensions;
using MELSALIO.Orbit.ArcGisTools.Tools;
using MELSALIO.Orbit.ArcGisTools.Utilities;
using MELSALIO.Orbit.Reporting.UI.SharedDialogs;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.TaskServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace MELSALIO.Orbit.ArcGisTools.Commands
{
    /// <summary>
    /// A command that generates a report of completed tasks for a rectangle selected on the map and a task type
    /// </summary>
    [ComVisible( true )]
    [Guid( "6B2258FE-DD03-4E54-AB9C-740B6BAD645F" )]
    [ClassInterface( ClassInterfaceType.None )]
    [ProgId( "SEOrbit.GenerateOrbitReportCommand" )]
    public class GenerateOrbitReportCommand : BaseTool
    {
        // ReSharper disable once NotNullMemberIsNotInitialized
        private static readonly ILog Log = LogManager.GetLogger<GenerateOrbitReportCommand>();

        /// <summary>
        /// Created at construction, so OnCreate only has to set its Hook.
        /// </summary>
        private readonly IHookHelper _hookHelper = new HookHelperClass();
        private readonly Lazy<TaskServicesClient> _taskServicesClient;
        /// <summary>
        /// Filled on the first OnClick and kept for the life of the command; a failed download
        /// yields an empty list, which Lazy keeps as well.
        /// </summary>
        private readonly Lazy<IEnumerable<TaskTypeResource>> _downloadedTaskTypes;
        /// <summary>
        /// Shared by Enabled, GetOrbitAddIn and GetExcelWorkbook; set to null whenever a new Excel
        /// instance is wanted.
        /// </summary>
        private Excel.Application _xlApp;
        private Excel.Workbook _workbook;
        /// <summary>
        /// The options dialog from the latest click; ExecuteReport reads the task type, dates and
        /// range from it.
        /// </summary>
        private ReportOptions _form;
        /// <summary>
        /// Null until Enabled is first read, then fixed for the life of the command.
        /// </summary>
        private bool? _enabled;

        [ComRegisterFunction, ComVisible( false )]
        public static void RegisterFunction( Type registerType )
        {
            MxCommands.Register( $@"HKEY_CLASSES_ROOT\CLSID\{registerType.GUID:B}" );
        }

        [ComUnregisterFunction, ComVisible( false )]
        public static void UnregisterFunction( Type registerType )
        {
            MxCommands.Unregister( $@"HKEY_CLASSES_ROOT\CLSID\{registerType.GUID:B}" );
        }

        public GenerateOrbitReportCommand()
        {
            m_name = @"GenerateOrbitReport";
            m_caption = Properties.Resources.GenerateOrbitReportCommandCaption;
            m_category = Properties.Resources.CommandCategory;
            m_bitmap = Properties.Resources.Excel;
            m_cursor = new Cursor( new MemoryStream( Properties.Resources.SelectRectangle ) );
            // Deferred so OrbitApi.Global is not read until the client is first needed.
            _taskServicesClient = new Lazy<TaskServicesClient>( () => OrbitApi.Global.TaskServices );
            _downloadedTaskTypes = new Lazy<IEnumerable<TaskTypeResource>>( DownloadTaskTypes );
        }

        /// <summary>
        /// Only drops the Excel references; Quit is not called.
        /// </summary>
        ~GenerateOrbitReportCommand()
        {
            _workbook = null;
            _xlApp = null;
        }

        public override void OnCreate( object hook )
        {
            _hookHelper.Hook = hook;
        }

        public override bool Enabled
        {
            get
            {
                // The first read starts Excel to look for the Orbit add-in, caches whether it was
                // found, then quits that Excel, so the first report starts a new one. If Excel
                // cannot be created, GetOrbitAddIn logs the error and returns null, leaving the
                // command disabled.
                if ( !_enabled.HasValue )
                {
                    var orbitAddIn = GetOrbitAddIn();
                    _enabled = orbitAddIn != null;
                    if ( _xlApp != null )
                    {
                        _xlApp.Quit();
                        _xlApp = null;
                    }
                }

                return _enabled.Value;
            }
        }

        public override async void OnClick()
        {
            try
            {
                await OrbitApi.Global.EnsureLoggedInAsync();

                using ( CursorReverter.UseWaitCursor() )
                {
                    if ( _hookHelper.Hook is IMxApplication )
                    {
                        var taskTypes = _downloadedTaskTypes.Value;

                        CreateDialog( taskTypes );

                        // A null or false result means the dialog was not confirmed, so the select
                        // tool is restored; true keeps this tool active for the rectangle drag.
                        var result = _form.ShowDialogIfAble();
                        if ( !( result ?? false ) )
                        {
                            SetActiveCommand();
                        }
                    }
                }
            }
            catch ( LoginCancelledException )
            {
                // Both catch paths hand control back to the select tool; only unexpected errors
                // are logged.
                SetActiveCommand();
            }
            catch ( Exception ex )
            {
                SetActiveCommand();
                Log.Error( $@"Failed to use the [{Name}] tool", ex );
            }
        }

        public override void OnMouseDown( int button, int shift, int x, int y )
        {
            base.OnMouseDown( button, shift, x, y );

            var activeView = _hookHelper.ActiveView;
            var mouseState = new EsriMouseState( button );

            var rect = new RubberRectangularPolygonClass();
            // Only the left button starts a rectangle; other buttons do nothing.
            if ( mouseState.LeftClick )
            {
                var geometry = rect.TrackNew( activeView.ScreenDisplay, null );
                // A click without a drag gives an empty geometry or a zero width or height, and
                // then no report is run.
                if ( !geometry.IsEmpty && NonZero( geometry.Envelope ) )
                {
                    var envelope = geometry.Envelope;

                    // An envelope without a spatial reference is passed in its own coordinates,
                    // unprojected.
                    if ( envelope.SpatialReference != null )
                    {
                        envelope.Project( Wgs84.CreateWgs84SpatialReference() );
                    }

                    try
                    {
                        ExecuteReport( envelope );
                    }
                    finally
                    {
                        // Restores the select tool even if the report throws, so each drag runs at
                        // most one report.
                        SetActiveCommand();
                    }
                }
            }
        }

        private void CreateDialog( IEnumerable<TaskTypeResource> selectableTaskTypes )
        {
            // Choosing All History in the dialog sets its start and end dates from
            // QueryDateRangeHelper.
            var customOptions = new Dictionary<QueryDateRange, Action>
                                {
                                    {
                                        QueryDateRange.AllHistory, () =>
                                                                   {
                                                                       var range = QueryDateRangeHelper.GetDateRange( QueryDateRange.AllHistory, false );
                                                                       _form.StartDate = range.Item1;
                                                                       _form.EndDate = range.Item2;
                                                                   }
                                    }
                                };
            _form = ReportOptionsFactory.CreateCompletedWithinForm( _taskServicesClient.Value, selectableTaskTypes, customOptions );
            // Preselects the range named Complete History.
            _form.SelectedRange = @"Complete History";

            _form.WindowTitle = @"Create History Report";
            _form.GetTasksButtonText = @"Select by Rectangle";

            // Makes the ArcMap main window the owner of the WPF dialog, which keeps the dialog
            // above ArcMap.
            var interopForm = new WindowInteropHelper( _form );
            var hwnd = ( (IApplication) _hookHelper.Hook ).hWnd;
            interopForm.Owner = new IntPtr( hwnd );
        }

        [NotNull]
        private IEnumerable<TaskTypeResource> DownloadTaskTypes()
        {
            IEnumerable<TaskTypeResource> taskTypes = null;
            // Blocks on the download by reading Result. If TryAction does not set taskTypes, the
            // empty sequence below is returned, so callers never get null.
            OrbitApi.TryAction( () => taskTypes = _taskServicesClient.Value.TaskTypes.GetAll().GetContentAsync().Result, this );
            return taskTypes ?? Enumerable.Empty<TaskTypeResource>();
        }

        private void ExecuteReport( IEnvelope envelope )
        {
            using ( CursorReverter.UseWaitCursor() )
            {
                var taskType = _form.SelectedTaskType;
                // The check skips building the envelope JSON when debug logging is off.
                if ( Log.IsDebugEnabled )
                    Log.DebugFormat( @"Execute report for [{0}] with envelope: {1}", taskType.Name, envelope.ToJsonString() );

                // The workbook is fetched first, so the add-in lookup searches the same Excel
                // instance that GetExcelWorkbook used or created.
                var workbook = GetExcelWorkbook();
                var addIn = GetOrbitAddIn()?.Object;

                // Retries once with a new Excel instance when the add-in is missing or the lookup
                // failed. The old references are dropped without Quit.
                if ( addIn == null )
                {
                    // Excel add-in not loaded. Reset application and try getting again
                    _xlApp = null;
                    _workbook = null;
                    workbook = GetExcelWorkbook();
                    addIn = GetOrbitAddIn()?.Object;
                }


                try
                {
                    // The add-in is called late-bound; if it is still null after the retry, the
                    // call throws and lands in the catch below.
                    dynamic dApp = addIn;
                    dApp.CreateCompletedWithinReportByEnvelope( workbook,
                                                                taskType.Name,
                                                                _form.DecodeValidValues,
                                                                _form.StartDate,
                                                                _form.EndDate,
                                                                 _form.SelectedRange,
                                                                envelope.ToQueryEnvelope());
                }
                catch ( Exception ex )
                {
                    Log.Error( "Failed to create report", ex );
                    // The user sees only a generic message; the details go to the log.
                    System.Windows.MessageBox.Show( @"Unknown error running report.  Please try again." );
                }
            }
        }

        private static bool NonZero( IEnvelope envelope )
        {
            // A null envelope counts as zero-sized.
            return envelope != null && !EqualsZero( envelope.Height ) && !EqualsZero( envelope.Width );
        }

        private static bool EqualsZero( double value )
        {
            // double.Epsilon is the smallest positive double, so only an exact zero counts: a
            // width of 0.0 is zero, while 1e-300 is not.
            return Math.Abs( value ) < double.Epsilon;
        }

        private COMAddIn GetOrbitAddIn()
        {
            COMAddIn orbitAddIn = null;
            try
            {
                // GetExcelApplication starts Excel here if none is held. If it returns null, the
                // loop throws, and the catch logs the error and null is returned.
                foreach ( COMAddIn comAddIn in GetExcelApplication().COMAddIns )
                {
                    // The first add-in whose description matches either name is used.
                    if ( comAddIn.Description == "MELSALIO.Orbit.ExcelTools.Office2010" ||
                         comAddIn.Description == "ArcFM Mobile Excel Tools" )
                    {
                        orbitAddIn = comAddIn;
                        break;
                    }
                }
            }
            catch ( Exception ex )
            {
                Log.Error( "Error loading Excel Addin: ", ex );
            }

            return orbitAddIn;
        }

        private Excel.Application GetExcelApplication()
        {
            if ( _xlApp == null )
            {
                try
                {
                    // A new Excel instance is created only when none is cached; a failure is
                    // logged and null is returned.
                    _xlApp = new Excel.ApplicationClass();
                }
                catch ( Exception ex )
                {
                    Log.Error( "Failed to create Excel Application", ex );
                }
            }

            return _xlApp;
        }

        private void ShowExcelApplication()
        {
            if ( _xlApp != null )
            {
                _xlApp.Visible = true;
            }
        }

        private Excel.Workbook GetExcelWorkbook()
        {
            if ( _workbook != null )
            {
                try
                {
                    // Throws once the user has closed the workbook or quit Excel; both references
                    // are then dropped, so a new Excel and workbook are made below.
                    _ = _workbook.Worksheets;
                }
                catch ( COMException )
                {
                    _xlApp = null;
                    _workbook = null;
                }
            }

            if ( _workbook == null )
            {
                var xlApp = GetExcelApplication();
                // One blank single-worksheet workbook is created and reused by every later report
                // until reset or closed. Excel is shown only when the workbook is created.
                _workbook = xlApp.Workbooks.Add( Excel.XlWBATemplate.xlWBATWorksheet );
                ShowExcelApplication();
            }

            return _workbook;
        }

        protected ICommandItem SetActiveCommand( string commandName = null )
        {
            // ArcMap's select tool is the default target when no command name is given.
            const string defaultCommand = @"esriArcMapUI.SelectTool";

            var uid = new UIDClass
                      {
                          Value = commandName ?? defaultCommand
                      };

            var app = (IApplication) _hookHelper.Hook;
            // The command item is looked up in the document's command bars by its UID.
            var item = app.Document.CommandBars.Find( uid, false, false );
            
            // Making it the current tool deactivates this report tool.
            app.CurrentTool = item;

            return item;
        }
    }
}
