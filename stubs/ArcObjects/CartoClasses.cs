// Stand-in of the ArcMap host's ArcObjects (ESRI.ArcGIS.Carto classes: map, feature layer, graphics layers, elements) for building and running the add-in off ArcMap.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    public class FeatureLayerClass : IFeatureLayer, IFeatureLayerDefinition2, IFeatureSelection
    {
        public string Name { get; set; }
        public IFeatureClass FeatureClass { get; set; }
        public string DefinitionExpression { get; set; }
        public ISelectionSet SelectionSet { get; set; } = new SelectionSet();
    }

    /// <summary>
    /// A map, which in data view is also the active view. Layers added go on top; nothing is drawn, so refreshing
    /// does nothing.
    /// </summary>
    public class MapClass : IMap, IActiveView
    {
        private readonly List<ILayer> _layers = new List<ILayer>();
        private IEnvelope _extent = new EnvelopeClass();

        public ISpatialReference SpatialReference { get; set; }
        public double ReferenceScale { get; set; }
        public IGraphicsLayer BasicGraphicsLayer { get; } = new CompositeGraphicsLayerClass();
        public IScreenDisplay ScreenDisplay { get; } = new ScreenDisplayClass();

        /// <summary>A copy of the visible extent; setting it keeps a copy of the envelope given.</summary>
        public IEnvelope Extent
        {
            get => (IEnvelope)((IClone)_extent).Clone();
            set => _extent = (IEnvelope)((IClone)value).Clone();
        }

        public void AddLayer(ILayer layer) => _layers.Insert(0, layer);

        /// <summary>All layers, top first (a null uid: no filter by layer type).</summary>
        public IEnumLayer get_Layers(UID uid, bool recursive)
        {
            if (uid != null)
            {
                throw new NotSupportedException("The stand-in map lists layers without a type filter only.");
            }

            return new EnumLayer(_layers.ToList());
        }

        public void PartialRefresh(esriViewDrawPhase phase, object data, IEnvelope envelope)
        {
        }

        public void Refresh()
        {
        }

        private sealed class EnumLayer : ListCursor<ILayer>, IEnumLayer
        {
            public EnumLayer(List<ILayer> layers) : base(layers, null)
            {
            }
        }
    }

    /// <summary>A graphics layer keeping the elements added, walked with Reset/Next.</summary>
    public class GraphicsLayerClass : IGraphicsLayer, IGraphicsContainer
    {
        private readonly ListCursor<IElement> _elements = new ListCursor<IElement>(new List<IElement>(), null);

        public string Name { get; set; }

        public void AddElement(IElement element, int zorder) => _elements.Items.Add(element);

        public void DeleteAllElements() => _elements.Items.Clear();

        public void Reset() => _elements.Reset();

        public IElement Next() => _elements.Next();
    }

    /// <summary>The map's basic graphics layer, holding named graphics sublayers; an unknown name fails with E_FAIL.</summary>
    public class CompositeGraphicsLayerClass : GraphicsLayerClass, ICompositeGraphicsLayer
    {
        private const int E_FAIL = unchecked((int)0x80004005);
        private readonly Dictionary<string, GraphicsLayerClass> _layers = new Dictionary<string, GraphicsLayerClass>();

        public IGraphicsLayer AddLayer(string name, IFeatureLayer featLayer)
        {
            var layer = new GraphicsLayerClass { Name = name };
            _layers.Add(name, layer);
            return layer;
        }

        public IGraphicsLayer FindLayer(string name) =>
            _layers.TryGetValue(name, out var layer) ? layer : throw new COMException($"No graphics layer named {name}.", E_FAIL);

        public void DeleteLayer(string name)
        {
            if (!_layers.Remove(name))
            {
                throw new COMException($"No graphics layer named {name}.", E_FAIL);
            }
        }
    }

    /// <summary>An element; a clone gets a copy of the geometry and shares the symbol.</summary>
    public abstract class GraphicElement : IElement, IClone
    {
        public IGeometry Geometry { get; set; }

        public IClone Clone()
        {
            var clone = (GraphicElement)MemberwiseClone();
            clone.Geometry = (IGeometry)((IClone)Geometry)?.Clone();
            return clone;
        }
    }

    public class LineElement : GraphicElement, ILineElement
    {
        public ILineSymbol Symbol { get; set; }
    }

    public class MarkerElement : GraphicElement, IMarkerElement
    {
        public IMarkerSymbol Symbol { get; set; }
    }

    public class PolygonElement : GraphicElement, IFillShapeElement
    {
        public IFillSymbol Symbol { get; set; }
    }

    public class TextElementClass : GraphicElement, ITextElement
    {
        public string Text { get; set; }
        public ITextSymbol Symbol { get; set; }
    }
}
