using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Represents a file that is associated with a task.
    /// </summary>
    public class FileResource : LinkResourceCollection, IFileAttachmentResource
    {
        /// <summary>
        ///     Unique application-generated identifier of this file.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///     The unique ID of the task with which this file is associated.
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
        ///     Download URL for the file.
        /// </summary>
        public Uri Url { get; set; }

        /// <summary>
        ///     The filename of the file, as it appears on disk. This is used to enforce allowable file types.
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        ///     The date and time when this file was submitted for upload.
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
