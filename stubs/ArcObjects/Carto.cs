// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.Carto interfaces: map, view, layers, graphics, elements) for building and running the add-in off ArcMap.
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    public enum esriViewDrawPhase
    {
        esriViewNone = 0,
        esriViewBackground = 1,
        esriViewGeography = 2,
        esriViewGeoSelection = 4,
        esriViewGraphics = 8,
        esriViewGraphicSelection = 16,
        esriViewForeground = 32
    }

    public interface ILayer
    {
        string Name { get; set; }
    }

    public interface IFeatureLayer : ILayer
    {
        IFeatureClass FeatureClass { get; set; }
    }

    public interface IFeatureLayerDefinition2
    {
        string DefinitionExpression { get; set; }
    }

    public interface IFeatureSelection
    {
        ISelectionSet SelectionSet { get; set; }
    }

    public interface IEnumLayer
    {
        void Reset();
        ILayer Next();
    }

    /// <summary>
    /// Only these five members are declared, whereas the ArcObjects IMap also has LayerCount, Layer
    /// and many others.
    /// </summary>
    public interface IMap
    {
        ISpatialReference SpatialReference { get; set; }
        double ReferenceScale { get; set; }
        IGraphicsLayer BasicGraphicsLayer { get; }
        void AddLayer(ILayer layer);
        IEnumLayer get_Layers(UID uid, bool recursive);
    }

    public interface IActiveView
    {
        IScreenDisplay ScreenDisplay { get; }
        IEnvelope Extent { get; set; }
        void PartialRefresh(esriViewDrawPhase phase, object data, IEnvelope envelope);
        void Refresh();
    }

    public interface IGraphicsLayer
    {
    }

    public interface IGraphicsContainer
    {
        void AddElement(IElement element, int zorder);
        void DeleteAllElements();
        void Reset();
        IElement Next();
    }

    public interface ICompositeGraphicsLayer
    {
        IGraphicsLayer AddLayer(string name, IFeatureLayer featLayer);
        IGraphicsLayer FindLayer(string name);
        void DeleteLayer(string name);
    }

    public interface IElement
    {
        IGeometry Geometry { get; set; }
    }

    public interface ILineElement
    {
        ILineSymbol Symbol { get; set; }
    }

    public interface IMarkerElement
    {
        IMarkerSymbol Symbol { get; set; }
    }

    public interface IFillShapeElement
    {
        IFillSymbol Symbol { get; set; }
    }

    public interface ITextElement
    {
        string Text { get; set; }
        ITextSymbol Symbol { get; set; }
    }
}
