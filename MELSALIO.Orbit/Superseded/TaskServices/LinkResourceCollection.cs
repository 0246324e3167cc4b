using System.Collections.Generic;
using Newtonsoft.Json;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Base class for resources that carry a set of hypermedia links.
    /// </summary>
    public abstract class LinkResourceCollection
    {
        /// <summary>
        /// Links starts as an empty set, so callers can add to it without a null check. Duplicate
        /// links are collapsed using LinkResource equality.
        /// </summary>
        protected LinkResourceCollection()
        {
            // Set membership relies on LinkResource.Equals and GetHashCode.
            Links = new HashSet<LinkResource>();
        }

        /// <summary>
        ///     The link URL text of this resource.
        /// </summary>
        public string HRef { get; set; }

        /// <summary>
        ///     The links associated with this resource.
        /// </summary>
        public HashSet<LinkResource> Links { get; set; }

        /// <summary>
        ///     An identifier of the link, not serialized.
        /// </summary>
        [JsonIgnore]
        public string LinkId { get; set; }
    }
}
