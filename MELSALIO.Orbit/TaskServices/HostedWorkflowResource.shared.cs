/*
 * Hypermedia resource for a hosted workflow tied to a task type. It holds the workflow's URL and
 * name, a condition tree, the follow-up task type and assignee, and the task event that starts it,
 * serialized by name.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using MELSALIO.Orbit.Services;

namespace MELSALIO.Orbit.TaskServices
{
	public class HostedWorkflowResource : HypermediaResource, IFileAttachmentResource
	{
		public Guid ID { get; set; }

		public Uri Url { get; set; }

	    public string WorkflowName { get; set; }

	    /// <summary>
	    /// Json.NET cannot create an interface on its own, so reading this property needs a
	    /// converter such as IConditionGroupingFactoryJsonConverter.
	    /// </summary>
	    public IConditionGrouping Condition { get; set; }

		public Guid TaskTypeID { get; set; }

		public string FollowUpTaskTypeName { get; set; }

		public string FollowUpAssignedTo { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public TaskEvent StartOnCondition { get; set; }

		public override string LinkId => ID.ToString();
	}
}
