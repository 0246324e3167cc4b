/*
 * Describes a task type as a link-carrying resource: its identity and names, its map service and
 * location layer, an optional validity window and shelf life, and its sets of properties and valid
 * values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace MELSALIO.Orbit.TaskServices
{
    [DebuggerDisplay("Name = {Name}")]
    public class TaskTypeResource : LinkResourceCollection
    {
        /// <summary>
        /// Both sets start empty so items can be added without null checks, though the public
        /// setters can still replace them with null.
        /// </summary>
        public TaskTypeResource()
        {
            Properties = new HashSet<TaskTypePropertyResource>();
            ValidValues = new HashSet<ValidValueResource>();
        }

        public Guid ID { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }
        
        /// <summary>
        /// Marked obsolete in favour of DisplayNameFormat, so any use of it produces a compiler
        /// warning.
        /// </summary>
        [Obsolete("Use DisplayNameFormat")]
        public string DisplayFieldName { get; set; }

        public string DisplayNameFormat { get; set; }

        public Guid MapService { get; set; }

        public int? LocationLayerID { get; set; }

        public string LocationLayerDisplayName { get; set; }

        public DateTime? ValidFrom { get; set; }

        public DateTime? ValidTo { get; set; }

        public int? ShelfLifeDays { get; set; }

        public HashSet<TaskTypePropertyResource> Properties { get; set; }

        public HashSet<ValidValueResource> ValidValues { get; set; }
    }
}
