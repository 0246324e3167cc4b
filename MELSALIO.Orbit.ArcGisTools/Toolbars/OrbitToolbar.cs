/*
 * Defines a COM-visible ArcGIS toolbar that collects the Orbit commands: the add-layer menu, then
 * a separator, then the about, report, create-tasks and task-editor commands. As with the menu,
 * the COM registration functions add the class to the MxCommandBars category under its CLSID key,
 * or remove it from that category, when the assembly is registered or unregistered. The resource
 * caption is the title the host shows.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using MELSALIO.Orbit.ArcGisTools.Commands;
using MELSALIO.Orbit.ArcGisTools.Properties;
using MELSALIO.Orbit.ArcGisTools.TaskEditor;


namespace MELSALIO.Orbit.ArcGisTools.Toolbars
{
    [ComVisible(true)]
    [Guid("0765210F-5C34-4019-AF84-594EE5D417A6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("SEOrbit.OrbitToolbar")]
    public class OrbitToolbar : BaseToolbar
    {
        #region COM Registration Function(s)
        [ComRegisterFunction]
        [ComVisible(false)]
        public static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            MxCommandBars.Register(string.Format(@"HKEY_CLASSES_ROOT\CLSID\{0:B}", registerType.GUID));
        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        public static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            MxCommandBars.Unregister(string.Format(@"HKEY_CLASSES_ROOT\CLSID\{0:B}", registerType.GUID));
        }
        #endregion

        /// <summary>
        /// Items appear on the toolbar in the order they are added, and BeginGroup puts a separator
        /// between the menu and the commands.
        /// </summary>
        public OrbitToolbar()
        {
            base.AddItem(typeof(OrbitAddLayerMenu));
            base.BeginGroup();
            base.AddItem(typeof(AboutOrbitCommand));

            base.AddItem(typeof(GenerateOrbitReportCommand));

            base.AddItem(typeof(CreateOrbitTasksCommand));
            base.AddItem(typeof(OrbitTaskEditorCommand));
        }

        #region Overridden Class Methods
        /// <summary>
        /// Gets the name of the toolbar.
        /// </summary>
        public override string Name => @"OrbitToolbar";

        /// <summary>
        /// Gets the caption of the toolbar.
        /// </summary>
        public override string Caption => Resources.OrbitToolbarCaption;
        #endregion
    }
}
