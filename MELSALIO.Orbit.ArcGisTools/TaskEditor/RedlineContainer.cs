/*
 * Keeps redlines in a dedicated named sublayer of the map's basic composite graphics layer. Add
 * converts a redline into elements and creates the sublayer on demand. Clear empties the sublayer
 * only if it already exists. The static Cleanup removes the sublayer entirely. The map is fetched
 * through the provider on every call, so each operation acts on whatever map is current then.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Common.Logging;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using EnsureThat;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ArcGisTools.TaskEditor
{
	sealed class RedlineContainer
	{
		private static readonly ILog Log = LogManager.GetLogger<RedlineContainer>();

		internal const string OrbitGraphicsLayerName = "ArcFM Mobile Redlines";

		private readonly Func<IMap> _mapProvider;
		private readonly ArcObjectsRedlineTypeConverter _typeConverter = new ArcObjectsRedlineTypeConverter();

		public RedlineContainer(Func<IMap> mapProvider)
		{
			Ensure.That(mapProvider, "mapProvider").IsNotNull();

			_mapProvider = mapProvider;
		}

		public void Clear()
		{
			IGraphicsContainer graphicsContainer = GetGraphicsContainer(false);
			if (graphicsContainer != null)
			{
				graphicsContainer.DeleteAllElements();
				RefreshGraphics();
			}
		}

		public void Add(RedlineResource redline)
		{
			IMap map = GetMap();
			IGraphicsContainer graphicsContainer = GetGraphicsContainer(true);

			// Conversion finishes before any element is added, so a failure here leaves the layer
			// unchanged.
			IElement[] elements = _typeConverter.ToArcObjectsGraphicElements(redline, map).ToArray();
			foreach (IElement element in elements)
			{
				graphicsContainer.AddElement(element, 0);
			}

			RefreshGraphics();
		}

		public static void Cleanup(IMap map)
		{
			if (map != null)
			{
				// Unlike GetGraphicsContainer, this tolerates a basic graphics layer that is not
				// composite and does nothing.
				var compositeGraphicsContainer = map.BasicGraphicsLayer as ICompositeGraphicsLayer;
				if (compositeGraphicsContainer != null)
				{
					try
					{
						Log.Debug("Remove redlines graphics layer");
						compositeGraphicsContainer.DeleteLayer(OrbitGraphicsLayerName);
						var activeView = map as IActiveView;
						if (activeView != null)
						{
							activeView.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, null);
						}
					}
					catch (COMException ex)
					{
						// Only E_FAIL is swallowed; any other COM error propagates.
						if (ex.ErrorCode != HRESULT.E_FAIL)
						{
							throw;
						}
					}
				}
			}
		}

		private IMap GetMap()
		{
			return _mapProvider();
		}

		private IGraphicsContainer GetGraphicsContainer(bool createIfNotExists)
		{
			// The direct cast throws if the basic graphics layer is not composite.
			var graphicsLayer = (ICompositeGraphicsLayer)GetMap().BasicGraphicsLayer;
			IGraphicsLayer orbitGraphicsLayer = FindLayer(graphicsLayer, OrbitGraphicsLayerName);
			if (orbitGraphicsLayer == null && createIfNotExists)
			{
				orbitGraphicsLayer = graphicsLayer.AddLayer(OrbitGraphicsLayerName, null);
			}
			// Returns null when the sublayer is missing and createIfNotExists is false; Clear
			// relies on this.
			return (IGraphicsContainer)orbitGraphicsLayer;
		}

		private void RefreshGraphics(IEnvelope envelope = null)
		{
			var activeView = (IActiveView)GetMap();
			if (activeView != null)
			{
				// A null envelope refreshes the graphics phase over the whole view.
				activeView.PartialRefresh(esriViewDrawPhase.esriViewGraphics, null, envelope);
			}
		}

		private IGraphicsLayer FindLayer(ICompositeGraphicsLayer compositeGraphicsLayer, string layerName)
		{
			try
			{
				// A COMException from the lookup is treated as "layer not found".
				return compositeGraphicsLayer.FindLayer(layerName);
			}
			catch (COMException)
			{
				return null;
			}
		}
	}
}
