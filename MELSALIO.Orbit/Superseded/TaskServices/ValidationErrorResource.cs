/*
 * Carries one validation failure: the property name, the error kind serialized by name, and a
 * message.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.TaskServices
{
    public class ValidationErrorResource
    {
        public string PropertyName { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ValidationErrorType ErrorType { get; set; }
        public string Message { get; set; }
    }
}
