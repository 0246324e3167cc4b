/*
 * Gives each operation class one way to build requests against the shared TaskServicesClient, so
 * the calling code does not depend on the transport. Every builder reads the client's
 * SynchronousMode at the moment the request is built. In synchronous mode it returns a
 * SynchronousServiceRequest whose executor runs ExecuteSynchronousRequest through a blocking
 * HttpWebRequest. Otherwise it returns a ServiceRequest whose delegate queues HttpClient.SendAsync
 * on a Punchclock OperationQueue at the request's priority, which caps how many sends run at once.
 * Update and delete can take their URL from the resource's hypermedia links.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Punchclock;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    /// <summary>
    /// Holds only a reference to the client; the HttpClient, queues and mode are read from it on
    /// every use, so later changes to the client are seen here.
    /// </summary>
    public abstract class EntityOperations
    {
        private readonly TaskServicesClient _serviceClient;

        protected EntityOperations(TaskServicesClient serviceClient)
        {
            if (serviceClient == null)
                throw new ArgumentNullException("serviceClient");

            _serviceClient = serviceClient;
        }

        public HttpClient Client
        {
			get { return _serviceClient.Client; }
        }

		protected OperationQueue RequestQueue
        {
        	get { return _serviceClient.RequestQueue; }
        }

		protected OperationQueue LargeContentRequestQueue
		{
			get { return _serviceClient.LargeContentRequestQueue; }
		}

        /// <summary>
        /// The send is wrapped in a lambda, so nothing goes out until the queue starts it; queued
        /// work with higher priority starts first.
        /// </summary>
        protected Task<ServiceResponse<T>> EnqueueRequest<T>(ServiceRequest<T> request)
        {
            return RequestQueue.Enqueue(request.Priority, () =>  Client.SendAsync(request.RequestMessage).BundleServiceResponse<T>());
        }

		/// <summary>
		/// Uses the separate large-content queue, so uploads wait for their own slots instead of
		/// holding up ordinary requests.
		/// </summary>
		protected Task<ServiceResponse<T>> EnqueueLargeRequest<T>(ServiceRequest<T> request)
		{
			return LargeContentRequestQueue.Enqueue(request.Priority, () => Client.SendAsync(request.RequestMessage).BundleServiceResponse<T>());
		}

		/// <summary>
		/// Runs one request on the calling thread and returns the response; the token is fetched
		/// from the current authenticator each time.
		/// </summary>
		internal static SynchronousServiceResponse<T> ExecuteSynchronousRequest<T>(TaskServicesClient client, SynchronousServiceRequest<T> serviceRequest)
		{
			string token = client.GetAuthenticator().Authenticate();
			string url;
			// A URL that already begins with BaseUrl is used as it is. Any other URL is joined to
			// BaseUrl with exactly one slash; for example, base "root/" and "/tasks/5" give
			// "root/tasks/5".
			if (serviceRequest.Url.StartsWith(client.Configuration.BaseUrl))
			{
				url = serviceRequest.Url;
			}
			else
			{
				url = client.Configuration.BaseUrl.TrimEnd('/') + "/" + serviceRequest.Url.TrimStart('/');
			}

			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.Method = serviceRequest.Method;
			request.ContentType = client.Configuration.MediaType;
			request.Accept = client.Configuration.MediaType;
			request.Headers.Add(HttpRequestHeader.Authorization, token);
			TimeSpan? timeout = client.Configuration.Timeout;
			// HttpWebRequest.Timeout is in whole milliseconds, so a 30-second Timeout becomes
			// 30000; with no Timeout the HttpWebRequest default stays in place.
			if (timeout.HasValue)
				request.Timeout = (int)timeout.Value.TotalMilliseconds;

			// GET and DELETE builders pass null, so they send no body. Here the body is serialized
			// with OrbitJsonMediaTypeFormatter.JsonSettings, while the queued path uses Json.NET
			// defaults.
			if (serviceRequest.Resource != null)
			{
				//write serviceRequest.Resource to the request stream
				string postData = JsonConvert.SerializeObject(serviceRequest.Resource, OrbitJsonMediaTypeFormatter.JsonSettings);
				using (Stream dataStream = request.GetRequestStream())
				{
					byte[] postArray = Encoding.UTF8.GetBytes(postData);
					dataStream.Write(postArray, 0, postArray.Length);
					dataStream.Close();
				}
			}

			SynchronousServiceResponse<T> response;
			try
			{
				// GetResponse throws a WebException for error status codes such as 404, so without
				// the catch below those replies would never reach the caller as a response.
				response = new SynchronousServiceResponse<T>((HttpWebResponse)request.GetResponse());
			}
			catch (WebException ex)
			{
				// Turns an error reply into an ordinary response object, so status codes are
				// handled in the same way as successes.
				response = new SynchronousServiceResponse<T>((HttpWebResponse)ex.Response);
			}
			catch (Exception)
			{
				// Any other failure aborts the request and reaches the caller as it is.
				request.Abort();
				throw;
			}
			return response;
		}

        /// <summary>
        /// Passes null as the resource, so no body is written in synchronous mode.
        /// </summary>
        protected ServiceRequest<IEnumerable<T>> GetAllResources<T>(string resourceUrl)
        {
			if (_serviceClient.SynchronousMode)
			{
				return new SynchronousServiceRequest<IEnumerable<T>>(HttpMethod.Get, resourceUrl, null,
					request => ExecuteSynchronousRequest(_serviceClient, request));
			}
			return new ServiceRequest<IEnumerable<T>>(new HttpRequestMessage(HttpMethod.Get, resourceUrl), EnqueueRequest);
        }

        protected ServiceRequest<T> GetResource<T>(string resourceUrl)
        {
			if (_serviceClient.SynchronousMode)
			{
				return new SynchronousServiceRequest<T>(HttpMethod.Get, resourceUrl, default(T),
					request => ExecuteSynchronousRequest(_serviceClient, request));
			}
            return new ServiceRequest<T>(new HttpRequestMessage(HttpMethod.Get, resourceUrl), EnqueueRequest);
        }

        protected ServiceRequest<T> CreateResource<T>(T resource, string resourceUrl)
        {
			if (_serviceClient.SynchronousMode)
			{
				return new SynchronousServiceRequest<T>(HttpMethod.Post, resourceUrl, resource,
					request => ExecuteSynchronousRequest(_serviceClient, request));
			}
			// In queued mode the body is the resource serialized with Json.NET defaults and sent
			// as UTF-8 "application/json".
			return new ServiceRequest<T>(new HttpRequestMessage(HttpMethod.Post, resourceUrl) { Content = new StringContent(JsonConvert.SerializeObject(resource), Encoding.UTF8, "application/json") }, EnqueueRequest);
        }

        protected ServiceRequest<T> CreateResource<T>(HttpContent content, string resourceUrl)
        {
            // Caller-supplied HttpContent has no synchronous path, so synchronous mode rejects it
            // before any request is built.
            if (_serviceClient.SynchronousMode)
                throw new NotSupportedException();
            return new ServiceRequest<T>(new HttpRequestMessage(HttpMethod.Post, resourceUrl) {Content = content}, EnqueueLargeRequest);
        }

        protected ServiceRequest<T> UpdateResource<T>(T resource) where T : HypermediaResource
        {
            // First throws InvalidOperationException when the resource has no "Update" link, so a
            // resource without that link can't be updated this way.
            var url = resource.Links.First(p => p.Rel == "Update").HRef;
			if (_serviceClient.SynchronousMode)
			{
				return new SynchronousServiceRequest<T>(HttpMethod.Put, url, resource,
					request => ExecuteSynchronousRequest(_serviceClient, request));
			}
            return new ServiceRequest<T>(new HttpRequestMessage(HttpMethod.Put, url)
                                         { Content = new StringContent(JsonConvert.SerializeObject(resource), Encoding.UTF8, "application/json") }, EnqueueRequest);
        }

        protected ServiceRequest<T> UpdateResource<T>(T resource, string resourceUrl)
        {
            if (_serviceClient.SynchronousMode)
            {
                return new SynchronousServiceRequest<T>(HttpMethod.Put, resourceUrl, resource,
                    request => ExecuteSynchronousRequest(_serviceClient, request));
            }
            return new ServiceRequest<T>(new HttpRequestMessage(HttpMethod.Put, resourceUrl)
                                         { Content = new StringContent(JsonConvert.SerializeObject(resource), Encoding.UTF8, "application/json") }, EnqueueRequest);
        }

        protected ServiceRequest<NoContent> DeleteResource<T>(T resource) where T : HypermediaResource
        {
            // As with update, a missing "Delete" link makes First throw before any request is
            // built.
            var url = resource.Links.First(p => p.Rel == "Delete").HRef;
			if (_serviceClient.SynchronousMode)
			{
				return new SynchronousServiceRequest<NoContent>(HttpMethod.Delete, url, null,
					request => ExecuteSynchronousRequest(_serviceClient, request));
			}
			return new ServiceRequest<NoContent>(new HttpRequestMessage(HttpMethod.Delete, url), EnqueueRequest);
        }

        protected ServiceRequest<NoContent> DeleteResource(string resourceUrl)
        {
			if (_serviceClient.SynchronousMode)
			{
				return new SynchronousServiceRequest<NoContent>(HttpMethod.Delete, resourceUrl, null,
					request => ExecuteSynchronousRequest(_serviceClient, request));
			}
			return new ServiceRequest<NoContent>(new HttpRequestMessage(HttpMethod.Delete, resourceUrl), EnqueueRequest);
        }

        /// <summary>
        /// Delegates to the extension method, so operation classes and callers holding only a
        /// client follow links in the same way.
        /// </summary>
        protected ServiceRequest<TChild> GetRelatedResource<TChild>(HypermediaResource parentResource, string rel)
        {
	        return parentResource.GetRelatedResource<TChild>(_serviceClient, rel);
        }
    }

	/// <summary>
	/// Lets code that holds a HypermediaResource and a client follow a link without an
	/// EntityOperations instance.
	/// </summary>
	public static class HypermediaResourceExtensions
	{
		public static ServiceRequest<TChild> GetRelatedResource<TChild>(this HypermediaResource parentResource,
			TaskServicesClient client, string rel)
		{
			var linkResource = parentResource.Links.FirstOrDefault(p => p.Rel == rel);
			// A missing link gives the NullContent request instead of throwing, unlike the update
			// and delete lookups.
			if (linkResource == null)
				return ServiceRequest<TChild>.NullContent;
			var relatedResourceUrl = linkResource.HRef;

			if (client.SynchronousMode)
			{
				return new SynchronousServiceRequest<TChild>(HttpMethod.Get, relatedResourceUrl, default(TChild),
					request => EntityOperations.ExecuteSynchronousRequest(client, request));
			}
			// Repeats the queued path of EnqueueRequest directly against the client's ordinary
			// RequestQueue, since no EntityOperations instance is at hand.
			return new ServiceRequest<TChild>(new HttpRequestMessage(HttpMethod.Get, relatedResourceUrl),
				(request => client.RequestQueue.Enqueue(request.Priority, () => client.Client.SendAsync(request.RequestMessage).BundleServiceResponse<TChild>())));
		}
	}
}
