/*
 * Exposes the vendor XML media type, version 1, parsed once into a
 * MediaTypeWithQualityHeaderValue.
 */
using System.Net.Http.Headers;

namespace MELSALIO.Orbit.TaskServices.MediaTypeFormatters
{
    public static class OrbitXmlMediaTypeFormatter
    {
        public static readonly MediaTypeWithQualityHeaderValue MediaType = MediaTypeWithQualityHeaderValue.Parse("application/vnd.zallanex-electric.orbit+xml; version=1");
    }
}
