/*
 * Builds the single HttpClient, the request queues and the set of operation objects that all
 * task-service calls go through. The constructor chains the authenticating and retry handlers in
 * front of the transport, applies base address, timeout and Accept header from Config, and sizes
 * two Punchclock queues. Only after that does it create the operation objects, each holding this
 * client. The authenticator can be swapped at any time, and RunAllRequestsSynchronously switches
 * requests built afterwards to blocking HttpWebRequest calls.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using Punchclock;
using MELSALIO.Geospatial.Services.Common.SDK;
using MELSALIO.Geospatial.Services.Common.SDK.Authentication;
using MELSALIO.Orbit.Services.Configuration;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices.Operations;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;
using InspectorOperations = MELSALIO.Orbit.TaskServices.Operations.InspectorOperations;
using Config = MELSALIO.Orbit.Services.Configuration.Config;

namespace MELSALIO.Orbit.TaskServices
{
    public class TaskServicesClient
    {
        /// <summary>
        /// This client's HttpClient
        /// </summary>
        private readonly HttpClient _client;

		/// <summary>
		/// Queues all requests in this client to keep from flooding the server.
		/// </summary>
		private readonly OperationQueue _requestQueue;

		/// <summary>
		/// Queues all large content requests in this client to keep from flooding the server.
		/// </summary>
		private readonly OperationQueue _largeContentRequestQueue;

        /// <summary>
        /// The HttpClient associated with this client
        /// </summary>
        public HttpClient Client
        {
            get { return _client; }
        }

        public OperationQueue RequestQueue
        {
            get { return _requestQueue; }
        }

		public OperationQueue LargeContentRequestQueue
		{
			get { return _largeContentRequestQueue; }
		}

        /// <summary>
        /// Read when each request is built, not when it is sent; requests built before the switch
        /// stay queued and asynchronous.
        /// </summary>
        public bool SynchronousMode { get; private set; }

        public RawOperations Raw { get; private set; }

        public TaskOperations Tasks { get; private set; }

        public RedlineOperations Redlines { get; private set; }

        public MapServiceOperations MapServices { get; private set; }

        public BaseMapOperations BaseMaps { get; private set; }

        public TaskTypeOperations TaskTypes { get; private set; }

        public ValidValueOperations ValidValues { get; private set; }

        public InspectorOperations Inspectors { get; private set; }

        public QueryOperations Queries { get; private set; }

        public OrbitTilePackageOperations OrbitTilePackages { get; private set; }

        public MapConfigurationOperations MapConfiguration { get; private set; }

        public FileOperations Files { get; private set; }

        public PhotoOperations Photos { get; private set; }

        public TenantInfoOperations TenantInfo { get; private set; }

        public WorkflowOperations Workflow { get; private set; }

        public HostedWorkflowOperations HostedWorkflows { get; private set; }

        private readonly Config _config;
        public Config Configuration
        {
            get { return _config; }
        }

        /// <summary>
        /// Null handler and null config fall back to a new HttpClientHandler and to new
        /// Config(null).
        /// </summary>
        public TaskServicesClient()
            : this(null, null)
        {
        }

        /// <summary>
        /// Initialized before the constructor body runs, so it exists when the handler chain is
        /// built. It is also the one place both transports read the authenticator from.
        /// </summary>
        private readonly AuthenticatingHandler _authHandler = new AuthenticatingHandler();
        public TaskServicesClient(HttpClientHandler innerHandler, Config config)
        {
            if (config == null)
                config = new Config(null);

            _config = config;

            var handlers = new DelegatingHandler[]
            {
                _authHandler,
                new RetryHandler(config.BaseConfig)
            };

            if (innerHandler == null)
                innerHandler = new HttpClientHandler();

            var httpMessageHandler = (HttpMessageHandler)innerHandler;
            // Walking the array in reverse makes its first entry the outermost. Trace: the retry
            // handler wraps innerHandler, then _authHandler wraps the retry handler, so requests
            // pass auth, then retry, then the transport.
            foreach (var handler in handlers.Reverse<DelegatingHandler>())
            {
                handler.InnerHandler = httpMessageHandler;
                httpMessageHandler = handler;
            }
            _client = new HttpClient(httpMessageHandler);
            _client.BaseAddress = new Uri(config.BaseUrl);

            var timeout = config.Timeout;
            if (timeout.HasValue)
                _client.Timeout = timeout.Value;

            // Both queues get the same limit, so ordinary and large-content requests can each run
            // up to MaxConcurrentConnections at once.
            _requestQueue = new OperationQueue(config.MaxConcurrentConnections);
            _largeContentRequestQueue = new OperationQueue(config.MaxConcurrentConnections);
            // This sets a process-wide static, so every client built later overwrites it; with
            // MaxConcurrentConnections 2 the limit becomes 3.
            ServicePointManager.DefaultConnectionLimit = config.MaxConcurrentConnections + 1;
            // Parse throws FormatException if config.MediaType is not a valid media type, so a bad
            // value stops construction here.
            var mediaTypeHeaderValue = MediaTypeWithQualityHeaderValue.Parse(config.MediaType);
            _client.DefaultRequestHeaders.Accept.Add(mediaTypeHeaderValue);
            // Runs last because each operation object keeps this client and reads its HttpClient,
            // queues and Configuration.
            InitializeOperations();
        }

        #region Public Get/Set

        /// <summary>
        /// Builds a GET with a query string. For example, operation "X" gives
        /// "api/utility/AuthorizedPing?requestedOperation=X&amp;_=123", and without an operation
        /// the URL is "api/utility/AuthorizedPing?_=123".
        /// </summary>
        public ServiceRequest<NoContent> AuthorizedPing(string requestedOperation=null)
        {
            var random = new Random();

            string resourceUrl = "api/utility/AuthorizedPing?";
            if (requestedOperation != null)
            {
                resourceUrl = resourceUrl + "requestedOperation=" + requestedOperation + "&";
            }
            // The random "_" value makes each ping URL differ from the last one.
            resourceUrl = resourceUrl + "_=" + random.Next();

            return Raw.Get<NoContent>(resourceUrl);
        }

        private void InitializeOperations()
        {
            Raw = new RawOperations(this);
            TaskTypes = new TaskTypeOperations(this);
            ValidValues = new ValidValueOperations(this);
            Tasks = new TaskOperations(this);
            Redlines = new RedlineOperations(this);
            MapServices = new MapServiceOperations(this);
            BaseMaps = new BaseMapOperations(this);
            Queries = new QueryOperations(this);
            Inspectors = new InspectorOperations(this);
            MapConfiguration = new MapConfigurationOperations(this);
            OrbitTilePackages = new OrbitTilePackageOperations(this);
            Files = new FileOperations(this);
            Photos = new PhotoOperations(this);
            TenantInfo = new TenantInfoOperations(this);
            Workflow = new WorkflowOperations(this);
            HostedWorkflows = new HostedWorkflowOperations(this);
        }

        /// <summary>
        /// Get the authenticator currently being used by this TaskServicesClient.
        /// </summary>
        public IAuthenticator GetAuthenticator()
        {
            // The synchronous path calls Authenticate on this value for every request, so it
            // reflects the latest UseAuthenticator call.
            return _authHandler.Authenticator;
        }

        /// <summary>
        /// Set the authenticator used by this TaskServicesClient.
        /// </summary>
        public void UseAuthenticator(IAuthenticator authenticator)
        {
            // Replaces the authenticator on the shared handler, so requests sent afterwards in
            // either mode use the new one.
            _authHandler.SetAuthenticator(authenticator);
        }

        /// <summary>
        /// There is no way back: SynchronousMode has only a private setter and nothing here sets it
        /// to false.
        /// </summary>
        public void RunAllRequestsSynchronously()
        {
            SynchronousMode = true;
        }

        #endregion
    }
}
