using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;

namespace MELSALIO.Orbit.ArcGisTools.TaskEditor
{
    /// <summary>
    /// The dockable window that OrbitTaskEditorCommand toggles (its Guid is the command's
    /// DockableWindowGuid): ArcMap creates it with the application as hook and shows the task
    /// editor, a WPF control, in it.
    /// </summary>
    [ComVisible(true)]
    [Guid("F0826428-3295-442D-9229-2EEE5D74F39B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("SEOrbit.OrbitTaskEditorHost")]
    public sealed class OrbitTaskEditorHost : UserControl, IDockableWindowDef
    {
        [ComRegisterFunction]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            MxDockableWindows.Register(string.Format("HKEY_CLASSES_ROOT\\CLSID\\{0:B}", registerType.GUID));
        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            MxDockableWindows.Unregister(string.Format("HKEY_CLASSES_ROOT\\CLSID\\{0:B}", registerType.GUID));
        }

        /// <summary>
        /// The ArcMap application the window was created in; the editor reads its document and
        /// status bar.
        /// </summary>
        public IApplication HostApplication { get; private set; }

        int IDockableWindowDef.ChildHWND => Handle.ToInt32();

        string IDockableWindowDef.Caption => Properties.Resources.OrbitTaskViewerCaption;

        string IDockableWindowDef.Name => "OrbitTaskEditorHost";

        object IDockableWindowDef.UserData => this;

        void IDockableWindowDef.OnCreate(object hook)
        {
            HostApplication = hook as IApplication;
            Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = new OrbitTaskEditor(this) });
        }

        void IDockableWindowDef.OnDestroy()
        {
            Dispose();
        }
    }
}
