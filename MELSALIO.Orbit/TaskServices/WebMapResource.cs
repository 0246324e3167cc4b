/*
 * Holds a web map's IDs, server and proxy URLs and Bing key.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
    public class WebMapResource : HypermediaResource
    {
        public Guid ID { get; set; }
        public string WebMapID { get; set; }
        public string ServerBaseUrl { get; set; }
        public string ProxyUrl { get; set; }
        public string BingKey { get; set; }

        /// <summary>
        /// LinkId is the Guid ID in its default hyphenated text form.
        /// </summary>
        public override string LinkId
        {
              get { return this.ID.ToString(); }
        }
    }
}
