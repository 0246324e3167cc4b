/*
 * Reports one validation error; ErrorType is written to JSON as its name, e.g. "Range", rather
 * than 6.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.TaskServices
{
    public class ValidationErrorResource
    {
        public string PropertyName { get; set; }

        [JsonConverter(typeof (StringEnumConverter))]
        public ValidationErrorType ErrorType { get; set; }

        public string Message { get; set; }
    }
}
