using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MELSALIO.Orbit.Services;
using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    /// A hosted workflow definition.
    /// </summary>
    public class HostedWorkflowResource : LinkResourceCollection, IFileAttachmentResource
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
        ///     NCalc conditional for execution trigger.
        /// </summary>
        public IConditionGrouping Condition { get; set; }

        /// <summary>
        ///     The type of task this webhook is designed to process.
        /// </summary>
        public Guid TaskTypeID { get; set; }

        /// <summary>
        ///     The task type to create as a follow-up to this task, if any.
        /// </summary>
        public String FollowUpTaskTypeName { get; set; }

        /// <summary>
        ///     The inspector to whom the new task should be assigned, if any.
        /// </summary>
        public String FollowUpAssignedTo { get; set; }

        /// <summary>
        ///     The action that triggers the workflow event
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TaskEvent StartOnCondition { get; set; }
    }
}
