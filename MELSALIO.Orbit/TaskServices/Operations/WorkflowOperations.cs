/*
 * Fetches workflow resources by id and downloads workflow XAML attachments into streams the caller
 * supplies. A download is queued on LargeContentRequestQueue at the given priority and wrapped as
 * an observable. DownloadXamlAsync turns that observable back into a Task. Unlike the other
 * operation classes here, the constructor is public.
 */
using MELSALIO.Geospatial.Services.Common.SDK;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{ 
    public class WorkflowOperations : EntityOperations
    {
        public WorkflowOperations(TaskServicesClient serviceClient) : base(serviceClient) { }

        public ServiceRequest<WorkflowResource> GetWorkflow(Guid workflowId)
        {
            string route = string.Format("api/Workflows/{0:D}", workflowId);
            return GetResource<WorkflowResource>(route);
        }

        public async Task<AttachmentDownloadServiceResponse> DownloadXamlAsync(IFileAttachmentResource file, Func<Stream> streamFactory, int priority = 1)
        {
            return await DownloadAttachmentToStream(file, streamFactory, priority).ToTask();
        }

        private IObservable<AttachmentDownloadServiceResponse> DownloadAttachmentToStream(IFileAttachmentResource file, Func<Stream> streamFactory, int priority = 1)
        {
            // The request message is built before queueing and is sent only when the queued
            // operation runs.
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, file.Url);

            return LargeContentRequestQueue.EnqueueObservableOperation(priority, () =>
            {
                return Task.Run(async () =>
                {
                    // The factory is called only when the queued work starts, inside the worker
                    // task. A null stream skips the request entirely, and the result is null.
                    using (var stream = streamFactory())
                    {
                        if (stream != null)
                        {
                            // ResponseHeadersRead returns as soon as the headers arrive, so
                            // CopyToAsync streams the body into the target without buffering it
                            // first.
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
                            // On success the response is not disposed here; it goes back to the
                            // caller inside the result, together with the stream and file.
                            return new AttachmentDownloadServiceResponse() { Response = response, Stream = stream, File = file };
                        }
                        else
                        {
                            return null;
                        }
                    }
                }).ToObservable();
            });
        }
    }
}
