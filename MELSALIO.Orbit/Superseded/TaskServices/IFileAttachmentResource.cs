/*
 * The identity and address that file attachment resources share.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
    public interface IFileAttachmentResource
    {
        Guid ID { get; set; }

        Uri Url { get; set; }
    }
}
