/*
 * Builds a T from a requested type and JSON token; covariant in T.
 */
using System;
using Newtonsoft.Json.Linq;

namespace MELSALIO.Orbit.TaskServices
{
    public interface IJsonCreationFactory<out T>
    {
        T Create(Type objectType, JToken token);
    }
}
