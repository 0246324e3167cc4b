// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.ArcMapUI: the map document) for building and running the add-in off ArcMap.
using ESRI.ArcGIS.ArcMap;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    public interface IMxApplication
    {
    }

    public interface IMxDocument
    {
        IMap FocusMap { get; }
        IActiveView ActiveView { get; }
    }

    /// <summary>A map document in data view: its active view is the focus map.</summary>
    public class MxDocumentClass : IMxDocument, IDocument
    {
        public IMap FocusMap { get; set; } = new MapClass();
        public IActiveView ActiveView => (IActiveView)FocusMap;
        public ICommandBars CommandBars { get; } = new CommandBarsClass();
    }
}
