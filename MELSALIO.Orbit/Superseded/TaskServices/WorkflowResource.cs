using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    /// A task workflow definition.
    /// </summary>
    public class WorkflowResource : LinkResourceCollection, IFileAttachmentResource
    {
        /// <summary>
        ///     The unique ID of the workflow.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///     The server endpoint that will process incoming Orbit task event notifications.
        /// </summary>
        public Uri Url { get; set; }

        /// <summary>
        ///     A friendly display name given to the event processing endpoint
        /// </summary>
        public string WorkflowName { get; set; }

        /// <summary>
        ///     The type of task this webhook is designed to process.
        /// </summary>
        public Guid TaskTypeID { get; set; }

        /// <summary>
        ///     The trigger name
        /// </summary>
        public string Trigger { get; set; }

        /// <summary>
        ///     The file name of the workflow script
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// The run affinity of this workflow process.
        /// </summary>
        /// <value>The run affinity.</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public WorkflowRunAffinity RunAffinity { get; set; }
    }

}
