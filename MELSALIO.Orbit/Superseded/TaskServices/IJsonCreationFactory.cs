/*
 * Chooses which instance to create from the requested type and its JSON token; T is covariant.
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
