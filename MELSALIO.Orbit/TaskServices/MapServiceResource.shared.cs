/*
 * Hypermedia resource for a map service: URL, display name and a sync flag, with links keyed by
 * ID.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
	public class MapServiceResource : HypermediaResource
	{
		public Guid ID { get; set; }

		public string Url { get; set; }

		public string DisplayName { get; set; }

		public bool SyncEnabled { get; set; }

        public override string LinkId => ID.ToString();
    }
}
