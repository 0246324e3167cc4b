/*
 * A light view of a redline that holds just its ID and ETag, with links keyed by ID.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
	public class RedlineMetadataResource : HypermediaResource
	{
		public Guid ID { get; set; }

		public string ETag { get; set; }

		public override string LinkId => ID.ToString();
	}
}
