/*
 * Base for resources that carry an HRef and a set of links; each subclass supplies LinkId, which
 * is kept out of JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MELSALIO.Orbit.TaskServices
{
	public abstract class HypermediaResource
	{
		protected HypermediaResource()
		{
			// The set starts non-null, and LinkResource equality keeps identical links from being
			// added twice.
			Links = new HashSet<LinkResource>();
		}

		public string HRef { get; set; }

		public HashSet<LinkResource> Links { get; set; }

		[JsonIgnore]
		public virtual string LinkId { get; set; }
	}
}
