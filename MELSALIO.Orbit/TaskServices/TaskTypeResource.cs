/*
 * Describes a task type: identity, display naming, map service and location layer, a validity
 * window, shelf life, and its property and valid-value sets.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace MELSALIO.Orbit.TaskServices
{
    [DebuggerDisplay("Name = {" + "Name}")]
    public class TaskTypeResource : HypermediaResource
    {
        /// <summary>
        /// Both sets start empty, so callers can add to them without a null check; a setter can
        /// still replace either with null.
        /// </summary>
        public TaskTypeResource()
        {
            Properties = new HashSet<TaskTypePropertyResource>();
            ValidValues = new HashSet<ValidValueResource>();
        }

        public Guid ID { get; set; }
        public string Name { get; set; }

        public string DisplayName { get; set; }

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

        #region Hypermedia
        /// <summary>
        /// The link ID is Name, so Name must be set before LinkId is read, or the ToString call
        /// throws NullReferenceException.
        /// </summary>
        public override string LinkId
        {
            get { return Name.ToString(); }
        }
        #endregion
    }
}
