/*
 * Resolves inspector resources by ID through an in-memory cache, falling back to the task service
 * when an ID is missing. Only the first instance built in the process tries to bulk-load every
 * inspector, and it loads them into its own cache. The flag is static but each instance has its
 * own cache, so later instances fill their caches one lookup at a time. Every service call blocks
 * on .Result.
 */
using System;
using Common.Logging;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using MELSALIO.Orbit.Services.Utilities;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ArcGisTools.PluginWksp
{
    internal sealed class InspectorLookup : IInspectorLookup
    {
        private static readonly ILog Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so one value is shared by all instances. It is set before the load, so a load
        /// that fails or is skipped for lack of a client is never retried by a later instance.
        /// </summary>
        private static bool _cacheInitializedOncePerProcess;
        private readonly TaskServicesClient _taskServices;

        private readonly IsolatedCache<InspectorResource> _cache = new IsolatedCache<InspectorResource>("inspector",
            new MemoryCache(Options.Create(new MemoryCacheOptions())));

        public TimeSpan SlidingExpiration { get; set; }

        public InspectorLookup() : this(null)
        {
        }

        public InspectorLookup(TaskServicesClient taskServices)
        {
            _taskServices = taskServices;
            SlidingExpiration = TimeSpan.FromDays(1);

            InitializeInspectorCache();
        }

        private void InitializeInspectorCache()
        {
            if (!_cacheInitializedOncePerProcess)
            {
                _cacheInitializedOncePerProcess = true;

                if (_taskServices != null)
                {
                    try
                    {
                        // Blocks on the async call. Any failure is only logged, and lookups still
                        // work through the per-ID fetch in Get.
                        var allInspectors = _taskServices.Inspectors.GetAll().GetContentAsync().Result;

                        foreach (var inspector in allInspectors)
                        {
                            WriteToCache(inspector);
                        }
                    }
                    catch (Exception exc)
                    {
                        Log.Warn("Failed to initialize inspector cache", exc);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for Guid.Empty without touching the cache or the service, and returns null
        /// on a miss when no client was given. Otherwise a miss fetches the inspector synchronously
        /// and caches it for the next call.
        /// </summary>
        public InspectorResource Get(Guid owner)
        {
            InspectorResource resource = null;

            if (owner != Guid.Empty)
            {
                resource = _cache.Get(owner);

                if (resource == null && _taskServices != null)
                {
                    resource = _taskServices.Inspectors.Get(owner).GetContentAsync().Result;

                    WriteToCache(resource);
                }
            }

            return resource;
        }

        private void WriteToCache(InspectorResource inspector)
        {
            // Keyed by the inspector's own ID, the same key Get looks up, so bulk-loaded and
            // fetched entries are found the same way.
            _cache.Set(inspector.ID, inspector, TimeSpan.FromDays(1));
        }
    }
}
