/*
 * Hypermedia resource for a photo attached to a task, with URL, caption and optional timestamp;
 * links are keyed by ID.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
	public class PhotoResource : HypermediaResource, IFileAttachmentResource
	{
		public Guid ID { get; set; }

		public Guid TaskID { get; set; }

		public Uri Url { get; set; }

		public string Caption { get; set; }

        public DateTime? Timestamp { get; set; }

		public override string LinkId => ID.ToString();
	}
}
