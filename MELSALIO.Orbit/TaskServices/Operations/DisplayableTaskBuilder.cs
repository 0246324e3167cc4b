/*
 * Turns raw task resources into display-ready records by replacing identifiers with display names.
 * Owner names come from inspectors, type names from task types, and properties of the valid-values
 * kind are replaced with their descriptions. Two caches over one shared IMemoryCache hold task
 * types and inspectors. The list overload first preloads every task type and inspector from the
 * server. The single-task overload reads the caches and, on a miss, fetches that one item from the
 * server and stores it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.Services.Utilities;
using Microsoft.Extensions.Caching.Memory;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class DisplayableTaskBuilder
    {
        private readonly TaskServicesClient _client;
        /// <summary>
        /// Task types are keyed by their ID, and inspectors are keyed by the owner ID stored on
        /// tasks.
        /// </summary>
        private readonly IsolatedCache<TaskTypeResource> _taskTypeCache;
        private readonly IsolatedCache<InspectorResource> _ownerCache;
        private readonly MemoryCacheEntryOptions _taskTypePolicy;
        private readonly MemoryCacheEntryOptions _ownerCachePolicy;

        private bool _initialized;

        public DisplayableTaskBuilder(TaskServicesClient client, IMemoryCache memoryCache)
        {
            _client = client;
            _taskTypeCache = new IsolatedCache<TaskTypeResource>(memoryCache);
            _ownerCache = new IsolatedCache<InspectorResource>(memoryCache);
            // The expiry is sliding, so each read pushes it back: task types stay while used
            // within an hour, inspectors within a day.
            _taskTypePolicy = new MemoryCacheEntryOptions { SlidingExpiration = TimeSpan.FromHours(1) };
            _ownerCachePolicy = new MemoryCacheEntryOptions { SlidingExpiration = TimeSpan.FromHours(24) };
        }

        /// <summary>
        /// Loads every task type and then every inspector into the caches, once per builder
        /// instance.
        /// </summary>
        public async Task Initialize()
        {
            if (!_initialized)
            {
                // The flag is set before the first await, so any call made after this point skips
                // the preload, even while it is still running.
                _initialized = true;

                var taskTypes = await _client.TaskTypes.GetAll().GetContentAsync().ConfigureAwait(false);
                foreach (var taskType in taskTypes)
                {
                    _taskTypeCache.Set(taskType.ID, taskType, _taskTypePolicy);
                }

                var owners = await _client.Inspectors.GetAll().GetContentAsync().ConfigureAwait(false);
                foreach (var owner in owners)
                {
                    _ownerCache.Set(owner.ID, owner, _ownerCachePolicy);
                }
            }
        }

        public async Task<IEnumerable<DisplayableTaskResource>> AsDisplayableAsync(IEnumerable<TaskResource> tasks)
        {
            // Only this overload preloads. The single-task overload relies on per-item server
            // fetches when the cache misses.
            await Initialize();

            List<DisplayableTaskResource> dtasks = new List<DisplayableTaskResource>();
            foreach (var taskResource in tasks)
            {
                dtasks.Add(await AsDisplayableAsync(taskResource).ConfigureAwait(false));
            }

            return dtasks;
        }

        /// <summary>
        /// Copies the due date and keeps a reference to the source task, then fills in owner, type
        /// and property values.
        /// </summary>
        public async Task<DisplayableTaskResource> AsDisplayableAsync(TaskResource task)
        {
            var displayable = new DisplayableTaskResource();
            displayable.DueDate = task.DueDate;
            displayable.TaskResource = task;

            if (task.Owner.HasValue)
            {
                var ownerID = task.Owner.Value;
                // The owner ID from the task is the cache key, matching the IDs stored during
                // Initialize.
                var owner = _ownerCache.Get(ownerID);

                // If cache returns null, try the server.
                if (owner == null)
                {
                    owner = await task.GetOwner(_client).GetContentAsync().ConfigureAwait(false);
                    _ownerCache.Set(ownerID, owner, _ownerCachePolicy);
                }

                if (owner != null)
                {
                    displayable.Owner = owner.DisplayName;
                }
            }

            // A task type that neither the cache nor the server yields leaves the type display name
            // unset, and the properties are copied through unchanged.
            TaskTypeResource taskType = _taskTypeCache.Get(task.TaskTypeID);
            // If cache returns null, try the server.
            if (taskType == null)
            {
                taskType = await task.GetTaskType(_client).GetContentAsync().ConfigureAwait(false);
                _taskTypeCache.Set(task.TaskTypeID, taskType, _taskTypePolicy);
            }

            displayable.TaskType = taskType?.DisplayName;

            // Coerce enumerated types into their display string
            foreach (var property in task.Properties)
            {
                object value = property.Value;
                if (value != null)
                {
                    // Properties are matched to their type definitions by name, ignoring case
                    // under the current culture, so "status" matches "Status".
                    var propertyType = taskType?.Properties.FirstOrDefault(p => SamePropertyName(p.Name, property.Key));
                    if (propertyType != null && propertyType.Type == PropertyType.ValidValues)
                    {
                        var valid = taskType.GetValidValueForTaskProperty(propertyType as ValidValuesTaskTypePropertyResource);
                        string description;
                        // The raw value's string form is looked up among the valid values. For
                        // example, a value of 2 with the entry "2" mapped to "Closed" becomes
                        // "Closed". Values with no matching entry are kept unchanged.
                        if (valid != null && valid.Values.TryGetValue(value.ToString(), out description))
                        {
                            value = description;
                        }
                    }
                }
                displayable.Properties.Add(property.Key, value);
            }

            return displayable;
        }

        private bool SamePropertyName(string strA, string strB)
        {
            return string.Compare(strA, strB, StringComparison.CurrentCultureIgnoreCase) == 0;
        }
    }
}
