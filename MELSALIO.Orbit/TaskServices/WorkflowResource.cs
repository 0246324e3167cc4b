/*
 * Describes a workflow file tied to a task type by TaskTypeID, with its trigger, file name, URL
 * and run affinity.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MELSALIO.Orbit.TaskServices
{
    public class WorkflowResource : HypermediaResource, IFileAttachmentResource
    {
        public Guid ID { get; set; }
        public Uri Url { get; set; }
        public string WorkflowName { get; set; }
        public Guid TaskTypeID { get; set; }
        public string Trigger { get; set; }
        public string Filename { get; set; }

        /// <summary>
        /// Written as flag names rather than a number, so both affinities together serialize as
        /// "OnPremises, OrbitCloud".
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public WorkflowRunAffinity RunAffinity { get; set; }

        public override string LinkId
        {
            get { return this.ID.ToString(); }
        }
    }
}
