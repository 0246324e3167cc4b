/*
 * Plain data holder that pairs a blob access token with the container name and blob URI it goes
 * with.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
	public class BlobAccessTokenResource
	{
        public Guid ID { get; set; }

        public string BlobAccessToken { get; set; }

        public string ContainerName { get; set; }

        public Uri BlobUri { get; set; }
    }
}
