using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMap;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using MELSALIO.Geospatial.InternetStatus.Contracts;
using MELSALIO.Geospatial.UserAgent.Sdk;
using MELSALIO.Orbit.ArcGisTools;
using MELSALIO.Orbit.ArcGisTools.AppExtension;
using MELSALIO.Orbit.ArcGisTools.ArcObjectsHelpers;
using MELSALIO.Orbit.ArcGisTools.Authentication;
using MELSALIO.Orbit.ArcGisTools.PluginWksp;
using MELSALIO.Orbit.ArcGisTools.TaskEditor;
using MELSALIO.Orbit.TaskServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TinyIoC;
using Xunit;

namespace MELSALIO.Tests.ArcMap
{
    /// <summary>
    /// The extension as ArcMap starts, saves and stops it, and the task editor's redlines drawn on the stand-in's
    /// map. In the TaskServices collection: start-up changes the process's container and JSON settings.
    /// </summary>
    [Collection("TaskServices")]
    public class ArcMapAddInTests
    {
        /// <summary>
        /// FindLayer on a map's basic graphics layer throws COMException when no sublayer has this
        /// name, so the tests use that throw to show the layer is gone.
        /// </summary>
        private const string RedlinesLayer = RedlineContainer.OrbitGraphicsLayerName;

        [Fact]
        public void Startup_RegistersTheServicesOrbitApiIsBuiltFrom_SaveDropsRedlines_ShutdownReleasesThem()
        {
            var application = new ApplicationClass();
            IExtension extension = new OrbitAppExtension();
            object initializationData = application;
            extension.Startup(ref initializationData);
            try
            {
                var ioc = TinyIoCContainer.Current;
                var api = OrbitApi.Global;
                var authenticator = ioc.Resolve<SSOAuthenticator>();
                // These are Same checks, not Equal checks: the container must give back the very
                // object OrbitApi.Global holds. The authenticator it resolves must be the one the
                // adapter and both task services use.
                Assert.Same(api, ioc.Resolve<OrbitApi>());
                Assert.Same(authenticator, ioc.Resolve<AuthManagerAdapter>().Authenticator);
                Assert.NotNull(ioc.Resolve<IInternetStatusService>());
                Assert.Same(authenticator, api.TaskServices.GetAuthenticator());
                Assert.Same(authenticator, api.SynchronousTaskServices.GetAuthenticator());
                Assert.False(api.TaskServices.SynchronousMode);
                Assert.True(api.SynchronousTaskServices.SynchronousMode);
                // DefaultSettings is a factory, so it is called to get the settings that start-up
                // installed for every JsonConvert call made without settings of its own.
                Assert.Contains(JsonConvert.DefaultSettings().Converters, c => c is TaskTypePropertyResourceJsonConverter);

                var graphics = (ICompositeGraphicsLayer)((IMxDocument)application.Document).FocusMap.BasicGraphicsLayer;
                // A redlines sublayer is added by hand so that Save has something to drop; the
                // assert after Save shows the sublayer was removed.
                graphics.AddLayer(RedlinesLayer, null);
                ((IPersistVariant)extension).Save(null);
                Assert.Throws<COMException>(() => graphics.FindLayer(RedlinesLayer));
            }
            finally
            {
                extension.Shutdown();
            }

            // This is checked after the finally block: once the extension is shut down, resolving
            // ArcObjectsStatusBar from the process container has to throw.
            Assert.Throws<InvalidOperationException>(() => TinyIoCContainer.Current.Resolve<ArcObjectsStatusBar>());
        }

        [Fact]
        public void TryAction_SwallowsAFailureAndSaysSo()
        {
            // TryAction runs the action and returns true when it completes. It returns false when
            // the action throws, and the exception does not leave the call.
            Assert.True(OrbitApi.TryAction(() => { }, this));
            Assert.False(OrbitApi.TryAction(() => throw new InvalidOperationException("down"), this));
        }

        [Fact]
        public void PlugInWorkspace_AFailedSignInFailsTheOpen_TheNextOpenSignsInAgain()
        {
            var application = new ApplicationClass();
            IExtension extension = new OrbitAppExtension();
            object initializationData = application;
            extension.Startup(ref initializationData);
            try
            {
                // The user agent beside the add-in can't be reached here, so each sign-in fails.
                var factory = new TaskWorkspaceFactory();
                var folder = AppDomain.CurrentDomain.BaseDirectory;

                var first = Assert.ThrowsAny<Exception>(() => factory.OpenWorkspace(folder));
                var second = Assert.ThrowsAny<Exception>(() => factory.OpenWorkspace(folder));
                // Two distinct exception objects show that the second open tried to sign in again,
                // rather than replaying the first failure.
                Assert.NotSame(first, second);
            }
            finally
            {
                extension.Shutdown();
            }
        }

        /// <summary>
        /// Newtonsoft's JObject.Parse accepts the single-quoted JSON the cases use; every graphic
        /// built here carries the same Orbit_GraphicID of 1.
        /// </summary>
        private static RedlineGraphic Graphic(string symbol, string geometry) => new RedlineGraphic
        {
            Symbol = JObject.Parse(symbol),
            Geometry = JObject.Parse(geometry),
            Attributes = new JObject { ["Orbit_GraphicID"] = 1 }
        };

        private static List<IElement> Elements(IMap map)
        {
            var layer = (IGraphicsContainer)((ICompositeGraphicsLayer)map.BasicGraphicsLayer).FindLayer(RedlinesLayer);
            var elements = new List<IElement>();
            // Reset puts the graphics container's enumerator at its start, and Next gives null
            // after the last element, which ends the loop.
            layer.Reset();
            for (var element = layer.Next(); element != null; element = layer.Next())
                elements.Add(element);
            return elements;
        }

        [Fact]
        public void Redline_BecomesElementsOfItsSymbols_CompositesSplit_MarkersPerVertex_BadGraphicsSkipped()
        {
            var map = new MapClass();
            var redline = new RedlineResource();
            // A simple fill with a dashed outline over a closed ring gives one PolygonElement; its
            // colour's alpha of 100 is expected back as Transparency 0.
            redline.Graphics.Add(Graphic(
                "{'type':'esriSFS','style':'esriSFSSolid','color':[0,128,255,100],'outline':{'type':'esriSLS','style':'esriSLSDash','color':[255,0,0,255],'width':2}}",
                "{'rings':[[[0,0],[0,1],[1,1],[0,0]]]}"));
            // A composite of a dotted line and a square marker is split. The line symbol draws the
            // path once, and the marker goes on each of the path's three vertices, giving one
            // LineElement and three MarkerElements.
            redline.Graphics.Add(Graphic(
                "{'symbols':[{'type':'esriSLS','style':'esriSLSDot','color':[10,20,30,200],'width':3},{'type':'esriSMS','style':'esriSMSSquare','color':[1,2,3,255],'size':6,'angle':30}]}",
                "{'paths':[[[0,0],[2,2],[4,0]]]}"));
            // Empty curvePaths give nothing to draw, so this graphic adds no element and doesn't
            // stop the graphics before it.
            redline.Graphics.Add(Graphic("{'type':'esriSLS','style':'esriSLSSolid','color':[0,0,0,255],'width':1}", "{'curvePaths':[]}"));
            var container = new RedlineContainer(() => map);

            container.Add(redline);

            var elements = Elements(map);
            Assert.Equal(new[] { "PolygonElement", "LineElement", "MarkerElement", "MarkerElement", "MarkerElement" }, elements.Select(e => e.GetType().Name));
            var fill = (ISimpleFillSymbol)((IFillShapeElement)elements[0]).Symbol;
            var fillColor = (IRgbColor)fill.Color;
            Assert.Equal((0, 128, 255, (byte)0), (fillColor.Red, fillColor.Green, fillColor.Blue, fillColor.Transparency));
            Assert.Equal((esriSimpleLineStyle.esriSLSDash, 2.0), (((ISimpleLineSymbol)fill.Outline).Style, fill.Outline.Width));
            var line = (ISimpleLineSymbol)((ILineElement)elements[1]).Symbol;
            var lineColor = (IRgbColor)line.Color;
            // The line keeps its style and RGB from [10,20,30,200], and its alpha of 200 is read
            // back as Transparency 255.
            Assert.Equal((esriSimpleLineStyle.esriSLSDot, 10, 20, 30, (byte)255), (line.Style, lineColor.Red, lineColor.Green, lineColor.Blue, lineColor.Transparency));
            // Each marker becomes a character marker with index 34 and size 6, and its angle is
            // negated from 30 to -30.
            Assert.All(elements.Skip(2).Select(e => (ICharacterMarkerSymbol)((IMarkerElement)e).Symbol), m => Assert.Equal((34, -30.0, 6.0), (m.CharacterIndex, m.Angle, m.Size)));
            Assert.Equal("0,0 2,2 4,0", string.Join(" ", elements.Skip(2).Select(e => (IPoint)e.Geometry).Select(p => p.X + "," + p.Y)));

            // Clear removes the elements but keeps the sublayer, since Elements still finds it.
            // Cleanup then deletes the sublayer, and a second Cleanup once it is gone must not
            // throw.
            container.Clear();
            Assert.Empty(Elements(map));
            RedlineContainer.Cleanup(map);
            RedlineContainer.Cleanup(map);
            Assert.Throws<COMException>(() => ((ICompositeGraphicsLayer)map.BasicGraphicsLayer).FindLayer(RedlinesLayer));
        }

        [Fact]
        public void Redline_AGraphicWithoutSymbolIsSkipped_TheOthersAreDrawn()
        {
            var map = new MapClass();
            var redline = new RedlineResource();
            redline.Graphics.Add(new RedlineGraphic { Geometry = JObject.Parse("{'x':1,'y':2}"), Attributes = new JObject { ["Orbit_GraphicID"] = 2 } });
            redline.Graphics.Add(Graphic("{'type':'esriSLS','style':'esriSLSSolid','color':[0,0,0,255],'width':1}", "{'paths':[[[0,0],[1,1]]]}"));

            new RedlineContainer(() => map).Add(redline);

            Assert.Equal(new[] { "LineElement" }, Elements(map).Select(e => e.GetType().Name));
        }
    }
}
