/*
 * ArcMap command, registered with COM in the ArcMap command category, that opens the task-creation
 * dialog for the layers of the focused map. A click first makes sure the user is signed in. It
 * then builds the dialog once when the hook is the ArcMap application, reloads it with the current
 * feature layers and shows it modally. The command stays disabled while a click is being handled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Common.Logging;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.ArcGisTools.CreateTasks;
using MELSALIO.Orbit.ArcGisTools.Extensions;

namespace MELSALIO.Orbit.ArcGisTools.Commands
{
    [ComVisible( true )]
    [Guid( "DFB466F8-1848-4BF0-95E8-65500254E190" )]
    [ClassInterface( ClassInterfaceType.None )]
    [ProgId( "SEOrbit.CreateOrbitTasksCommand" )]
    public class CreateOrbitTasksCommand : BaseCommand
    {
        private static readonly ILog Log = LogManager.GetLogger<CreateOrbitTasksCommand>();

        /// <summary>
        /// Stays null if OnCreate gets a null hook.
        /// </summary>
        private IHookHelper _hookHelper;
        private CreateTasksControl _view;
        /// <summary>
        /// True from the start of OnClick until its finally block; Enabled is off for that span, so
        /// a second click cannot start an overlapping run across the awaits.
        /// </summary>
        private bool _handlingOnClick;

        [ComRegisterFunction, ComVisible( false )]
        public static void RegisterFunction( Type registerType )
        {
            // The B format writes the class GUID in braces, giving this command's CLSID key.
            MxCommands.Register( $@"HKEY_CLASSES_ROOT\CLSID\{registerType.GUID:B}" );
        }

        [ComUnregisterFunction, ComVisible( false )]
        public static void UnregisterFunction( Type registerType )
        {
            MxCommands.Unregister( $@"HKEY_CLASSES_ROOT\CLSID\{registerType.GUID:B}" );
        }

        public CreateOrbitTasksCommand()
        {
            m_name = @"CreateOrbitTasks";
            m_caption = Properties.Resources.CreateOrbitTasksCommandCaption;
            m_category = Properties.Resources.CommandCategory;
            m_bitmap = Properties.Resources.NewTask;
        }

        public override void OnCreate( object hook )
        {
            if ( hook != null )
            {
                _hookHelper = new HookHelperClass
                              {
                                  Hook = hook
                              };
            }
        }

        public override bool Enabled => !_handlingOnClick;

        /// <summary>
        /// A null UID with recursion on returns layers of every kind, including those inside group
        /// layers; only feature layers are kept and copied into a list.
        /// </summary>
        private IEnumerable<IFeatureLayer> GetFeatureLayers() => _hookHelper.FocusMap.get_Layers( null, true ).AsEnumerable().OfType<IFeatureLayer>().ToList();

        public override async void OnClick()
        {
            _handlingOnClick = true;
            try
            {
                await OrbitApi.Global.EnsureLoggedInAsync();

                // The dialog is created on the first click in ArcMap and reused afterwards;
                // outside ArcMap nothing is shown.
                if ( _hookHelper.Hook is IMxApplication && _view == null )
                {
                    _view = new CreateTasksControl();
                }

                if ( _view != null )
                {
                    var featureLayers = GetFeatureLayers();
                    await _view.InitializeAsync( featureLayers );
                    _view.ShowDialog();
                }
            }
            catch ( LoginCancelledException )
            {
                // noop
            }
            catch ( Exception ex )
            {
                // Logged, not rethrown: OnClick is async void, so a rethrown exception would reach
                // the host unhandled.
                Log.Error( $@"Failed to use the [{Name}] tool", ex );
            }
            finally
            {
                _handlingOnClick = false;
            }
        }
    }
}
