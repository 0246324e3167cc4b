using System.Collections.Specialized;
using System.Configuration;

namespace MELSALIO.Orbit.ArcGisTools
{
    /// <summary>
    /// Reads the add-in's settings from the host's configuration file (ArcMap.exe.config): the
    /// appSettings key MELSALIO.Orbit.DecodeValidValues (true unless set to false) and the
    /// Ags2ArcMapLayerNameMapping section (a NameValueSectionHandler section whose keys are layer
    /// names in the map services and whose values are the layer names in ArcMap).
    /// </summary>
    public class ConfigHelper : IConfigHelper
    {
        private const string DecodeValidValuesKey = "MELSALIO.Orbit.DecodeValidValues";
        private const string LayerNameMappingSection = "Ags2ArcMapLayerNameMapping";

        public bool DecodeValidValues =>
            !bool.TryParse(ConfigurationManager.AppSettings[DecodeValidValuesKey], out var decode) || decode;

        /// <summary>
        /// Null when the section is not configured; callers then keep the service's layer names.
        /// </summary>
        public NameValueCollection GetAgs2ArcMapLayerNameMapping() =>
            ConfigurationManager.GetSection(LayerNameMappingSection) as NameValueCollection;
    }
}
