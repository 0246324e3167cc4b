using System;
using System.Collections.Generic;


namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     This is an intermediate structure used by Orbit as a collection of properties profiled from a group of tasks.
    ///     This structure is used principally to optimize client application memory usage and to hide unavailable properties.
    ///     The purpose, contents, or representation, are not guaranteed to remain the same now or at any time in the future.
    /// </summary>
    public class DisplayableTaskResource
    {
        public DisplayableTaskResource()
        {
            // Keys are matched ignoring case under the current culture, so "Status" and "status"
            // address the same entry. A later assignment of Properties replaces this comparer with
            // whatever the new dictionary uses.
            Properties = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Nullable, so a task with no due date stays distinct from a default DateTime.
        /// </summary>
        public DateTime? DueDate { get; set; }
        public string Owner { get; set; }
        public string TaskType { get; set; }

        /// <summary>
        ///     Property bag retrieved from the projection containing additional task details.
        /// </summary>
        public Dictionary<string, object> Properties { get; set; }

        /// <summary>
        ///     The TaskResource from which this DisplayableTaskResource was derived.
        /// </summary>
        public TaskResource TaskResource { get; internal set; }
    }
}
