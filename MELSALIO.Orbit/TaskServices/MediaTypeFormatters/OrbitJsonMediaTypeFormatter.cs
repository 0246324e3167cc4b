/*
 * Holds one shared Json.NET settings object that registers a JsonCreationConverter for each of
 * TilePackageResource, TaskTypePropertyResource and IConditionGrouping, each built with its own
 * factory.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using MELSALIO.Orbit.Services;

namespace MELSALIO.Orbit.TaskServices.MediaTypeFormatters
{
    public static class OrbitJsonMediaTypeFormatter
    {
        public static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            Converters = new List<JsonConverter>
            {
                new JsonCreationConverter<TilePackageResource>(new TilePackageResourceFactory()),
                new JsonCreationConverter<TaskTypePropertyResource>(new TaskTypePropertyResourceFactory()),
                new JsonCreationConverter<IConditionGrouping>(new IConditionGroupingFactory())
            }
        };
    }
}
