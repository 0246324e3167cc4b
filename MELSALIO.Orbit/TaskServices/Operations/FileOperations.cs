/*
 * Uploads, updates and deletes file attachments, and streams attachment content into
 * caller-supplied streams. Uploads send a multipart form with a JSON description part and a byte
 * part to api/Files. Downloads run on a priority queue shared with other large-content requests
 * and are exposed as an observable, with a task-returning wrapper.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class FileOperations : EntityOperations
    {
        internal FileOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<FileResource> AddFile(TaskResource task, FileResource fileResource, byte[] file)
        {
            // The JSON part is added before the bytes, and the file name used for the byte part
            // comes from the resource's Filename.
            var content = new MultipartFormDataContent();

            content.AddFileResource(fileResource);
            content.AddFileContent(fileResource.Filename, file);

            return CreateResource<FileResource>(content, "api/Files");
        }        

        public ServiceRequest<FileResource> UpdateFile(FileResource fileResource)
        {
            return UpdateResource(fileResource);
        }

        public ServiceRequest<NoContent> DeleteFile(FileResource fileResource)
        {
            return DeleteResource(fileResource);
        }

        public IObservable<AttachmentDownloadServiceResponse> DownloadAttachmentToStream(IFileAttachmentResource file, Func<Stream> streamFactory, int priority = 1)
        {
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, file.Url);

            // The request is queued with the given priority. The work runs on the thread pool when
            // dequeued, and its single result reaches subscribers through the observable.
            return LargeContentRequestQueue.EnqueueObservableOperation(priority, () => Task.Run(async () =>
            {
                using (var stream = streamFactory())
                {
                    // A factory that returns null sends no request, and the observable yields
                    // null.
                    if (stream != null)
                    {
                        // Completing on headers lets the body stream straight into the target
                        // during the copy instead of being buffered whole first.
                        var response = await Client.SendAsync(httpRequest, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);
                        try
                        {
                            await response.Content.CopyToAsync(stream).ConfigureAwait(false);
                        }
                        catch
                        {
                            // A failed copy releases the response and its connection.
                            response.Dispose();
                            throw;
                        }

                        // On success the response is passed on undisposed, so the receiver of this
                        // result owns it.
                        return new AttachmentDownloadServiceResponse() { Response = response, Stream = stream, File = file };
                    }
                    return null;
                }

            }).ToObservable());
        }


        /// <summary>
        /// Awaits the observable's final value, which is the single download result or the error it
        /// raised.
        /// </summary>
        public async Task<AttachmentDownloadServiceResponse> DownloadAttachmentToStreamAsTask(IFileAttachmentResource file, Func<Stream> streamFactory, int priority = 1)
        {
            return await DownloadAttachmentToStream(file, streamFactory, priority).ToTask();
        }
    }
}
