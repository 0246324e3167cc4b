/*
 * Resolves the display name of a task type's location layer. It uses the task type's own display
 * name when set, and otherwise asks the map service's REST endpoint for the layer's JSON. The map
 * services are fetched once, on first use, into an index keyed by ID. Any resolved name, even an
 * empty one, is then replaced by its entry in the configured name mapping when such an entry
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ArcGisTools.Provider
{
    internal class TaskTypeLayerNameProvider
    {
        private readonly TaskServicesClient _taskServicesClient;

        /// <summary>
        /// Built lazily, so the map service list is requested only when a task type lacks a display
        /// name, and at most once per provider.
        /// </summary>
        private readonly Lazy<Dictionary<Guid, MapServiceResource>> _mapServiceIndex;

        /// <summary>
        /// May be null; lookups against it are skipped in that case.
        /// </summary>
        private readonly NameValueCollection _ags2ArcMapMapping;

        public TaskTypeLayerNameProvider(TaskServicesClient taskServicesClient, IConfigHelper configHelper)
        {
            _taskServicesClient = taskServicesClient;
            _mapServiceIndex = new Lazy<Dictionary<Guid, MapServiceResource>>(CreateMapServiceIndex);

            _ags2ArcMapMapping = configHelper.GetAgs2ArcMapLayerNameMapping();
        }

        private Dictionary<Guid, MapServiceResource> CreateMapServiceIndex()
        {
            IEnumerable<MapServiceResource> maps = Enumerable.Empty<MapServiceResource>();
            // maps starts empty, so if the assignment inside the action never runs, the index is
            // empty and no layer names can be fetched. Duplicate IDs would make ToDictionary
            // throw.
            OrbitApi.TryAction(() => { maps = _taskServicesClient.MapServices.GetAll().GetContentAsync().Result; }, null);

            return maps.ToDictionary(m => m.ID);
        }

        public string GetLocationLayerName(TaskTypeResource taskType)
        {
            // A display name that is null, empty or whitespace counts as missing. It stays as it
            // is when the task type's map service is not in the index.
            string layerName = taskType.LocationLayerDisplayName;
            if (string.IsNullOrWhiteSpace(layerName))
            {
                MapServiceResource mapService;
                if (_mapServiceIndex.Value.TryGetValue(taskType.MapService, out mapService))
                {
                    layerName = GetMapServiceLayerName(mapService.Url, taskType.LocationLayerID);
                }
            }

            if (_ags2ArcMapMapping != null)
            {
                string mappedName = _ags2ArcMapMapping[layerName];
                if (mappedName != null)
                {
                    layerName = mappedName;
                }
            }

            return layerName;
        }

        private string GetMapServiceLayerName(string mapUrl, int? layerId)
        {
            // Null and -1 both mean "no layer" and give an empty name without any request.
            if (layerId == null || layerId == -1)
            {
                return string.Empty;
            }

            // The trailing slash makes the relative request append to the service path instead of
            // replacing its last segment.
            if (!mapUrl.EndsWith("/"))
            {
                mapUrl += "/";
            }

            using (var wc = new WebClient())
            {
                wc.BaseAddress = mapUrl;
                // For example, layer 3 on "…/MapServer/" requests "…/MapServer/3?f=json".
                string requestUri = string.Format("{0:d}?f=json", layerId);

                JObject jo = JObject.Parse(wc.DownloadString(requestUri));
                ThrowIfAgsErrorResponse(jo, mapUrl);
                return jo["name"].Value<string>();
            }
        }

        /// <summary>
        /// Turns an "error" object in the JSON body into an HttpException that carries its code,
        /// with the service URL appended to its message.
        /// </summary>
        private void ThrowIfAgsErrorResponse(JObject jo, string mapUrl)
        {
            var error = jo?["error"];
            if (error != null)
            {
                int code = error["code"].Value<int>();
                string message = error["message"].Value<string>();
                message += " (" + mapUrl + ")";
                throw new System.Web.HttpException(code, message);
            }
        }
    }
}
