/*
 * Holds the HTTP response, a stream and the file attachment resource that together describe one
 * attachment download.
 */
using System.IO;
using System.Net.Http;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.Services.Operations
{
    public class AttachmentDownloadServiceResponse
    {
        public HttpResponseMessage Response { get; set; }

        public Stream Stream { get; set; }

        public IFileAttachmentResource File { get; set; }
    }
}
