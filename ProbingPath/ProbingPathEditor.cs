/*
 * Edits a .NET application config document in memory so that its assembly-binding probing element
 * lists a given private path. AddProbingPath first builds any missing part of the chain:
 * declaration, configuration, runtime, assemblyBinding, probing and an empty privatePath
 * attribute. It then finds that attribute with XPath and merges the new path in through
 * PrivatePathSetting. The same pass also adds a legacyUnhandledExceptionPolicy element with
 * enabled set to 1 when none exists. Existing elements are reused, and new ones are placed next to
 * related sections. The document given to the constructor is changed in place.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ProbingPath
{
    public class ProbingPathEditor
    {
        private readonly XDocument _appConfig;

        public ProbingPathEditor(XDocument appConfig)
        {
            // Null becomes an empty document, so later steps never have to check for null.
            _appConfig = appConfig ?? new XDocument();
        }

        public XDocument AppConfig
        {
            get
            {
                return _appConfig;
            }
        }

        public void AddProbingPath(string path)
        {
            CreateStructure();
            var namespaceManager = new XmlNamespaceManager(new NameTable());
            // assemblyBinding and probing live in this namespace, and an unprefixed XPath step
            // would match only un-namespaced elements.
            namespaceManager.AddNamespace("asm", "urn:schemas-microsoft-com:asm.v1");
            const string Xpath = @"/configuration/runtime/asm:assemblyBinding/" +
                                 "asm:probing/@privatePath";
            // XPathEvaluate returns an object, here a sequence of attribute nodes. CreateStructure
            // has just ensured that at least one such attribute exists, so First finds a match.
            var setting = ((System.Collections.IEnumerable)AppConfig
                          .XPathEvaluate(Xpath, namespaceManager))
                          .OfType<XAttribute>()
                          .First();
            if (setting == null) throw new Exception("Cound not find privatePath attribute");

            // The attribute is rewritten from PrivatePathSetting, which receives the current value
            // and the new path.
            var pps = PrivatePathSetting.Parse(setting.Value);
            pps.AddUnique(path);
            setting.Value = pps.ToString();
        }

        private void CreateStructure()
        {
            // An existing declaration is kept as it is.
            if (AppConfig.Declaration == null)
            {
                AppConfig.Declaration = new XDeclaration("1.0", "utf-8", "yes");
            }
            // These lookups use no namespace, so configuration and runtime must be unqualified to
            // be reused.
            XElement configuration = AppConfig.Element("configuration") ?? AddConfigurationElement();
            var runtime = configuration.Element("runtime") ?? AddRuntimeElement(configuration);
            AddLegacyUnhandledExceptionElement(runtime);

            XNamespace ns = "urn:schemas-microsoft-com:asm.v1";
            // The first binding that already has probing is preferred, then the first one with
            // publisherPolicy; bindings with neither are not reused.
            var assemblyBinding = runtime
                .Elements(ns + "assemblyBinding")
                .Where(e => e.Element(ns + "probing") != null)
                .FirstOrDefault() ??
                runtime
                .Elements(ns + "assemblyBinding")
                .Where(e => e.Element(ns + "publisherPolicy") != null)
                .FirstOrDefault();
            if (assemblyBinding == null)
            {
                assemblyBinding = new XElement(ns + "assemblyBinding");
                runtime.AddFirst(assemblyBinding);
            }

            var probing = assemblyBinding.Element(ns + "probing");
            if (probing == null)
            {
                probing = new XElement(ns + "probing");
                assemblyBinding.AddFirst(probing);
            }

            var privatePath = probing.Attribute("privatePath");
            if (privatePath == null)
            {
                // An empty attribute gives the XPath in AddProbingPath something to find; its
                // value is filled in there.
                privatePath = new XAttribute("privatePath", string.Empty);
                probing.Add(privatePath);
            }
        }

        private XElement AddConfigurationElement()
        {
            var configuration = new XElement("configuration");
            // If the document already has a different root element, adding a second root throws
            // InvalidOperationException.
            AppConfig.AddFirst(configuration);
            return configuration;
        }

        private static XElement AddRuntimeElement(XElement configuration)
        {
            var runtime = new XElement("runtime");
            XElement startup;
            // runtime goes after startup if present, otherwise after configSections, otherwise
            // first; either way configSections stays the first child.
            if ((startup = configuration.Element("startup")) != null)
            {
                startup.AddAfterSelf(runtime);
            }
            else
            {
                XElement configSection;
                if ((configSection = configuration.Element("configSections")) != null)
                {
                    configSection.AddAfterSelf(runtime);
                }
                else
                {
                    configuration.AddFirst(runtime);
                }
            }
            return runtime;
        }

        private static void AddLegacyUnhandledExceptionElement(XElement runtime)
        {
            // An existing element keeps its own enabled value.
            if (runtime.Element("legacyUnhandledExceptionPolicy") != null)
            {
                return;
            }
            var e = new XElement("legacyUnhandledExceptionPolicy");
            e.SetAttributeValue("enabled", 1);
            runtime.Add(e);
        }
    }
}
