// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.Controls: the hook helper) for building and running the add-in off ArcMap.
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Controls
{
    public interface IHookHelper
    {
        object Hook { get; set; }
        IMap FocusMap { get; }
        IActiveView ActiveView { get; }
    }

    /// <summary>Reaches the focus map and active view of the ArcMap application given as the hook.</summary>
    public class HookHelperClass : IHookHelper
    {
        public object Hook { get; set; }
        public IMap FocusMap => Document?.FocusMap;
        public IActiveView ActiveView => Document?.ActiveView;
        private IMxDocument Document => (Hook as IApplication)?.Document as IMxDocument;
    }
}
