using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     A task.
    /// </summary>
    [DebuggerDisplay("DisplayName = {DisplayName}")]
    public class TaskResource : LinkResourceCollection
    {
        /// <summary>
        /// Every collection starts empty, so a freshly created task never has null collections.
        /// Deserialization may still assign null if the JSON carries null.
        /// </summary>
        public TaskResource()
        {
            // Property names are compared case-insensitively under the current culture, matching
            // TaskTypePropertyResource.NameEquals.
            Properties = new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase);
            ValidationErrors = new List<ValidationErrorResource>();
            Photos = new List<PhotoResource>();
            Files = new List<FileResource>();
            Redlines = new List<RedlineMetadataResource>();
        }

        /// <summary>
        ///     The unique ID of the task.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///     A record of attributes and their values captured from the inspector and the field environment.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public Dictionary<string, Object> Properties { get; set; }

        /// <summary>
        ///     A collection of errors identifed when the task was validated against the Task Type.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on PUT</description>
        ///             </item>
        ///             <item>
        ///                 <description>read-only on POST</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public IEnumerable<ValidationErrorResource> ValidationErrors { get; set; }

        /// <summary>
        ///     A collection of photos associated with the task.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on PUT</description>
        ///             </item>
        ///             <item>
        ///                 <description>read-only on POST</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public IEnumerable<PhotoResource> Photos { get; set; }

        /// <summary>
        ///     A connection of associated with the task.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on PUT</description>
        ///             </item>
        ///             <item>
        ///                 <description>read-only on POST</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public IEnumerable<FileResource> Files { get; set; }

        /// <summary>
        ///     A collection of redlines associated with the task.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on PUT</description>
        ///             </item>
        ///             <item>
        ///                 <description>read-only on POST</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public IEnumerable<RedlineMetadataResource> Redlines { get; set; }

        /// <summary>
        ///     The current status of the task.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>required on POST</description>
        ///             </item>
        ///             <item>
        ///                 <description>optional on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public Status Status { get; set; }

        /// <summary>
        ///     The user ID of the inspector who is assigned to this task.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public Guid? Owner { get; set; }

        /// <summary>
        ///     The user ID of the inspector or person who created this task.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>read-only on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public Guid? CreatedBy { get; set; }

        /// <summary>
        ///     The unique identifier of the task type to which this task conforms.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>required on POST</description>
        ///             </item>
        ///             <item>
        ///                 <description>read-only on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public Guid TaskTypeID { get; set; }

        /// <summary>
        ///     The date and time when this task was marked closed.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>READ-ONLY on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public DateTime? CompletionDate { get; set; }

        /// <summary>
        ///     The date and time when this task must be completed.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>   
        public DateTime? DueDate { get; set; }

        /// <summary>
        ///     The date and time when this task was created.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>READ-ONLY on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public DateTime CreatedDate { get; set; }

        /// <summary>
        ///     The Gps location the task or of the associated feature.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>     
        public LocationResource Location { get; set; }

        /// <summary>
        ///     Indicates whether the task was posted “active”.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>     
        public bool IsActive { get; set; }

        /// <summary>
        ///     A short description of the task
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>     
        public string DisplayName { get; set; }

        /// <summary>
        ///     The ESRI field edit tracking System OwneD IDentifier of the feature with which this
        ///     task is associated.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST</description>
        ///             </item>
        ///             <item>
        ///                 <description>Read-Only on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public long EntityObjectID { get; set; }

        /// <summary>
        ///     Convenience function for determining whether the task has valid Gps Coordiates
        /// </summary>
        /// <returns>True if the task contains valid Gps Coordinates</returns>
        public bool HasGpsLocation()
        {
            // A task without a location or without a GPS block has no position.
            if (Location == null) return false;
            if (Location.Gps == null) return false;
            // Both coordinates must be present. A single value, or 0 combined with a missing
            // value, does not count, while explicit zeros do count.
            return Location.Gps.Lng.HasValue && Location.Gps.Lat.HasValue;
        }
    }
}
