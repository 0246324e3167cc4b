using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Represents a set of Esri graphics and their related details.
    /// </summary>
    public class RedlineMetadataResource : LinkResourceCollection
    {
        /// <summary>
        ///     Unique identifier for this redline.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///     Version of the redline. Can be used to validate whether a client has a current enough local version.
        /// </summary>
        public string ETag { get; set; }
    }
}
