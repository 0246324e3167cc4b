/*
 * Exposes a DecodeValidValues flag and a name-value mapping of layer names.
 */
using System.Collections.Specialized;

namespace MELSALIO.Orbit.ArcGisTools
{
    public interface IConfigHelper
    {
        bool DecodeValidValues { get; }
        NameValueCollection GetAgs2ArcMapLayerNameMapping();
    }
}
