/*
 * Hypermedia resource for a file attached to a task, with its URL, file name and optional
 * timestamp; links are keyed by ID.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
	public class FileResource : HypermediaResource, IFileAttachmentResource
	{
		public Guid ID { get; set; }

		public Guid TaskID { get; set; }

		public Uri Url { get; set; }

		public string Filename { get; set; }

		public DateTime? Timestamp { get; set; }

		public override string LinkId => ID.ToString();
	}
}
