using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    /// Represents a file attachment to an Orbit entity
    /// </summary>
    public interface IFileAttachmentResource
    {
        /// <summary>
        /// Identifier and location shared by all file attachments.
        /// </summary>
        Guid ID { get; set; }
        Uri Url { get; set; }
    }
}
