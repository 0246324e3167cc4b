using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Represents a photo taken on a device.
    /// </summary>
    public class PhotoResource : LinkResourceCollection, IFileAttachmentResource
    {
        /// <summary>
        ///     Unique application-generated identifier of this photo.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///     The unique ID of the task with which this photo is associated.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>READ-ONLY on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public Guid TaskID { get; set; }

        /// <summary>
        ///     Download URL for the photo.
        /// </summary>
        public Uri Url { get; set; }

        /// <summary>
        ///     User-provided text displayed as an elaboration ampersand/or qualification of the photo.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>Optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        ///     The date and time when this photo was submitted for upload.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>READ-ONLY on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public DateTime? Timestamp { get; set; }
    }
}
