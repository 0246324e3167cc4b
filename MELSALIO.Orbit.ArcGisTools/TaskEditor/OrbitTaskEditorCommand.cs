/*
 * Adds a COM-registered ArcGIS command that shows or hides a dockable window identified by a fixed
 * GUID. On COM registration it files the class under the Mx command category, and on
 * unregistration it removes it. When the host calls OnCreate, the command resolves the dockable
 * window through the application, and it stays disabled if the window cannot be found. Each click
 * flips the window's visibility, and Checked reports whether the window is currently visible.
 */
using System;
using System.Runtime.InteropServices;
using Common.Logging;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;

namespace MELSALIO.Orbit.ArcGisTools.TaskEditor {
    [ComVisible(true)]
    [Guid("72538A32-5F8A-4E06-9DF4-41322359E226")]
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [ProgId("SEOrbit.OrbitTaskEditorCommand")]
    public sealed class OrbitTaskEditorCommand : BaseCommand {
        private static readonly ILog Log = LogManager.GetLogger<OrbitTaskEditorCommand>();
        #region COM Registration Function(s)
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType) {
            // {0:B} formats the GUID inside braces, which matches how CLSID registry keys are
            // named.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{0:B}", registerType.GUID);
            MxCommands.Register(regKey);
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType) {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{0:B}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }

        #endregion
        private IApplication _application;
        private IDockableWindow _dockableWindow;
        /// <summary>
        /// This value only identifies the window. SetupDockableWindow looks it up through the
        /// application's dockable window manager.
        /// </summary>
        private const string DockableWindowGuid = "{F0826428-3295-442D-9229-2EEE5D74F39B}";

        public OrbitTaskEditorCommand() {
            m_category = Properties.Resources.CommandCategory;
            m_caption = Properties.Resources.ToggleOrbitTaskViewerCaption;
            m_name = "OrbitTaskEditorCommand";

            m_bitmap = Properties.Resources.EditTask;
        }

        public override void OnCreate(object hook) {
            if (hook != null) {
                // If the hook is not an IApplication, the cast yields null, and the command ends
                // up disabled.
                _application = hook as IApplication;
            }

            if (_application != null) {
                this.SetupDockableWindow();
                // The command is enabled only when the lookup actually returned a window.
                m_enabled = _dockableWindow != null;
            }
            else {
                m_enabled = false;
            }
        }

        public override async void OnClick() {
            if (_dockableWindow != null) {
                if (_dockableWindow.IsVisible()) {
                    _dockableWindow.Show(false);
                }
                else {
                    _dockableWindow.Show(true);
                }
                
                // m_checked is read back after Show, so it records the visibility that resulted
                // rather than the one requested.
                m_checked = _dockableWindow.IsVisible();
            }
        }

        /// <summary>
        /// Visibility is queried live instead of being taken from m_checked, so changes made
        /// outside OnClick are still reflected.
        /// </summary>
        public override bool Checked => _dockableWindow != null && _dockableWindow.IsVisible();

        private void SetupDockableWindow() {
            // The lookup runs only once. A repeated OnCreate keeps the window already found.
            if (_dockableWindow == null) {
                // If the application does not implement IDockableWindowManager, _dockableWindow
                // stays null and clicks do nothing.
                if (_application is IDockableWindowManager dockableWindowManager) {
                    var uid = new ESRI.ArcGIS.esriSystem.UIDClass();
                    uid.Value = DockableWindowGuid;
                    _dockableWindow = dockableWindowManager.GetDockableWindow(uid);
                }
            }
        }
    }
}
