using System;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMap;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using MELSALIO.Geospatial.UserAgent.Sdk;
using MELSALIO.Orbit.ArcGisTools.AppExtension;
using MELSALIO.Orbit.ArcGisTools.Commands;
using MELSALIO.Orbit.ArcGisTools.PluginWksp;
using TinyIoC;

namespace ArcMapHostExample
{
    /// <summary>
    /// Does ArcMap's part for the ArcMap add-in, on the ArcObjects stand-in: starts the add-in's
    /// extension with the application, opens the add-in's plug-in workspace (taskservices.orbit
    /// beside the add-in) and a task type's dataset (argument; PoleInspection by default), prints
    /// its feature classes and their rows, clicks About, saves the document and shuts the
    /// extension down. The add-in reads the Task Services address from orbit.config and signs in
    /// through the user agent.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            var taskTypeName = args.Length > 0 ? args[0] : "PoleInspection";

            var application = new ApplicationClass();
            IExtension extension = new OrbitAppExtension();
            object initializationData = application;
            extension.Startup(ref initializationData);
            Console.WriteLine("Extension started: {0}", extension.Name);

            if (!TinyIoCContainer.Current.Resolve<SSOAuthenticator>().UserAgentInstalled())
            {
                Console.WriteLine("Sign-in: the user agent (MELSALIO.Orbit.UserAgent.exe) is not installed beside the add-in, and it");
                Console.WriteLine("can't run here (WPF, net.pipe): the add-in's Task Services requests get no token and fail.");
            }

            // ArcMap makes this factory (esriGeoDatabase.SEOrbitWorkspaceFactory) from the registered helper.
            var factory = new PlugInWorkspaceFactoryClass(new TaskWorkspaceFactory());
            try
            {
                var workspace = factory.OpenFromFile("taskservices.orbit", application.hWnd);
                Console.WriteLine("Workspace: {0}", workspace.PathName);
                var dataset = (IFeatureClassContainer)((IFeatureWorkspace)workspace).OpenFeatureDataset(taskTypeName);
                for (var i = 0; i < dataset.ClassCount; i++)
                {
                    var featureClass = (PlugInFeatureClass)dataset.get_Class(i);
                    var fields = Enumerable.Range(0, featureClass.Fields.FieldCount).Select(f => featureClass.Fields.Field[f].Name);
                    Console.WriteLine("{0}: {1}", featureClass.AliasName, string.Join(", ", fields));
                    var cursor = featureClass.Search(new QueryFilterClass(), true);
                    var name = featureClass.FindField("DISPLAYNAME");
                    var status = featureClass.FindField("STATUS");
                    for (var feature = cursor.NextFeature(); feature != null; feature = cursor.NextFeature())
                    {
                        var point = (IPoint)feature.ShapeCopy;
                        Console.WriteLine("  {0} at {1}, {2}: {3} ({4})", feature.OID, point.X, point.Y, feature.Value[name], feature.Value[status]);
                    }
                }
            }
            catch (COMException e)
            {
                Console.WriteLine("No dataset {0}: {1}", taskTypeName, e.Message);
            }
            catch (Exception e)
            {
                // ArcMap reports a workspace that fails to open, e.g. when the add-in's sign-in fails.
                Console.WriteLine("The workspace didn't open: {0}", e.Message);
            }

            var about = new AboutOrbitCommand();
            about.OnCreate(application);
            try
            {
                about.OnClick();
                Console.WriteLine("{0}: the portal page opened in the browser", about.Caption);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0}: the portal page didn't open: {1}", about.Caption, e.Message);
            }

            // The stand-in keeps no document file; the extension writes nothing to its stream.
            var persist = (IPersistVariant)extension;
            persist.Save(null);
            Console.WriteLine("Document saved with the extension's part {0}", persist.ID.Value);

            extension.Shutdown();
            Console.WriteLine("Extension shut down; status bar: {0}", ((StatusBarClass)application.StatusBar).get_Message(0) ?? "(empty)");
            return 0;
        }
    }
}
